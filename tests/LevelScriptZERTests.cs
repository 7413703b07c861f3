/*
 * Drives five level scripts through what a level would hand them: a trigger volume that relays the
 * player's entry, emitters whose zombies start and end battles, doors that record the behaviour
 * events sent to them, and a terminal sensor. Each test resets the shared world and, where
 * objectives matter, clears the static objective table. It then steps frames and checks at chosen
 * frame counts what has and has not happened yet, which pins each script's timing. Speech is
 * captured in a Printed scope, and each script is expected to switch its own object off once its
 * sequence ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The ZER level scripts, each run by its component as a level holds it and started by the game's own event.</summary>
public class LevelScriptZERTests
{
    /// <summary>Loads a level script: its component added to an inactive object, its fields set, then the object enabled.</summary>
    private static T Script<T>(Action<T> fields) where T : Component
    {
        // Stepping one frame after placing lets the script's start-up run before the test acts on
        // it.
        T script = TestWorld.Place(fields);
        TestWorld.Frames(1);
        return script;
    }

    /// <summary>A trigger volume of the level that tells the script when the player enters it, as a trigger graph does.</summary>
    private static GameObject Volume(Component script)
    {
        GameObject volume = new GameObject("Trigger");
        uScript_TriggersCustom trigger = volume.AddComponent<uScript_TriggersCustom>();
        // A count of 0 lets the volume fire on every entry, as the trigger tests show; the mask
        // admits only the player layer.
        trigger.TimesToTrigger = 0;
        trigger.LayerMask = PhysX.LayerMask.Player;
        uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
        send.SetParent(volume);
        // The relay sends a trigger-enter behaviour event to the script's own object, with the
        // volume as sender, so the script sees the entry as it would from its level's trigger
        // graph.
        trigger.OnEnterTrigger += (o, e) => send.SendMessageTriggerEnterEvent(new[] { script.gameObject }, false);
        return volume;
    }

    private static Collider Player()
    {
        GameObject player = new GameObject("Player");
        // Layer 8 is the one the Player mask admits in the trigger tests, so this collider passes
        // the volume's filter.
        player.layer = 8;
        return player.AddComponent<Collider>();
    }

    /// <summary>An emitter whose zombies start a battle when spawned; killing them all ends it.</summary>
    private static EmitterBase Spawner()
    {
        EmitterBase emitter = new GameObject("Spawner").AddComponent<EmitterBase>();
        emitter.m_Prefab = new GameObject("Zombie");
        // Two zombies per shot, so killing one leaves the battle running and only killing both
        // ends it; the ZER01_02a and ZER03_04 tests rely on this.
        emitter.m_Count = 2;
        // Left disabled; the tests spawn by calling DoOneShot themselves.
        emitter.enabled = false;
        return emitter;
    }

    /// <summary>A door that counts the behaviour events it receives.</summary>
    private static List<string> Door(GameObject door)
    {
        uScript_BehaviorCustom events = door.AddComponent<uScript_BehaviorCustom>();
        // A behaviour node with its count left unset hears nothing, so 0 is set to record every
        // event. Each entry carries the sender's name, which lets the asserts tell which script
        // sent it.
        events.TimesToTrigger = 0;
        List<string> heard = new List<string>();
        events.OnEnable += (o, e) => heard.Add("ENABLE from " + e.GameObject.name);
        events.OnDisable += (o, e) => heard.Add("DISABLE from " + e.GameObject.name);
        return heard;
    }

    private static ObjectiveManager.ObjectiveState? State(ObjectiveDefs.ObjectivesAll objective)
    {
        ObjectiveManager.ObjectiveState state;
        // An objective with no entry gives null, so a test can tell "not yet touched" apart from
        // every real state.
        return ObjectiveManager.m_States.TryGetValue((int)objective, out state) ? state : (ObjectiveManager.ObjectiveState?)null;
    }

    private static void Kill(EmitterBase emitter)
    {
        // The emitted list is copied first, so the loop runs over a fixed set even if the
        // emitter's list changes as zombies go. The frame stepped afterwards lets the destruction
        // take effect and the script react before the caller asserts.
        foreach (GameObject zombie in emitter.GetEmittedObjects().ToArray())
            UnityEngine.Object.Destroy(zombie);
        TestWorld.Frames(1);
    }

    [Fact]
    public void ZER01_01StartTalksOnEntryThenStartsTheObjectiveAndOpensTheElevatorWhenTheBattleEnds()
    {
        TestWorld.Reset();
        // The objective table is static; it is cleared here, or a state left by an earlier test
        // would fail the null check below.
        ObjectiveManager.m_States.Clear();
        GameObject barrier = new GameObject("Barrier");
        GameObject gate = new GameObject("Gate");
        GameObject elevator = new GameObject("Elevator");
        List<string> gateHeard = Door(gate), elevatorHeard = Door(elevator);
        Script_ZER01_01_Start_Component script = Script<Script_ZER01_01_Start_Component>(s =>
        {
            s.Disable = new[] { gate };
            s.EnableElevator = new[] { elevator };
            s.TurnOff = new[] { barrier };
        });
        GameObject volume = Volume(script);

        using (Printed voice = new Printed())
        {
            volume.SendMessage("OnTriggerEnter", Player());
            // Eighty-five frames after entry, the gate has had its disable event and the barrier
            // is off, but the objective has not been set yet; all three lines are spoken within
            // ten more frames.
            TestWorld.Frames(85);
            Assert.Equal(new[] { "DISABLE from Script_ZER01_01_Start_Component" }, gateHeard);
            Assert.False(barrier.activeSelf);
            Assert.Null(State(ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1));
            TestWorld.Frames(10);
            Assert.Equal(new[] { "ZER01_001.S", "ZER01_001", "ZER01_001.W" }, voice.Speeches);
        }
        // Starting the objective also makes it the first helper objective.
        Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1));
        Assert.Equal((int)ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1, ObjectiveManager.m_FirstHelperObjective);

        EmitterBase spawner = Spawner();
        // Spawning the zombies starts the battle. The elevator hears nothing until every zombie is
        // dead, and then the script also switches its own object off.
        spawner.DoOneShot();
        TestWorld.Frames(1);
        Assert.Empty(elevatorHeard);
        Kill(spawner);
        Assert.Equal(new[] { "ENABLE from Script_ZER01_01_Start_Component" }, elevatorHeard);
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void ZER01_02TerminalStartsTheBattleAfterEntryAndAtTheTerminalMovesTheObjectivesOnOpensTheDoorAndTalks()
    {
        TestWorld.Reset();
        ObjectiveManager.m_States.Clear();
        GameObject door = new GameObject("Door");
        List<string> doorHeard = Door(door);
        GameObject despawner = new GameObject("Despawner"), battle = new GameObject("Battle"), spawner = new GameObject("Spawner");
        // All three start inactive, so each assert can see the moment the script turns one on.
        despawner.SetActive(false);
        battle.SetActive(false);
        spawner.SetActive(false);
        Script_ZER01_02_Terminal_Component script = Script<Script_ZER01_02_Terminal_Component>(s =>
        {
            s.EnableDoor = door;
            s.TurnOnBattle = battle;
            s.FirstDespawner = new[] { despawner };
            s.TurnOnSpawner = new[] { spawner };
        });
        Collider player = Player();

        Volume(script).SendMessage("OnTriggerEnter", player);
        // The first despawner comes on at once on entry, with no frame stepped; the battle comes
        // on between 19 and 21 frames later.
        Assert.True(despawner.activeSelf);
        TestWorld.Frames(19);
        Assert.False(battle.activeSelf);
        TestWorld.Frames(2);
        Assert.True(battle.activeSelf);

        using (Printed voice = new Printed())
        {
            // A terminal sensor set to On hands the player's entry to the script. Within two
            // frames the first objective is finished, the second is started and made the helper,
            // and the door has its enable event.
            TestWorld.Sensor("Terminal", TriggerSensor.Regime.On, s => s.m_uScriptObjects = new[] { script }).SendMessage("OnTriggerEnter", player);
            TestWorld.Frames(2);
            Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1));
            Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.ZER01_P_Obj2));
            Assert.Equal((int)ObjectiveDefs.ObjectivesAll.ZER01_P_Obj2, ObjectiveManager.m_FirstHelperObjective);
            Assert.Equal(new[] { "ENABLE from Script_ZER01_02_Terminal_Component" }, doorHeard);
            // The spawner stays off for at least 55 frames after the terminal and is found on once
            // both lines have ended.
            TestWorld.Frames(55);
            Assert.False(spawner.activeSelf);
            TestWorld.Frames(10);
            Assert.Equal(new[] { "ZER01_002.S", "ZER01_002.W" }, voice.Speeches);
        }
        Assert.True(spawner.activeSelf);
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void ZER01_02aTerminalUnlocksTheDoorAndRemovesTheBlockersWhenTheBattleEnds()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door"), blocker = new GameObject("Blocker");
        List<string> doorHeard = Door(door);
        Script_ZER01_02a_Terminal_Component script = Script<Script_ZER01_02a_Terminal_Component>(s =>
        {
            s.BlockersOff = new[] { blocker };
            s.UnlockDoor = new[] { door };
        });
        EmitterBase spawner = Spawner();

        // Killing one of the two zombies leaves the battle on, so the door and the blockers are
        // untouched. Only Kill, which ends the battle, unlocks the door, turns the blockers off
        // and deactivates the script.
        spawner.DoOneShot();
        TestWorld.Frames(1);
        UnityEngine.Object.Destroy(spawner.GetEmittedObjects()[0]);
        TestWorld.Frames(1);
        Assert.Empty(doorHeard);
        Assert.True(blocker.activeSelf);
        Kill(spawner);

        Assert.Equal(new[] { "ENABLE from Script_ZER01_02a_Terminal_Component" }, doorHeard);
        Assert.False(blocker.activeSelf);
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void ZER02_05SurviveMovesTheObjectivesOnAfterTheEntryLineAndLeavesAfterTheFirstKillsLine()
    {
        TestWorld.Reset();
        ObjectiveManager.m_States.Clear();
        // This script needs no fields; three zombies are used so that two kills still leave one
        // alive.
        Script_ZER02_05_Survive_Component script = Script<Script_ZER02_05_Survive_Component>(s => { });
        EmitterBase spawner = Spawner();
        spawner.m_Count = 3;

        using (Printed voice = new Printed())
        {
            Volume(script).SendMessage("OnTriggerEnter", Player());
            // Entry finishes the fourth objective and starts the fifth between 29 and 31 frames
            // later, and the fifth is made the helper.
            TestWorld.Frames(29);
            Assert.Null(State(ObjectiveDefs.ObjectivesAll.ZER02_P_Obj4));
            TestWorld.Frames(2);
            Assert.Equal(ObjectiveManager.ObjectiveState.Finished, State(ObjectiveDefs.ObjectivesAll.ZER02_P_Obj4));
            Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, State(ObjectiveDefs.ObjectivesAll.ZER02_P_Obj5));
            Assert.Equal((int)ObjectiveDefs.ObjectivesAll.ZER02_P_Obj5, ObjectiveManager.m_FirstHelperObjective);

            spawner.DoOneShot();
            TestWorld.Frames(1);
            // A frame between the two kills lets the first destruction be processed before index 0
            // is read again.
            UnityEngine.Object.Destroy(spawner.GetEmittedObjects()[0]);
            TestWorld.Frames(1);
            UnityEngine.Object.Destroy(spawner.GetEmittedObjects()[0]);
            // With one zombie still alive, the script stays active 75 frames after the second kill
            // and has gone 10 frames later, once both lines are spoken; its end does not wait for
            // the battle to be over.
            TestWorld.Frames(75);
            Assert.True(script.gameObject.activeSelf);
            TestWorld.Frames(10);
            Assert.Equal(new[] { "ZER02_012", "ZER02_013" }, voice.Speeches);
        }
        Assert.False(script.gameObject.activeSelf);
    }

    [Fact]
    public void ZER03_04SurviveOpensTheFirstZombiesDoorWhenTheBattleStartsAndBringsTheSecondWaveWhenItEnds()
    {
        TestWorld.Reset();
        GameObject field = new GameObject("Field"), door = new GameObject("Door"), secondWave = new GameObject("SecondWave");
        // The second wave starts inactive so the assert after Kill can see the script turn it on.
        secondWave.SetActive(false);
        List<string> doorHeard = Door(door);
        Script_ZER03_04_Survive_Component script = Script<Script_ZER03_04_Survive_Component>(s =>
        {
            s.TurnOffField = new[] { field };
            s.TurnOnFirstZombiesDoor = new[] { door };
            s.TurnOnSecondZombies = new[] { secondWave };
        });
        EmitterBase spawner = Spawner();

        spawner.DoOneShot();
        // Spawning starts the battle, and one frame later the field is off. By the first kill the
        // first zombies' door has its enable event, while the second wave waits for every zombie
        // to die.
        TestWorld.Frames(1);
        Assert.False(field.activeSelf);
        UnityEngine.Object.Destroy(spawner.GetEmittedObjects()[0]);
        TestWorld.Frames(1);
        Assert.Equal(new[] { "ENABLE from Script_ZER03_04_Survive_Component" }, doorHeard);
        Assert.False(secondWave.activeSelf);
        Kill(spawner);

        Assert.True(secondWave.activeSelf);
        Assert.False(script.gameObject.activeSelf);
    }
}
