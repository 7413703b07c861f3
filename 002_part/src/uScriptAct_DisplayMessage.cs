/*
 * Shows a speech line from SpeechTable as an animated HUD message. In starts ShowMessage as a
 * coroutine, so the call returns at once. The coroutine waits until the HUD camera is ready, turns
 * the two screen-fraction offsets into world offsets, and hands the text, duration and positions
 * to MessageManager.AddMessageAnimated.
 */
using UnityEngine;
using System.Collections;

[NodePath("!Project-Z/Actions/Messages")]
[FriendlyName("Display Message", "Display Message.")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_DisplayMessage : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	public uScriptAct_DisplayMessage()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	/// <summary>
	/// <para>Displays the given string for the given time on the screen.</para>
	/// </summary>
	[FriendlyName("In")]
	public void In(
		[FriendlyName("Speech ID", "The Speech ID.")] string inSpeechID,
		MessageManager.Widget TargetWidget,
		[FriendlyName("Offset Start", "Relative Screen Offset Start")] Vector3 RelativeScreenOffsetStart,
		[FriendlyName("Offset Stop", "Relative Screen Offset Stop")] Vector3 RelativeScreenOffsetStop,
		float Duration
		)
	{	
		// The coroutine runs on the MonoBehaviour returned by UScriptUtilityBehavior.Get(); each
		// call starts its own independent message.
		MonoBehaviour behavior = UScriptUtilityBehavior.Get();
		behavior.StartCoroutine(ShowMessage(inSpeechID, TargetWidget, RelativeScreenOffsetStart, RelativeScreenOffsetStop, Duration));
	}
	
	IEnumerator ShowMessage(
		string inSpeechID,
		MessageManager.Widget TargetWidget,
		Vector3 RelativeScreenOffsetStart,
		Vector3 RelativeScreenOffsetStop,
		float Duration
		)
	{
		// Polls once per frame until HUDCameraReady is set, then waits one more frame before using
		// HUDCamera.
		while (CameraProfileManager.HUDCameraReady == null)
		{
			yield return null;
		}

		yield return null;

		// Offsets are fractions of the screen: on a 1920x1080 screen, (0.5, 0.25) maps to pixel
		// (960, 270). Subtracting the world point of pixel (0, 0) turns that into a world-space
		// displacement added to the widget position, not an absolute position.
		Vector3 world_zero = CameraProfileManager.HUDCamera.ScreenToWorldPoint(Vector3.zero);

		Vector3 world_pos_start = CameraProfileManager.HUDCamera.ScreenToWorldPoint(new Vector3(RelativeScreenOffsetStart.x * Screen.width, RelativeScreenOffsetStart.y * Screen.height, 0));
		Vector3 world_offset_start = world_pos_start - world_zero;

		Vector3 world_pos_stop = CameraProfileManager.HUDCamera.ScreenToWorldPoint(new Vector3(RelativeScreenOffsetStop.x * Screen.width, RelativeScreenOffsetStop.y * Screen.height, 0));
		Vector3 world_offset_stop = world_pos_stop - world_zero;

		Vector3 widget_world_pos = MessageManager.GetWidgetLocation(TargetWidget);
		string text = SpeechTable.GetSpeech(inSpeechID);
		MessageManager.AddMessageAnimated(
				text, 					// text
				Duration,   			// total_time
				widget_world_pos + world_offset_start,	// position start
				2.0f,
				widget_world_pos + world_offset_stop,	// position stop
				0.1f,
				(Duration - 2.8f),
				3.0f
				);
	}
}
