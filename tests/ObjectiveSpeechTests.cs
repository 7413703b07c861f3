/*
 * Exercises the objective, speech, message and cut-scene nodes one at a time against a reset
 * world, stepping frames or time by hand and counting the finish events each node raises. A shared
 * helper builds a disabled camera with an animation. The Cutscene node is never handed a camera,
 * and its test relies on the node finding the one the helper built.
 */
using UnityEngine;
using Xunit;

public class ObjectiveSpeechTests
{
	[Fact]
	public void UpdateObjectiveSetsTheStateAndShowsTheFirstHelper()
	{
		TestWorld.Reset();
		int index = (int)ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2;
		// The third argument decides the helper: false sets only the state, while true also makes
		// this objective the first helper.
		new uScriptAct_UpdateObjective().In(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2, ObjectiveManager.ObjectiveState.InProgress, false);
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, ObjectiveManager.m_States[index]);
		Assert.NotEqual(index, ObjectiveManager.m_FirstHelperObjective);

		new uScriptAct_UpdateObjective().In(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2, ObjectiveManager.ObjectiveState.Finished, true);
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, ObjectiveManager.m_States[index]);
		Assert.Equal(index, ObjectiveManager.m_FirstHelperObjective);
	}

	[Fact]
	public void PlaySpeechFinishesAfterTheLinesDurationOrAtOnceForAnUnknownId()
	{
		TestWorld.Reset();
		uScriptAct_PlaySpeech node = new uScriptAct_PlaySpeech();
		int finished = 0;
		node.FinishedPlaying += (o, e) => finished++;
		float duration;
		node.In("DAY00_001", null, out duration);
		// The known line reports a length of 3, and its finish comes after more than 28 frames but
		// within 33, so this check depends on the frame length TestWorld steps.
		Assert.Equal(3f, duration);
		TestWorld.Frames(28);
		Assert.Equal(0, finished);
		TestWorld.Frames(5);
		Assert.Equal(1, finished);

		// An unknown id gives a negative length and raises its finish at once, with no frame
		// stepped.
		node.In("NONE_000", null, out duration);
		Assert.True(duration < 0);
		Assert.Equal(2, finished);
	}

	[Fact]
	public void StopSpeechStopsTheLineAndANewLineReplacesIt()
	{
		TestWorld.Reset();
		uScriptAct_PlaySpeech first = new uScriptAct_PlaySpeech(), second = new uScriptAct_PlaySpeech();
		int finished = 0;
		first.FinishedPlaying += (o, e) => finished++;
		second.FinishedPlaying += (o, e) => finished++;
		float duration;
		first.In("ZER01_001", null, out duration);
		TestWorld.Frames(10);
		// The second line replaces the first, and the stop then ends it; neither node reports
		// finishing over the frames stepped afterwards.
		second.In("ZER01_001.W", null, out duration);
		TestWorld.Frames(10);
		new uScriptAct_StopSpeech().In();
		TestWorld.Frames(40);
		Assert.Equal(0, finished);
	}

	[Fact]
	public void DisplayMessageWaitsForTheHudCameraThenShowsTheMessageAtTheWidget()
	{
		TestWorld.Reset();
		// The message is requested before any HUD exists; neither frames alone nor the manager
		// without a HUD camera make it appear.
		new uScriptAct_DisplayMessage().In("DAY00_002", MessageManager.Widget.Center, Vector3.zero, Vector3.zero, 5f);
		TestWorld.Frames(5);

		GameObject hud = new GameObject("HUD");
		MessageManager messages = hud.AddComponent<MessageManager>();
		messages.m_Widgets = new Transform[] { new GameObject("Center").transform };
		messages.m_Widgets[0].position = new Vector3(1, 2, 0);
		TestWorld.Frames(5);
		Assert.Empty(messages.m_Messages);

		GameObject camera = new GameObject("HUDCamera", typeof(Camera));
		// The object is kept inactive while the profile manager is added, so its HUD camera field
		// is set before the component wakes on activation.
		camera.SetActive(false);
		camera.AddComponent<CameraProfileManager>().m_HUDCamera = camera.GetComponent<Camera>();
		camera.SetActive(true);
		TestWorld.Frames(5);
		Assert.Single(messages.m_Messages);
		// The asserted text is empty and the start position is the widget's; with a lifetime of 5,
		// the message is gone within 50 more frames.
		Assert.Equal("", messages.m_Messages[0].m_Text);
		Assert.Equal(new Vector3(1, 2, 0), messages.m_Messages[0].m_PositionStart);
		TestWorld.Frames(50);
		Assert.Empty(messages.m_Messages);
	}

	static CameraBehavior CutsceneCamera(AnimationClip inClip)
	{
		GameObject camera = new GameObject("Camera", typeof(Camera), typeof(Animation));
		CameraBehavior behavior = camera.AddComponent<CameraBehavior>();
		// The helper only sets the clip's length and leaves the behaviour disabled, so a test can
		// see the node turn it on.
		behavior.enabled = false;
		inClip.length = 2f;
		return behavior;
	}

	[Fact]
	public void CutsceneStartsTheCameraClipAndFinishesWhenItEnds()
	{
		TestWorld.Reset();
		AnimationClip clip = new AnimationClip();
		CameraBehavior camera = CutsceneCamera(clip);
		uScriptAct_Cutscene node = new uScriptAct_Cutscene();
		int finished = 0;
		node.FinishedPlaying += (o, e) => finished++;

		node.Activate(clip);
		// With a clip of length 2, the camera is on and animating at 15 frames, and by 25 frames
		// it is off again with one finish.
		TestWorld.Frames(15);
		Assert.True(camera.enabled);
		Assert.True(camera.GetComponent<Animation>().isPlaying);
		Assert.Equal(0, finished);
		TestWorld.Frames(10);
		Assert.False(camera.enabled);
		Assert.Equal(1, finished);

		node.Activate(clip);
		// Stopping right after starting halts the animation and raises no finish.
		node.Deactivate(clip);
		TestWorld.Frames(30);
		Assert.False(camera.GetComponent<Animation>().isPlaying);
		Assert.Equal(1, finished);

		// The stopped node hears no other node's clip; started again while it plays, it finishes once.
		new uScriptAct_Cutscene().Activate(clip);
		TestWorld.Frames(25);
		Assert.Equal(1, finished);
		node.Activate(clip);
		TestWorld.Frames(5);
		node.Activate(clip);
		TestWorld.Frames(25);
		Assert.Equal(2, finished);
	}

	[Fact]
	public void PlayAnimationWithCameraBehaviorFinishesWhenTheBehaviorEnds()
	{
		TestWorld.Reset();
		AnimationClip clip = new AnimationClip();
		CameraBehavior camera = CutsceneCamera(clip);
		uScriptAct_PlayAnimationWithtCameraBehavior node = new uScriptAct_PlayAnimationWithtCameraBehavior();
		int finished = 0;
		node.Finished += (o, e) => finished++;
		// A 3 s cut-scene on the cut-scene camera (the last awoken) plays meanwhile.
		AnimationClip scene = new AnimationClip();
		CutsceneCamera(scene);
		scene.length = 3f;
		uScriptAct_Cutscene cutscene = new uScriptAct_Cutscene();
		int sceneFinished = 0;
		cutscene.FinishedPlaying += (o, e) => sceneFinished++;
		cutscene.Activate(scene);

		node.In(camera, clip);
		// Time is stepped by 0.1 and the node is updated by hand. At 1.5 s the 2 s clip has not
		// finished; by 2.5 s it has and the camera is off, while the 3 s scene raises nothing in
		// that time.
		for (int i = 0; i < 25; i++)
		{
			if (i == 15)
				Assert.Equal(0, finished);
			Time.Step(0.1f);
			node.Update();
		}
		Assert.False(camera.enabled);
		Assert.Equal(1, finished);
		Assert.Equal(0, sceneFinished);
	}
}
