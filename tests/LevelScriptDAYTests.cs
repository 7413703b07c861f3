using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The DAY00, DAY01, DAY03 and SYS00 level scripts, each run by its component in a level, started as the game starts it.</summary>
public class LevelScriptDAYTests : IDisposable
{
    /// <summary>
    /// Created before the constructor runs, so everything printed during the test, Reset included,
    /// is captured; because the Speeches asserts use Equal, they check the whole list in order with
    /// nothing extra.
    /// </summary>
    readonly Printed m_Printed = new Printed();

    public LevelScriptDAYTests()
    {
        // Objective states are static and persist between tests; clearing all of them lets State
        // return null for any objective the current test has not set.
        ObjectiveManager.m_States.Clear();
    }

    public void Dispose()
    {
        m_Printed.Dispose();
    }

    static ObjectiveManager.ObjectiveState? State(ObjectiveDefs.ObjectivesAll objective)
    {
        ObjectiveManager.ObjectiveState state;
        return ObjectiveManager.m_States.TryGetValue((int)objective, out state) ? state : (ObjectiveManager.ObjectiveState?)null;
    }

    /// <summary>A door, or any target of behavior events: the events it hears.</summary>
    static List<string> Door(GameObject door)
    {
        // Events are recorded as plain words in arrival order, and the asserts compare the whole
        // list, so an extra or repeated event makes them fail.
        List<string> heard = new List<string>();
        uScript_BehaviorCustom events = door.AddComponent<uScript_BehaviorCustom>();
        events.TimesToTrigger = 0;
        events.OnEnable += (o, e) => heard.Add("ENABLE");
        events.OnDisable += (o, e) => heard.Add("DISABLE");
        events.OnMessageToggle += (o, e) => heard.Add("TOGGLE");
        return heard;
    }

    static Collider Player()
    {
        GameObject player = new GameObject("Player", typeof(Collider));
        // Layer 8, the layer the player is kept on in these tests, is the one the trigger volumes
        // are expected to accept.
        player.layer = 8;
        return player.GetComponent<Collider>();
    }

    /// <summary>The level's trigger volume for a script: its trigger graph tells the script the player entered.</summary>
    static Collider TriggerFor(GameObject script)
    {
        // Built as a level would build it: a trigger component on a collider object hears the
        // entry and forwards it to the script as a trigger-enter behaviour event. Tests send
        // OnTriggerEnter to the returned collider, never to the script itself.
        GameObject area = new GameObject("Trigger", typeof(Collider));
        uScript_TriggersCustom trigger = area.AddComponent<uScript_TriggersCustom>();
        trigger.TimesToTrigger = 0;
        trigger.LayerMask = PhysX.LayerMask.Player;
        uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
        send.SetParent(area);
        // The script learns of the entry only through this forwarded event, sent to the script
        // object that was passed in.
        trigger.OnEnterTrigger += (o, e) => send.SendMessageTriggerEnterEvent(new[] { script }, false);
        return area.GetComponent<Collider>();
    }

    static EmitterBase Spawner(int count)
    {
        // Active from creation, unlike the AW helper, and disabled; the tests start it with
        // DoOneShot, or enable it as the DAY03 test does.
        EmitterBase emitter = new GameObject("Spawner").AddComponent<EmitterBase>();
        emitter.m_Prefab = new GameObject("Zombie");
        emitter.m_Count = count;
        emitter.enabled = false;
        return emitter;
    }

    /// <summary>The player kills every combatant of the emitter, which ends the battle.</summary>
    static void KillAll(EmitterBase emitter)
    {
        // The emitter is disabled first so that one running on its own, like DAY03's second wave,
        // adds no one after the kills; a frame then lets the script react to the deaths.
        emitter.enabled = false;
        foreach (GameObject zombie in emitter.GetEmittedObjects())
            Object.Destroy(zombie);
        TestWorld.Frames(1);
    }

    [Fact]
    public void Day00StartPlayerEnteringSwitchesOffLocksTheDoorAndTalksThroughTheObjective()
    {
        TestWorld.Reset();
        GameObject lights = new GameObject("Lights"), door = new GameObject("Door");
        List<string> heard = Door(door);
        Script_DAY00_01_Start_Component script = TestWorld.Place<Script_DAY00_01_Start_Component>(s =>
        {
            s.TurnOff = new[] { lights };
            s.LockDoor = new[] { door };
        });
        Collider trigger = TriggerFor(script.gameObject);
        TestWorld.Frames(1);

        // The lights going off, the door's DISABLE and the first speech all happen during the
        // entry itself, before any frame runs.
        trigger.SendMessage("OnTriggerEnter", Player());
        Assert.False(lights.activeSelf);
        Assert.Equal(new[] { "DISABLE" }, heard);
        Assert.Equal(new[] { "DAY00_001" }, m_Printed.Speeches);
        // The objective is unset at 3.1 s and in progress by 6.2 s; by 9.3 s exactly four speeches
        // have been printed, in this order.
        TestWorld.Frames(31);
        Assert.Null(State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1));
        TestWorld.Frames(31);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1));
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY00_001", "DAY00_001.W", "DAY00_002", "DAY00_001.S" }, m_Printed.Speeches);
    }

    [Fact]
    public void Day00CodesTerminalFinishesTheFirstObjectiveThenOpensTheDoorAndReleasesTheZombies()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door1"), zombies = new GameObject("Zombies");
        zombies.SetActive(false);
        List<string> heard = Door(door);
        Script_DAY00_02_Codes_Component script = TestWorld.Place<Script_DAY00_02_Codes_Component>(s =>
        {
            s.OpenDoor1 = new[] { door };
            s.TurnOnZombies = new[] { zombies };
        });
        // A OneShot sensor linked to the script; the player's collider entering the terminal is
        // what starts the script.
        TriggerSensor terminal = TestWorld.Sensor("Terminal", TriggerSensor.Regime.OneShot, s => s.m_uScriptObjects = new[] { script });
        TestWorld.Frames(1);

        terminal.SendMessage("OnTriggerEnter", Player());
        // One frame after the entry, the first objective is finished and one speech is out, while
        // the zombies are still held back.
        TestWorld.Frames(1);
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1));
        Assert.Equal(new[] { "DAY00_003" }, m_Printed.Speeches);
        Assert.False(zombies.activeSelf);
        // By 3.1 s the next speech is out, the second objective has started, the door has had a
        // single ENABLE and the zombies are active.
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY00_003", "DAY00_002.W" }, m_Printed.Speeches);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2));
        Assert.Equal(new[] { "ENABLE" }, heard);
        Assert.True(zombies.activeSelf);
    }

    [Fact]
    public void Day00SecondCodesTerminalTalksThenStartsTheThirdObjectiveOpensTheDoorAndReleasesTheZombies()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door2"), zombies = new GameObject("Zombies");
        zombies.SetActive(false);
        List<string> heard = Door(door);
        Script_DAY00_02a_Codes_Component script = TestWorld.Place<Script_DAY00_02a_Codes_Component>(s =>
        {
            s.OpenDoor2 = new[] { door };
            s.TurnOnZombies = new[] { zombies };
        });
        TriggerSensor terminal = TestWorld.Sensor("Terminal", TriggerSensor.Regime.OneShot, s => s.m_uScriptObjects = new[] { script });
        TestWorld.Frames(1);

        terminal.SendMessage("OnTriggerEnter", Player());
        TestWorld.Frames(1);
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2));
        // Unlike the first terminal, two speeches are out at 3.2 s while the third objective and
        // the door still wait; both arrive by 6.3 s, together with the zombies.
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY00_004", "DAY00_003.W" }, m_Printed.Speeches);
        Assert.Null(State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj3));
        Assert.Empty(heard);
        TestWorld.Frames(31);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj3));
        Assert.Equal(new[] { "ENABLE" }, heard);
        Assert.True(zombies.activeSelf);
    }

    [Fact]
    public void Day01BattleEndGivesTheGoldBarAndSixSecondsLaterEndsTheLevel()
    {
        TestWorld.Reset();
        // Level 0 is loaded and a frame runs, so loadedLevel reads 0 before the battle and a later
        // change shows.
        Application.LoadLevel(0);
        TestWorld.Frames(1);
        // The gold balance is read as a baseline, so the asserts check the change rather than the
        // total.
        decimal gold = Unibiller.GetCurrencyBalance("goldbar");
        TestWorld.Place<Script_DAY01_05_Battle_Component>(s => { });
        EmitterBase wave = Spawner(3);
        TestWorld.Frames(1);

        wave.DoOneShot();
        TestWorld.Frames(1);
        // No gold arrives while the wave is alive; the bar comes with the kills.
        Assert.Equal(gold, Unibiller.GetCurrencyBalance("goldbar"));
        KillAll(wave);
        Assert.Equal(gold + 1, Unibiller.GetCurrencyBalance("goldbar"));
        // KillAll's frame plus 58 more is 5.9 s after the kills, and the level is still 0; three
        // more frames make 6.2 s, and level 150 is loaded.
        TestWorld.Frames(58);
        Assert.Equal(0, Application.loadedLevel);
        TestWorld.Frames(3);
        Assert.Equal(150, Application.loadedLevel);
    }

    [Fact]
    public void Day03SecondWaveSoundsTheAlarmOpensTheDoorAndTheBattleEndReleasesTheThirdWave()
    {
        TestWorld.Reset();
        // 2000 samples at 1000 Hz on one channel make a two-second clip.
        AudioClip alarm = AudioClip.Create("Alarm", 2000, 1, 1000, false, false);
        GameObject door = new GameObject("Door"), siren = new GameObject("Siren"), thirdWave = new GameObject("ThirdWave");
        thirdWave.SetActive(false);
        List<string> heard = Door(door);
        EmitterBase secondWave = Spawner(2);
        // The wave's object starts inactive with its emitter enabled, so spawning waits for the
        // script to switch that object on.
        secondWave.gameObject.SetActive(false);
        secondWave.enabled = true;
        Script_DAY03_02_SecondWave_Component script = TestWorld.Place<Script_DAY03_02_SecondWave_Component>(s =>
        {
            s.Alarm = alarm;
            s.SecondSpawner = secondWave.gameObject;
            s.openDoor = new[] { door };
            s.soundEmitor = new[] { siren };
            s.thirdWave = new[] { thirdWave };
        });
        Collider trigger = TriggerFor(script.gameObject);
        TestWorld.Frames(1);

        // The player's entry finishes the first objective at once.
        trigger.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.DAY03_P_Obj1));
        // Timed from the entry: at 3.1 s a warning speech plays and the wave is still off. At 6.2
        // s the second objective starts, the second speech plays, the door gets one TOGGLE and the
        // siren's AudioSource plays. By 8.2 s both zombies are out, and by 12.4 s the siren's
        // AudioSource is gone.
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY03_002.W" }, m_Printed.Speeches);
        Assert.False(secondWave.gameObject.activeSelf);
        TestWorld.Frames(31);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.DAY03_P_Obj2));
        Assert.Equal(new[] { "DAY03_002.W", "DAY03_002" }, m_Printed.Speeches);
        Assert.Equal(new[] { "TOGGLE" }, heard);
        Assert.True(siren.GetComponent<AudioSource>().isPlaying);
        TestWorld.Frames(20);
        Assert.Equal(2, secondWave.GetEmittedObjects().Count);
        TestWorld.Frames(42);
        Assert.Null(siren.GetComponent<AudioSource>());

        // Ending the battle activates the third wave and switches the script off.
        KillAll(secondWave);
        Assert.True(thirdWave.activeSelf);
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void Sys00BattleEndEnablesTheDoorsAndHelpersAndTalks()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door"), helper = new GameObject("Helper");
        helper.SetActive(false);
        List<string> heard = Door(door);
        EmitterBase wave = Spawner(2);
        // The doors in Enable receive an event, the helpers are activated, and the emitter is
        // linked by its object.
        TestWorld.Place<Script_SYS00_03_Battle_Component>(s =>
        {
            s.Enable = new[] { door };
            s.EnableHelpers = new[] { helper };
            s.Emitter = wave.gameObject;
        });
        TestWorld.Frames(1);

        wave.DoOneShot();
        TestWorld.Frames(1);
        // Nothing happens while the wave lives; the kills bring a single ENABLE, the active helper
        // and exactly one speech.
        Assert.Empty(heard);
        KillAll(wave);
        Assert.Equal(new[] { "ENABLE" }, heard);
        Assert.True(helper.activeSelf);
        Assert.Equal(new[] { "SYS00_004.W" }, m_Printed.Speeches);
    }
}
