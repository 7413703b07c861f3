using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The AW level scripts, each run by its component as a level holds it and started by the event the game sends it.</summary>
public class LevelScriptAWTests
{
    /// <summary>Hears the uScript events that reach a door or lift switch.</summary>
    private class Switch : MonoBehaviour
    {
        /// <summary>
        /// Each entry is the event name plus the sender's name, in arrival order, so the asserts
        /// check both what was sent and which script's object sent it; comparing whole lists also
        /// catches repeats.
        /// </summary>
        public List<string> m_Heard = new List<string>();

        /// <summary>
        /// Must be named CustomEvent, because uScript events reach their targets by SendMessage
        /// under that name, as the tests' own sends show.
        /// </summary>
        void CustomEvent(uScriptCustomEvent.CustomEventData inEvent)
        {
            m_Heard.Add(inEvent.EventName + " from " + inEvent.Sender.name);
        }
    }

    /// <summary>
    /// Created active at once, unlike the placed scripts, because a switch has no inspector values
    /// to set before it wakes.
    /// </summary>
    private static Switch Door(string name)
    {
        return new GameObject(name).AddComponent<Switch>();
    }

    private static EmitterBase Spawner(int count)
    {
        // Disabled so the tests start the wave themselves with DoOneShot in Fight; the fields are
        // set while the object is still inactive, as a scene load would set them.
        return TestWorld.Place<EmitterBase>("Spawner", e => { e.m_Prefab = new GameObject("Zombie"); e.m_Count = count; e.enabled = false; });
    }

    /// <summary>The spawner's zombies come; the battle starts on their first frame.</summary>
    private static void Fight(EmitterBase spawner)
    {
        // The tests' frame counts after Fight add to this frame, so Fight followed by Frames(25)
        // is 2.6 s after the spawn.
        spawner.DoOneShot();
        TestWorld.Frames(1);
    }

    /// <summary>All the spawner's zombies die; the last death ends the battle.</summary>
    private static void Win(EmitterBase spawner)
    {
        // Destroying every spawned zombie ends the battle; the asserts that follow Win expect the
        // end to be handled within the single frame it runs.
        foreach (GameObject zombie in spawner.GetEmittedObjects())
            UnityEngine.Object.Destroy(zombie);
        TestWorld.Frames(1);
    }

    /// <summary>
    /// The player, on the layer the trigger sensors watch. No code of the project turns a collider's entry into
    /// MESSAGE_TRIGGER_ENTER, so the tests send that uScript event as a trigger would.
    /// </summary>
    private static GameObject Player()
    {
        GameObject player = new GameObject("Player");
        // Layer 8 is the layer the trigger sensors watch; the tests pass this object with the
        // trigger events they send.
        player.layer = 8;
        return player;
    }

    /// <summary>The objective's state, after forgetting the one an earlier test left.</summary>
    private static Func<ObjectiveManager.ObjectiveState?> Objective(ObjectiveDefs.ObjectivesAll id)
    {
        // Objective states are static and outlive Reset, so this id is removed to keep a state
        // left by an earlier test from passing an assert here.
        ObjectiveManager.m_States.Remove((int)id);
        // Read on every call, so it shows the state at that moment; null means nothing has set the
        // objective since the removal.
        return () => ObjectiveManager.m_States.ContainsKey((int)id) ? ObjectiveManager.m_States[(int)id] : (ObjectiveManager.ObjectiveState?)null;
    }

    [Fact]
    public void AW00_07SlowsTimeAndSpeaksAfterTheBattleStartsAndSwitchesItselfOffWhenItEnds()
    {
        TestWorld.Reset();
        // A TimeManager and a player with BulletTime stand in for the level; the test sees the
        // script's slow-down only through Time.timeScale.
        new GameObject("Time", typeof(TimeManager));
        new GameObject("Player", typeof(BulletTime));
        Script_AW00_07_Component script = TestWorld.Place<Script_AW00_07_Component>("AW00_07", s => { });
        EmitterBase spawner = Spawner(2);
        using (Printed printed = new Printed())
        {
            Fight(spawner);
            // At 2.6 s after the spawn, time still runs at 1, and by 3.6 s it runs at 0.25, so the
            // slow-down lands between those two points.
            TestWorld.Frames(25);
            Assert.Equal(1f, Time.timeScale);
            TestWorld.Frames(10);
            Assert.Equal(0.25f, Time.timeScale, 3);
            // The speech comes after the slow-down: it is absent at 3.6 s and present by 7.6 s,
            // when the time scale is back to 1.
            Assert.DoesNotContain("AWA00_013", printed.Speeches);
            TestWorld.Frames(40);
            Assert.Contains("AWA00_013", printed.Speeches);
            Assert.Equal(1f, Time.timeScale, 3);
        }
        // The graph stays active for the whole battle; only the deaths in Win switch its object
        // off.
        Assert.True(script.gameObject.activeSelf);
        Win(spawner);
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void AW01_01OnEntrySpeaksSwitchesOffLocksTheDoorBarsBulletTimeThenStartsTheObjective()
    {
        TestWorld.Reset();
        Func<ObjectiveManager.ObjectiveState?> objective = Objective(ObjectiveDefs.ObjectivesAll.AW01_P_Obj1);
        GameObject trigger = new GameObject("Trigger_Start");
        GameObject hint = new GameObject("Hint");
        Switch door = Door("Door");
        Switch light = Door("Light");
        // The light is parented under the door so that the asserts below show the disable event
        // also reaching the door's children.
        light.transform.parent = door.transform;
        TestWorld.Place<Script_AW01_01_Component>("AW01_01", s => { s.Trigger_Start = trigger; s.Disable = new[] { door.gameObject }; s.Turn_Off = new[] { hint }; });
        // Bullet time is turned on before the entry so the assert below can show the script
        // turning it off.
        BulletTime.IsEnabled = true;
        TestWorld.Frames(1);
        using (Printed printed = new Printed())
        {
            // The event goes to the Trigger_Start object, not to the script, just as a trigger
            // reports the player's entry.
            trigger.SendMessage("CustomEvent", new uScriptCustomEvent.CustomEventData("MESSAGE_TRIGGER_ENTER", null, Player()));
            Assert.Contains("AWA01_001", printed.Speeches);
        }
        Assert.False(hint.activeSelf);
        // The Turn_Off object is deactivated, while the Disable target receives a MESSAGE_DISABLE
        // sent from the script's object.
        Assert.Equal(new[] { "MESSAGE_DISABLE from AW01_01" }, door.m_Heard);
        Assert.Equal(new[] { "MESSAGE_DISABLE from AW01_01" }, light.m_Heard);
        Assert.False(BulletTime.IsEnabled);
        // The objective is still unset at 2.5 s after the entry and in progress by 3.5 s, when it
        // is also recorded as the first helper objective.
        TestWorld.Frames(25);
        Assert.Null(objective());
        TestWorld.Frames(10);
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, objective());
        Assert.Equal((int)ObjectiveDefs.ObjectivesAll.AW01_P_Obj1, ObjectiveManager.m_FirstHelperObjective);
        // BulletTime.IsEnabled is static and Reset does not touch it, so it is turned back on for
        // the tests that follow.
        BulletTime.IsEnabled = true;
    }

    [Fact]
    public void AW02_03SlowsTimeThreeSecondsAfterTheSecondBattleStarts()
    {
        TestWorld.Reset();
        new GameObject("Time", typeof(TimeManager));
        TestWorld.Place<Script_AW02_03_Component>("AW02_03", s => { });
        EmitterBase spawner = Spawner(1);
        // The first battle runs 4.1 s and is won without the time scale ever leaving 1, so only
        // the second battle slows time.
        Fight(spawner);
        TestWorld.Frames(40);
        Win(spawner);
        Assert.Equal(1f, Time.timeScale);

        // The same spawner fights again, and the counts bracket the delay as in AW00_07: the scale
        // is 1 at 2.6 s and 0.25 by 3.6 s.
        Fight(spawner);
        TestWorld.Frames(25);
        Assert.Equal(1f, Time.timeScale);
        TestWorld.Frames(10);
        Assert.Equal(0.25f, Time.timeScale, 3);
    }

    /// <summary>The fight graphs of AW04: when the battle ends, the lift is enabled and the graph switches itself off.</summary>
    private static void EnablesTheLiftWhenTheBattleEnds<T>(string name, Action<T, GameObject[]> enableLift) where T : Component
    {
        TestWorld.Reset();
        Switch lift = Door("Lift");
        // The name is both the object's name and the sender the lift must report, so the event is
        // checked as coming from the script's own object.
        T script = TestWorld.Place<T>(name, s => enableLift(s, new[] { lift.gameObject }));
        EmitterBase spawner = Spawner(2);
        Fight(spawner);
        // Nothing is enabled while the battle runs; the single MESSAGE_ENABLE comes only with the
        // last death.
        Assert.Empty(lift.m_Heard);
        Win(spawner);
        Assert.Equal(new[] { "MESSAGE_ENABLE from " + name }, lift.m_Heard);
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void AW04_02aEnablesTheLiftAndSwitchesItselfOffWhenTheBattleEnds()
    {
        // Both AW04 fight graphs expose EnableLift, so they share a single check.
        EnablesTheLiftWhenTheBattleEnds<Script_AW04_02a_Fight_Component>("AW04_02a", (s, lift) => s.EnableLift = lift);
    }

    [Fact]
    public void AW04_04aEnablesTheLiftAndSwitchesItselfOffWhenTheBattleEnds()
    {
        EnablesTheLiftWhenTheBattleEnds<Script_AW04_04a_Fight_Component>("AW04_04a", (s, lift) => s.EnableLift = lift);
    }

    [Fact]
    public void AW04_03WhenThePowerIsOnEnablesSwitchesStartsTheSpawnerThenSpeaksAndSetsTheNextObjective()
    {
        TestWorld.Reset();
        Func<ObjectiveManager.ObjectiveState?> finished = Objective(ObjectiveDefs.ObjectivesAll.AW04_P_Obj3);
        Func<ObjectiveManager.ObjectiveState?> next = Objective(ObjectiveDefs.ObjectivesAll.AW04_P_Obj4);
        Switch enable = Door("Enable"), temp = Door("DisableTemp");
        GameObject spawner = new GameObject("Spawner"), checkDead = new GameObject("CheckDead1");
        // Both objects start inactive so the asserts can show the script switching them on.
        spawner.SetActive(false);
        checkDead.SetActive(false);
        Script_AW04_03_Power_Component script = TestWorld.Place<Script_AW04_03_Power_Component>("AW04_03", s =>
        {
            s.Enable = enable.gameObject;
            s.DisableTemp = temp.gameObject;
            s.EnableSpawner = spawner;
            s.CheckDead1 = checkDead;
        });
        // A Regime.On sensor linked to the script: here the player's collider entering the sensor
        // starts the power graph, rather than an event sent directly.
        TriggerSensor sensor = TestWorld.Sensor("Sensor", TriggerSensor.Regime.On, s => s.m_uScriptObjects = new[] { script });
        TestWorld.Frames(1);
        using (Printed printed = new Printed())
        {
            sensor.SendMessage("OnTriggerEnter", Player().AddComponent<Collider>());
            // Two frames after the entry, the switches have heard their events, AW04_P_Obj3 is
            // finished, and the spawner and the dead-checker are active.
            TestWorld.Frames(2);
            Assert.Equal(new[] { "MESSAGE_ENABLE from AW04_03" }, enable.m_Heard);
            Assert.Equal(new[] { "MESSAGE_DISABLE from AW04_03" }, temp.m_Heard);
            Assert.Equal(ObjectiveManager.ObjectiveState.Finished, finished());
            Assert.True(spawner.activeSelf && checkDead.activeSelf);
            // Timed from the entry, AWA04_001.S is out by 1.2 s and AWA04_004.W by 4.2 s, when the
            // next objective is still unset; that objective is in progress by 7.7 s.
            TestWorld.Frames(10);
            Assert.Contains("AWA04_001.S", printed.Speeches);
            TestWorld.Frames(30);
            Assert.Contains("AWA04_004.W", printed.Speeches);
            Assert.Null(next());
            TestWorld.Frames(35);
            Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, next());
        }
    }

    [Fact]
    public void AW04_05FinishesTheShaftOnEntryAndAfterTheBattleSpeaksSetsTheObjectiveOpensTheDoorAndSwitchesItselfOff()
    {
        TestWorld.Reset();
        Func<ObjectiveManager.ObjectiveState?> shaft = Objective(ObjectiveDefs.ObjectivesAll.AW04_P_Obj6);
        Func<ObjectiveManager.ObjectiveState?> next = Objective(ObjectiveDefs.ObjectivesAll.AW04_P_Obj7);
        Switch door = Door("Door");
        Script_AW04_05_Shaft_Component script = TestWorld.Place<Script_AW04_05_Shaft_Component>("AW04_05", s => s.OpenDoor = door.gameObject);
        EmitterBase spawner = Spawner(2);
        TestWorld.Frames(1);
        // This time the event is sent straight to the script's object, and the shaft objective
        // finishes at once, with no frame in between.
        script.SendMessage("CustomEvent", new uScriptCustomEvent.CustomEventData("MESSAGE_TRIGGER_ENTER", null, Player()));
        Assert.Equal(ObjectiveManager.ObjectiveState.Finished, shaft());

        Fight(spawner);
        // Capture begins after the fight has started, so only the speech from the battle's end
        // onwards is counted.
        using (Printed printed = new Printed())
        {
            Win(spawner);
            Assert.Contains("AWA04_001", printed.Speeches);
            // Counted from the last death, AWA04_001 is out at once and AWA04_006.W by 3.1 s, with
            // the door not yet enabled. By 6.6 s the next objective is in progress, the door has
            // its MESSAGE_ENABLE and the script is off.
            TestWorld.Frames(31);
            Assert.Contains("AWA04_006.W", printed.Speeches);
            Assert.Empty(door.m_Heard);
            TestWorld.Frames(35);
        }
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, next());
        Assert.Equal(new[] { "MESSAGE_ENABLE from AW04_05" }, door.m_Heard);
        Assert.False(script.gameObject.activeSelf);
    }
}
