using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The DAY00, DAY01, DAY03 and SYS00 level scripts, each run by its component in a level, started as the game starts it.</summary>
public class LevelScriptDAYTests : IDisposable
{
    readonly TextWriter m_Console = Console.Out;
    readonly StringWriter m_Log = new StringWriter();

    public LevelScriptDAYTests()
    {
        Console.SetOut(m_Log);
        ObjectiveManager.m_States.Clear();
    }

    public void Dispose()
    {
        Console.SetOut(m_Console);
    }

    /// <summary>The ids of the speeches played so far, in order.</summary>
    List<string> Spoken()
    {
        List<string> ids = new List<string>();
        foreach (Match m in Regex.Matches(m_Log.ToString(), @"^Speech (\S+):", RegexOptions.Multiline))
            ids.Add(m.Groups[1].Value);
        return ids;
    }

    static ObjectiveManager.ObjectiveState? State(ObjectiveDefs.ObjectivesAll objective)
    {
        ObjectiveManager.ObjectiveState state;
        return ObjectiveManager.m_States.TryGetValue((int)objective, out state) ? state : (ObjectiveManager.ObjectiveState?)null;
    }

    /// <summary>The component as a scene load makes it: added to an inactive object, its fields set, then activated.</summary>
    static T Level<T>(Action<T> inspector) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.SetActive(false);
        T script = go.AddComponent<T>();
        inspector(script);
        go.SetActive(true);
        return script;
    }

    /// <summary>A door, or any target of behavior events: the events it hears.</summary>
    static List<string> Door(GameObject door)
    {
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
        player.layer = 8;
        return player.GetComponent<Collider>();
    }

    /// <summary>The level's trigger volume for a script: its trigger graph tells the script the player entered.</summary>
    static Collider TriggerFor(GameObject script)
    {
        GameObject area = new GameObject("Trigger", typeof(Collider));
        uScript_TriggersCustom trigger = area.AddComponent<uScript_TriggersCustom>();
        trigger.TimesToTrigger = 0;
        trigger.LayerMask = PhysX.LayerMask.Player;
        uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
        send.SetParent(area);
        trigger.OnEnterTrigger += (o, e) => send.SendMessageTriggerEnterEvent(new[] { script }, false);
        return area.GetComponent<Collider>();
    }

    /// <summary>A one-shot trigger sensor (a code terminal) linked to a script.</summary>
    static TriggerSensor Terminal(uScriptCode script)
    {
        GameObject go = new GameObject("Terminal", typeof(Collider));
        go.SetActive(false);
        TriggerSensor s = go.AddComponent<TriggerSensor>();
        s.m_Type = TriggerSensor.Regime.OneShot;
        s.m_EmitterHolder = new TriggerSensor.EmitterHolder { m_Emitters = new EmitterBase[0] };
        s.m_MusicChangers = s.m_Others = new OneShotMonoBehaviour[0];
        s.m_Audio = new AudioSource[0];
        s.m_Lights = new Light[0];
        s.m_Animation = new Animation[0];
        s.m_Particle = new ParticleEmitter[0];
        s.m_ParticleSystem = new ParticleSystem[0];
        s.m_uScriptObjects = new[] { script };
        go.SetActive(true);
        return s;
    }

    static EmitterBase Spawner(int count)
    {
        EmitterBase emitter = new GameObject("Spawner").AddComponent<EmitterBase>();
        emitter.m_Prefab = new GameObject("Zombie");
        emitter.m_Count = count;
        emitter.enabled = false;
        return emitter;
    }

    /// <summary>The player kills every combatant of the emitter, which ends the battle.</summary>
    static void KillAll(EmitterBase emitter)
    {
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
        Script_DAY00_01_Start_Component script = Level<Script_DAY00_01_Start_Component>(s =>
        {
            s.TurnOff = new[] { lights };
            s.LockDoor = new[] { door };
        });
        Collider trigger = TriggerFor(script.gameObject);
        TestWorld.Frames(1);

        trigger.SendMessage("OnTriggerEnter", Player());
        Assert.False(lights.activeSelf);
        Assert.Equal(new[] { "DISABLE" }, heard);
        Assert.Equal(new[] { "DAY00_001" }, Spoken());
        TestWorld.Frames(31);
        Assert.Null(State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1));
        TestWorld.Frames(31);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1));
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY00_001", "DAY00_001.W", "DAY00_002", "DAY00_001.S" }, Spoken());
    }

    [Fact]
    public void Day00CodesTerminalFinishesTheFirstObjectiveThenOpensTheDoorAndReleasesTheZombies()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door1"), zombies = new GameObject("Zombies");
        zombies.SetActive(false);
        List<string> heard = Door(door);
        Script_DAY00_02_Codes_Component script = Level<Script_DAY00_02_Codes_Component>(s =>
        {
            s.OpenDoor1 = new[] { door };
            s.TurnOnZombies = new[] { zombies };
        });
        TriggerSensor terminal = Terminal(script);
        TestWorld.Frames(1);

        terminal.SendMessage("OnTriggerEnter", Player());
        TestWorld.Frames(1);
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1));
        Assert.Equal(new[] { "DAY00_003" }, Spoken());
        Assert.False(zombies.activeSelf);
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY00_003", "DAY00_002.W" }, Spoken());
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
        Script_DAY00_02a_Codes_Component script = Level<Script_DAY00_02a_Codes_Component>(s =>
        {
            s.OpenDoor2 = new[] { door };
            s.TurnOnZombies = new[] { zombies };
        });
        TriggerSensor terminal = Terminal(script);
        TestWorld.Frames(1);

        terminal.SendMessage("OnTriggerEnter", Player());
        TestWorld.Frames(1);
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2));
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY00_004", "DAY00_003.W" }, Spoken());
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
        Application.LoadLevel(0);
        TestWorld.Frames(1);
        decimal gold = Unibiller.GetCurrencyBalance("goldbar");
        Level<Script_DAY01_05_Battle_Component>(s => { });
        EmitterBase wave = Spawner(3);
        TestWorld.Frames(1);

        wave.DoOneShot();
        TestWorld.Frames(1);
        Assert.Equal(gold, Unibiller.GetCurrencyBalance("goldbar"));
        KillAll(wave);
        Assert.Equal(gold + 1, Unibiller.GetCurrencyBalance("goldbar"));
        TestWorld.Frames(58);
        Assert.Equal(0, Application.loadedLevel);
        TestWorld.Frames(3);
        Assert.Equal(150, Application.loadedLevel);
    }

    [Fact]
    public void Day03SecondWaveSoundsTheAlarmOpensTheDoorAndTheBattleEndReleasesTheThirdWave()
    {
        TestWorld.Reset();
        AudioClip alarm = AudioClip.Create("Alarm", 2000, 1, 1000, false, false);
        GameObject door = new GameObject("Door"), siren = new GameObject("Siren"), thirdWave = new GameObject("ThirdWave");
        thirdWave.SetActive(false);
        List<string> heard = Door(door);
        EmitterBase secondWave = Spawner(2);
        secondWave.gameObject.SetActive(false);
        secondWave.enabled = true;
        Script_DAY03_02_SecondWave_Component script = Level<Script_DAY03_02_SecondWave_Component>(s =>
        {
            s.Alarm = alarm;
            s.SecondSpawner = secondWave.gameObject;
            s.openDoor = new[] { door };
            s.soundEmitor = new[] { siren };
            s.thirdWave = new[] { thirdWave };
        });
        Collider trigger = TriggerFor(script.gameObject);
        TestWorld.Frames(1);

        trigger.SendMessage("OnTriggerEnter", Player());
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.DAY03_P_Obj1));
        TestWorld.Frames(31);
        Assert.Equal(new[] { "DAY03_002.W" }, Spoken());
        Assert.False(secondWave.gameObject.activeSelf);
        TestWorld.Frames(31);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.DAY03_P_Obj2));
        Assert.Equal(new[] { "DAY03_002.W", "DAY03_002" }, Spoken());
        Assert.Equal(new[] { "TOGGLE" }, heard);
        Assert.True(siren.GetComponent<AudioSource>().isPlaying);
        TestWorld.Frames(20);
        Assert.Equal(2, secondWave.GetEmittedObjects().Count);
        TestWorld.Frames(42);
        Assert.Null(siren.GetComponent<AudioSource>());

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
        Level<Script_SYS00_03_Battle_Component>(s =>
        {
            s.Enable = new[] { door };
            s.EnableHelpers = new[] { helper };
            s.Emitter = wave.gameObject;
        });
        TestWorld.Frames(1);

        wave.DoOneShot();
        TestWorld.Frames(1);
        Assert.Empty(heard);
        KillAll(wave);
        Assert.Equal(new[] { "ENABLE" }, heard);
        Assert.True(helper.activeSelf);
        Assert.Equal(new[] { "SYS00_004.W" }, Spoken());
    }
}
