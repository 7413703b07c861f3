/*
 * Drives the generic uScript nodes outside any graph. Each test makes the target objects, calls a
 * node's input methods, steps frames or time, and reads back outputs, events and object state.
 * Listen records behaviour events as "KIND from sender", so sends can be checked in order and by
 * sender. The tests pin rules such as event budgets, layer masks and the skipping of null targets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The generic uScript nodes, driven as a generated graph drives them: call an input, step frames, read outputs.</summary>
public class UScriptNodeTests
{
    private static List<string> Listen(uScript_BehaviorCustom events)
    {
        List<string> heard = new List<string>();
        // Only these three kinds are recorded; any other event a test sends leaves no entry.
        events.OnMessageOn += (o, e) => heard.Add("ON from " + e.GameObject.name);
        events.OnEnable += (o, e) => heard.Add("ENABLE from " + e.GameObject.name);
        events.OnTriggerEnter += (o, e) => heard.Add("TRIGGER_ENTER from " + e.GameObject.name);
        return heard;
    }

    [Fact]
    public void DelayFiresOnTheFrameItsDurationEndsAndNotBefore()
    {
        TestWorld.Reset();
        uScriptAct_Delay delay = new uScriptAct_Delay();
        // With steps of 0.3, elapsed time reads 0.3, 0.6, 0.9 and 1.2, so the delay of 1 fires on
        // frame 4. DrivenDelay returns true through that frame and false afterwards, which stops
        // the loop from calling it again.
        delay.In(1.0f);
        bool driven = true;
        int firedOnFrame = 0;
        for (int frame = 1; frame <= 6; frame++)
        {
            Time.Step(0.3f);
            if (driven) driven = delay.DrivenDelay();
            if (driven && delay.AfterDelay) firedOnFrame = frame;
        }
        Assert.Equal(4, firedOnFrame);
        Assert.False(driven);

        // A zero delay returns false on its first driven call.
        delay.In(0f);
        Time.Step(0.3f);
        Assert.False(delay.DrivenDelay());
    }

    [Fact]
    public void BehaviorEventSentToATargetReachesItsBehaviorCustomWithTheOwnerAsSender()
    {
        TestWorld.Reset();
        GameObject owner = new GameObject("Script");
        GameObject door = new GameObject("Door");
        uScript_BehaviorCustom events = door.AddComponent<uScript_BehaviorCustom>();
        events.TimesToTrigger = 0;
        List<string> heard = Listen(events);

        uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
        send.SetParent(owner);
        send.SendMessageEnableEvent(new GameObject[] { door }, false);
        // The null target is skipped. The door hears both events with the owner set through
        // SetParent as sender, and Out is raised.
        send.SendMessageOnEvent(new GameObject[] { null, door }, false);

        Assert.Equal(new[] { "ENABLE from Script", "ON from Script" }, heard);
        Assert.True(send.Out);
    }

    [Fact]
    public void BehaviorEventReachesChildrenAndATargetWithoutBehaviourGetsAPassingReceiver()
    {
        TestWorld.Reset();
        GameObject owner = new GameObject("Script");
        GameObject group = new GameObject("Group");
        GameObject child = new GameObject("Light");
        child.transform.parent = group.transform;
        uScript_BehaviorCustom events = child.AddComponent<uScript_BehaviorCustom>();
        events.TimesToTrigger = 0;
        List<string> heard = Listen(events);

        uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
        send.SetParent(owner);
        // With children included, the event reaches the child's behaviour node. The group itself,
        // which has none, gets a UScriptMessageBehavior that is gone after the next step.
        send.SendMessageTriggerEnterEvent(new GameObject[] { group }, true);

        Assert.Equal(new[] { "TRIGGER_ENTER from Script" }, heard);
        Assert.NotNull(group.GetComponent<UScriptMessageBehavior>());
        Time.Step(0.1f);
        Assert.Null(group.GetComponent<UScriptMessageBehavior>());
    }

    [Fact]
    public void BehaviorCustomIgnoresEventsUntilItsTimesToTriggerIsSet()
    {
        TestWorld.Reset();
        GameObject owner = new GameObject("Script");
        GameObject door = new GameObject("Door");
        uScript_BehaviorCustom events = door.AddComponent<uScript_BehaviorCustom>();
        List<string> heard = Listen(events);
        uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
        send.SetParent(owner);

        // With TimesToTrigger unset the node hears nothing; 0 lets every event through.
        send.SendMessageOnEvent(new GameObject[] { door }, false);
        Assert.Empty(heard);

        events.TimesToTrigger = 0;
        send.SendMessageOnEvent(new GameObject[] { door }, false);
        send.SendMessageOnEvent(new GameObject[] { door }, false);
        Assert.Equal(2, heard.Count);

        // An event that no case names leaves a limited budget whole.
        GameObject gate = new GameObject("Gate");
        uScript_BehaviorCustom once = gate.AddComponent<uScript_BehaviorCustom>();
        once.TimesToTrigger = 1;
        List<string> gateHeard = Listen(once);
        new uScriptAct_SendCustomEventToTarget().SendCustomEvent("OPEN_DOOR", new GameObject[] { gate }, owner, false);
        send.SendMessageOnEvent(new GameObject[] { gate }, false);
        Assert.Equal(new[] { "ON from Script" }, gateHeard);
    }

    [Fact]
    public void NamedCustomEventReachesTheCustomEventListenerOfItsTarget()
    {
        TestWorld.Reset();
        GameObject owner = new GameObject("Button");
        GameObject lift = new GameObject("Lift");
        GameObject rider = new GameObject("Player");
        uScript_CustomEvent listener = lift.AddComponent<uScript_CustomEvent>();
        List<string> heard = new List<string>();
        listener.OnCustomEvent += new uScript_CustomEvent.uScriptEventHandler(
            (o, e) => heard.Add((string)e.EventName + " from " + ((GameObject)e.Sender).name));

        uScriptAct_SendCustomEventToTarget send = new uScriptAct_SendCustomEventToTarget();
        send.SetParent(owner);
        // A null sender is reported as the node's owner, a given sender such as the rider is
        // reported in its place, and the null target is skipped.
        send.SendCustomEvent("OPEN_DOOR", new GameObject[] { null, lift }, null, false);
        send.SendCustomEvent("CLOSE_DOOR", new GameObject[] { lift }, rider, false);

        Assert.Equal(new[] { "OPEN_DOOR from Button", "CLOSE_DOOR from Player" }, heard);
    }

    [Fact]
    public void CustomEventWithAGameObjectReachesTheTarget()
    {
        TestWorld.Reset();
        GameObject owner = new GameObject("Script");
        GameObject door = new GameObject("Door");
        uScript_BehaviorCustom events = door.AddComponent<uScript_BehaviorCustom>();
        events.TimesToTrigger = 0;
        List<string> heard = Listen(events);

        // The MESSAGE_ON name arrives as the ON event, sent from the owner.
        new uScriptAct_SendCustomEventGameObjectToTarget().SendCustomEvent("MESSAGE_ON", owner, door, owner);

        Assert.Equal(new[] { "ON from Script" }, heard);
    }

    [Fact]
    public void ToggleGameObjectSwitchesEachTargetAndReportsIt()
    {
        TestWorld.Reset();
        GameObject a = new GameObject("A");
        GameObject b = new GameObject("B");
        uScriptAct_ToggleGameObject toggle = new uScriptAct_ToggleGameObject();
        List<string> outs = new List<string>();
        toggle.OnOut += (o, e) => outs.Add("on");
        toggle.OffOut += (o, e) => outs.Add("off");
        toggle.ToggleOut += (o, e) => outs.Add("toggle");

        // Each input flips every target on its own and raises its own output once. After TurnOn, a
        // is on and b is off, so Toggle leaves a off and b on.
        toggle.TurnOff(new[] { a, b }, true);
        Assert.False(a.activeSelf || b.activeSelf);
        toggle.TurnOn(new[] { a }, false);
        Assert.True(a.activeSelf);
        toggle.Toggle(new[] { a, b }, false);
        Assert.False(a.activeSelf);
        Assert.True(b.activeSelf);
        Assert.Equal(new[] { "off", "on", "toggle" }, outs);
    }

    [Fact]
    public void GetLayerGivesTheLayerIndex()
    {
        TestWorld.Reset();
        GameObject go = new GameObject("Zombie");
        go.layer = 9;
        LayerMask mask;
        int index;
        // The mask value comes back equal to the layer index, 9, not a bit shifted to that
        // position.
        new uScriptAct_GetGameObjectLayer().In(go, out mask, out index);
        Assert.Equal(9, index);
        Assert.Equal(9, mask.value);
    }

    [Fact]
    public void SpawnPrefabPlacesANamedCopyAtTheSpawnPointAndFinishesOnTheNextUpdate()
    {
        TestWorld.Reset();
        GameObject prefab = new GameObject("Crate");
        GameObject point = new GameObject("Point");
        point.transform.position = new Vector3(10, 0, 0);
        uScriptAct_SpawnPrefabGO spawn = new uScriptAct_SpawnPrefabGO();
        int finished = 0;
        spawn.FinishedSpawning += (o, e) => finished++;
        GameObject spawned;
        int id;

        // The copy is named, parented to the point and offset from it, giving (10, 1, 0), and its
        // id is its instance id. In does not raise the finish itself; it comes after the Updates
        // that follow.
        spawn.In(prefab, point, "Crate1", new Vector3(0, 1, 0), true, out spawned, out id);
        Assert.Equal("Crate1", spawned.name);
        Assert.Same(point.transform, spawned.transform.parent);
        Assert.Equal(new Vector3(10, 1, 0), spawned.transform.position);
        Assert.Equal(spawned.GetInstanceID(), id);
        Assert.Equal(0, finished);
        spawn.Update();
        spawn.Update();
        Assert.Equal(1, finished);

        // Without parenting, the copy has no parent but is still placed at the point plus the
        // offset; an empty name is accepted.
        spawn.In(prefab, point, "", new Vector3(0, 1, 0), false, out spawned, out id);
        Assert.Null(spawned.transform.parent);
        Assert.Equal(new Vector3(10, 1, 0), spawned.transform.position);

        spawn.Update();
        // A null prefab gives no object and an id of 0, and the finish count reaches 2 after this
        // Update.
        spawn.In(null, point, "Crate2", Vector3.zero, false, out spawned, out id);
        spawn.Update();
        Assert.Null(spawned);
        Assert.Equal(0, id);
        Assert.Equal(2, finished);
    }

    [Fact]
    public void GlobalUpdateRelaysEveryFrame()
    {
        TestWorld.Reset();
        GameObject master = new GameObject("_uScript");
        uScript_Update update = master.AddComponent<uScript_Update>();
        int updates = 0, lateUpdates = 0;
        update.OnUpdate += (o, e) => updates++;
        update.OnLateUpdate += (o, e) => lateUpdates++;
        // Three frames give three calls of each.
        TestWorld.Frames(3);
        Assert.Equal(3, updates);
        Assert.Equal(3, lateUpdates);
    }

    [Fact]
    public void TriggerNodeReportsWhoEntersAndLeavesAndIgnoresCollidersOutsideItsLayerMask()
    {
        TestWorld.Reset();
        GameObject volume = new GameObject("Volume");
        uScript_TriggersCustom trigger = volume.AddComponent<uScript_TriggersCustom>();
        trigger.TimesToTrigger = 0;
        trigger.LayerMask = PhysX.LayerMask.Player;
        List<string> heard = new List<string>();
        trigger.OnEnterTrigger += (o, e) => heard.Add("enter " + e.GameObject.name);
        trigger.OnExitTrigger += (o, e) => heard.Add("exit " + e.GameObject.name);
        GameObject player = new GameObject("Player");
        player.layer = 8;
        GameObject zombie = new GameObject("Zombie");
        zombie.layer = 9;

        // The zombie on layer 9 is filtered out by the Player mask; the player enters and exits.
        volume.SendMessage("OnTriggerEnter", zombie.AddComponent<Collider>());
        volume.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
        volume.SendMessage("OnTriggerExit", player.GetComponent<Collider>());
        Assert.Equal(new[] { "enter Player", "exit Player" }, heard);

        // A mask of 0 filters nothing, so the zombie now enters.
        trigger.LayerMask = 0;
        volume.SendMessage("OnTriggerEnter", zombie.GetComponent<Collider>());
        Assert.Equal("enter Zombie", heard[2]);
    }

    [Fact]
    public void TriggerNodeStopsOnceItsCountIsUsedUp()
    {
        TestWorld.Reset();
        GameObject volume = new GameObject("Volume");
        uScript_TriggersCustom trigger = volume.AddComponent<uScript_TriggersCustom>();
        trigger.TimesToTrigger = 2;
        trigger.LayerMask = PhysX.LayerMask.Player;
        int fired = 0;
        trigger.OnEnterTrigger += (o, e) => fired++;
        trigger.OnExitTrigger += (o, e) => fired++;
        GameObject player = new GameObject("Player");
        player.layer = 8;
        Collider collider = player.AddComponent<Collider>();

        volume.SendMessage("OnTriggerEnter", collider);
        volume.SendMessage("OnTriggerExit", collider);
        // Enter and exit draw from one budget of 2, so the second entry is ignored.
        volume.SendMessage("OnTriggerEnter", collider);
        Assert.Equal(2, fired);
    }

    [Fact]
    public void ToggleRendererSwitchesTheRendererOrItsWholeObject()
    {
        TestWorld.Reset();
        MeshRenderer lamp = new GameObject("Lamp").AddComponent<MeshRenderer>();
        uScriptAct_ToggleRenderer toggle = new uScriptAct_ToggleRenderer();
        int toggled = 0;
        toggle.ToggleOut += (o, e) => toggled++;

        // Without the object flag only the renderer's enabled switches; with it the whole object
        // turns off and on. ToggleOut rises only from the two Toggle calls.
        toggle.TurnOff(new Renderer[] { lamp }, false);
        Assert.False(lamp.enabled);
        Assert.True(lamp.gameObject.activeSelf);
        toggle.Toggle(new Renderer[] { lamp }, false);
        Assert.True(lamp.enabled);
        toggle.TurnOff(new Renderer[] { lamp }, true);
        Assert.False(lamp.gameObject.activeSelf);
        toggle.Toggle(new Renderer[] { lamp }, true);
        Assert.True(lamp.gameObject.activeSelf);
        Assert.Equal(2, toggled);
    }

    [Fact]
    public void ParticlesAllStartsAndStopsEveryEmitterUnderTheTargets()
    {
        TestWorld.Reset();
        GameObject fire = new GameObject("Fire");
        GameObject sparks = new GameObject("Sparks");
        sparks.transform.parent = fire.transform;
        ParticleEmitter emitter = sparks.AddComponent<ParticleEmitter>();
        ParticleSystem smoke = fire.AddComponent<ParticleSystem>();
        uScriptAct_ParticlesAll particles = new uScriptAct_ParticlesAll();

        // The null target is skipped and emitters on child objects are reached too; five frames
        // give the system time to produce particles.
        particles.StartEmitting(new GameObject[] { null, fire }, false);
        TestWorld.Frames(5);
        Assert.True(emitter.emit);
        Assert.True(smoke.isPlaying);
        Assert.True(smoke.GetParticles(new ParticleSystem.Particle[10]) > 0);

        // Stopping with the flag set halts both emitters and also clears the live particles at
        // once.
        particles.StopEmitting(new GameObject[] { fire }, true);
        Assert.False(emitter.emit);
        Assert.False(smoke.isPlaying);
        Assert.Equal(0, smoke.GetParticles(new ParticleSystem.Particle[10]));
    }

    [Fact]
    public void TimeManagedSoundPlaysAtTheWorldSpeedAndFinishesWhenItEnds()
    {
        TestWorld.Reset();
        // Time speed is static, so it is set back to 1 at the end.
        TimeManager.SetTimeSpeed(0.5f, 1f, 0f);
        GameObject speaker = new GameObject("Speaker");
        AudioClip clip = AudioClip.Create("Alarm", 1000, 1, 1000, false, false);
        uScriptAct_PlaySoundTimeManaged sound = new uScriptAct_PlaySoundTimeManaged();
        int finished = 0;
        sound.Finished += (o, e) => finished++;

        // At a world speed of 0.5 the source plays at pitch 0.5. The clip is 1000 samples at 1000
        // Hz, so 1 s long, and takes 2 s at that pitch: unfinished at 1.5 s, and finished with its
        // source removed by 2.5 s.
        sound.Play(clip, new[] { speaker }, 0.5f, false, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
        AudioSource source = speaker.GetComponent<AudioSource>();
        Assert.True(source.isPlaying);
        Assert.Equal(0.5f, source.pitch);
        Assert.Equal(0.5f, source.volume);

        for (int i = 0; i < 15; i++) { Time.Step(0.1f); sound.Update(); }
        Assert.Equal(0, finished);
        for (int i = 0; i < 10; i++) { Time.Step(0.1f); sound.Update(); }
        Assert.Equal(1, finished);
        Assert.Null(speaker.GetComponent<AudioSource>());
        TimeManager.SetTimeSpeed(1f, 1f, 0f);
    }

    [Fact]
    public void StoppedTimeManagedSoundGetsItsPitchBack()
    {
        TestWorld.Reset();
        TimeManager.SetTimeSpeed(0.5f, 1f, 0f);
        GameObject speaker = new GameObject("Speaker");
        AudioClip clip = AudioClip.Create("Alarm", 10000, 1, 1000, false, false);
        uScriptAct_PlaySoundTimeManaged sound = new uScriptAct_PlaySoundTimeManaged();
        int finished = 0;
        sound.Finished += (o, e) => finished++;

        sound.Play(clip, new[] { speaker }, 1f, true, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
        AudioSource source = speaker.GetComponent<AudioSource>();
        // The 10 s clip is stopped straight away; stopping restores pitch 1, and the finish is
        // raised on the next Update.
        sound.Stop(clip, new[] { speaker }, 1f, true, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
        Assert.False(source.isPlaying);
        Assert.Equal(1f, source.pitch);
        Time.Step(0.1f);
        sound.Update();
        Assert.Equal(1, finished);
        TimeManager.SetTimeSpeed(1f, 1f, 0f);
    }

    [Fact]
    public void GetAnimObjectFindsTheAnimatedPartOfAZombie()
    {
        TestWorld.Reset();
        GameObject zombie = new GameObject("Zombie");
        GameObject body = new GameObject("Body");
        body.transform.parent = zombie.transform;
        body.AddComponent<Animation>();
        GameObject found;

        uScriptAct_GetAnimObject get = new uScriptAct_GetAnimObject();
        // The child carrying the Animation is found; an object without one and a null input both
        // give null.
        get.Get(zombie, out found);
        Assert.Same(body, found);
        get.Get(new GameObject("Crate"), out found);
        Assert.Null(found);
        get.Get(null, out found);
        Assert.Null(found);
    }
}
