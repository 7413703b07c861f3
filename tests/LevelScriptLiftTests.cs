/*
 * Checks five level scripts that act on HOTween tweens, player HP, a destructible turret, spawners
 * and the use button. Tween targets are built as paused one-second linear moves with an id and
 * handed to the scripts through a HOTweenComponent. The tests wait 12 frames (1.2 s) so that a
 * started tween has finished before its position is read to three decimals. Scripts are started by
 * uScript custom events sent with SendMessage, by trigger messages, by damage, or simply by the
 * level starting, and each test first resets the world.
 */
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using UnityEngine;
using Xunit;

/// <summary>The level scripts AW00_Objective_P01, Script_SYS00_02a_Turret2, Lift_Door, Lift_Button_Outside and Toggle_HOTWeen, each run by its component.</summary>
public class LevelScriptLiftTests
{
    private static Tweener Paused(Transform target, string id, Vector3 to)
    {
        // The tween moves to an absolute end position (not a relative one) over 1 s with a linear
        // ease, and is paused at once so nothing moves until a script plays it; the id names which
        // tween a script plays.
        Tweener tween = HOTween.To(target, 1f, new TweenParms().Prop("position", new PlugVector3(to, false)).Ease(EaseType.Linear));
        tween.id = id;
        tween.Pause();
        return tween;
    }

    /// <summary>A door whose tweens "OPEN_DOOR" (up to y 3) and "CLOSE_DOOR" (down to y 0) a Lift_Door on it drives.</summary>
    private static GameObject LiftDoor(GameObject lift)
    {
        GameObject door = new GameObject("Door");
        HOTweenComponent tweens = door.AddComponent<HOTweenComponent>();
        tweens.generatedTweeners.Add(Paused(door.transform, "OPEN_DOOR", new Vector3(0, 3, 0)));
        tweens.generatedTweeners.Add(Paused(door.transform, "CLOSE_DOOR", Vector3.zero));
        // The script is added to an inactive door and linked before activation, as Place does for
        // a scene load.
        door.SetActive(false);
        Lift_Door_Component script = door.AddComponent<Lift_Door_Component>();
        script.LiftGameObject = lift;
        script.OpenCloseDoor = tweens;
        door.SetActive(true);
        return door;
    }

    private static void SendCustomEvent(GameObject target, string name)
    {
        // Delivered by SendMessage under the name CustomEvent, the way the scripts' uScript
        // handlers receive events.
        target.SendMessage("CustomEvent", new uScriptCustomEvent.CustomEventData(name, null, target));
    }

    [Fact]
    public void AW00ObjectiveSetsThePlayersHPAndFiresItsOneShotsWhenTheLevelStarts()
    {
        TestWorld.Reset();
        // A uScript master object, as found in a level that holds uScript graphs.
        new GameObject("_uScript", typeof(uScript_MasterComponent));
        vp_FPSPlayer player = new GameObject("Player", typeof(vp_FPSPlayer), typeof(PlayerStatus)).GetComponent<vp_FPSPlayer>();
        EmitterBase music = new GameObject("Music").AddComponent<EmitterBase>();
        music.m_Prefab = new GameObject("Sound");
        music.m_Count = 2;
        music.enabled = false;
        TestWorld.Place<AW00_Objective_P01_Component>("AW00_Objective_P01", s => { s.SetPlayerHP = 40f; s.OneShotMonobehaviours = new OneShotMonoBehaviour[] { music }; });

        // No event is sent; the script acts at the level start, and two frames are enough.
        TestWorld.Frames(2);

        // SetHP clamps to 0..MaxHP (100 by default), so the 40 set by the script reads back
        // unchanged.
        Assert.Equal(40f, player.GetHP());
        // The emitter is disabled, so it cannot start itself; its count of 2 was spawned through
        // the one-shot.
        Assert.Equal(2, music.GetEmittedObjects().Count);
    }

    [Fact]
    public void Turret2SwitchesOffThePathAndTheSpawnersWhenTheTurretIsDestroyed()
    {
        TestWorld.Reset();
        GameObject turret = new GameObject("Turret");
        Destruction armour = turret.AddComponent<Destruction>();
        // With 10 HP, the first 5-point bullet leaves the turret standing and the path on; the
        // 5-point explosion brings it to zero.
        armour.m_HP = 10f;
        GameObject path = new GameObject("Path");
        EmitterBase spawner = new GameObject("Spawner").AddComponent<EmitterBase>();
        spawner.m_Prefab = new GameObject("Zombie");
        spawner.m_Count = 5;
        spawner.m_Interval = 1f;
        TestWorld.Place<Script_SYS00_02a_Turret2_Component>("SYS00_02a", s => { s.Turret = turret; s.TurnOffPath = new[] { path }; s.Spawner = new[] { spawner.gameObject }; });
        TestWorld.Frames(2);
        // The spawn count is recorded before the turret falls; finding the same count 3 s later
        // shows the spawner produced no more.
        int spawned = spawner.GetEmittedObjects().Count;

        armour.ReceiveDamage(5f, Destruction.DamageType.Bullet, null);
        Assert.True(path.activeSelf);
        armour.ReceiveDamage(5f, Destruction.DamageType.Explosion, null);
        TestWorld.Frames(30);

        // Unity's overloaded == treats a destroyed object as null, so this checks that the turret
        // was destroyed.
        Assert.True(turret == null);
        Assert.False(path.activeSelf);
        Assert.False(spawner.gameObject.activeSelf);
        Assert.Equal(spawned, spawner.GetEmittedObjects().Count);
    }

    [Fact]
    public void LiftDoorClosesAndOpensOnTheLiftsEventsOnlyWithTheLiftNearby()
    {
        TestWorld.Reset();
        GameObject lift = new GameObject("Lift");
        // The lift is 20 units from the door at the origin, too far for OPEN_DOOR to act.
        lift.transform.position = new Vector3(0, 0, 20);
        GameObject door = LiftDoor(lift);
        TestWorld.Frames(1);

        // Recorded open at first: the lift's CLOSE_DOOR comes first, then an OPEN_DOOR far away does nothing.
        SendCustomEvent(lift, "CLOSE_DOOR");
        SendCustomEvent(lift, "OPEN_DOOR");
        TestWorld.Frames(12);
        Assert.Equal(0f, door.transform.position.y, 3);

        // Moved to 4 units away, the lift's same event now raises the door to y 3 within the 1.2 s
        // waited.
        lift.transform.position = new Vector3(0, 0, 4);
        SendCustomEvent(lift, "OPEN_DOOR");
        TestWorld.Frames(12);
        Assert.Equal(3f, door.transform.position.y, 3);
    }

    [Fact]
    public void LiftButtonOutsideOpensTheLiftDoorWhenThePlayerInItsAreaPressesUseFacingTheButton()
    {
        TestWorld.Reset();
        GameObject lift = new GameObject("Lift");
        lift.transform.position = new Vector3(0, 0, 2);
        GameObject door = LiftDoor(lift);
        GameObject area = new GameObject("TriggerArea");
        GameObject button = new GameObject("Button");
        // The player stays at the origin unrotated; the button is 3 ahead on +z and 1 up, and the
        // lift is 2 ahead.
        button.transform.position = new Vector3(0, 1, 3);
        TestWorld.Place<Lift_Button_Outside_Component>("Lift_Button_Outside", s => { s.TriggerArea = area; s.Button = button; s.Lift = lift; s.LiftTarget = door; });
        Collider player = new GameObject("Player").AddComponent<Collider>();
        player.gameObject.layer = 8;
        ControllerManager.Button use = ControllerManager.GetButton(ControllerManager.ButtonType.Use);
        TestWorld.Frames(1);
        // The door is closed first, so any later opening shows as y 3.
        SendCustomEvent(lift, "CLOSE_DOOR");
        TestWorld.Frames(12);

        // Pressed before entering: nothing. Inside and facing the button: the door opens.
        use.SetState(TouchPhase.Began);
        // The entry comes after the first press, and the assert one frame later shows that press
        // was not taken.
        area.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(1);
        Assert.Equal(0f, door.transform.position.y, 3);
        use.SetState(TouchPhase.Began);
        TestWorld.Frames(12);
        Assert.Equal(3f, door.transform.position.y, 3);

        // Leaving the area sets the use button back to Disabled within 3 frames.
        area.SendMessage("OnTriggerExit", player);
        TestWorld.Frames(3);
        Assert.Equal(UseButtonUpdater.UseButtonState.Disabled, UseButtonUpdater.Visible);
    }

    [Fact]
    public void ToggleHOTWeenOpensOnMessageOnAndClosesAutomatically()
    {
        TestWorld.Reset();
        GameObject gate = new GameObject("Gate");
        HOTweenComponent tweens = gate.AddComponent<HOTweenComponent>();
        tweens.generatedTweeners.Add(Paused(gate.transform, "ON", new Vector3(0, 3, 0)));
        tweens.generatedTweeners.Add(Paused(gate.transform, "OFF", Vector3.zero));
        Portal portal = new GameObject("Portal").AddComponent<Portal>();
        Renderer field = new GameObject("Field").AddComponent<MeshRenderer>();
        Toggle_HOTWeen_Component toggle = TestWorld.Place<Toggle_HOTWeen_Component>("Toggle", s =>
        {
            s.OnOffHOTWeen = tweens;
            s.Portals = new[] { portal };
            s.ShowHideRenderers = new[] { field };
            s.AutomaticClose = true;
            s.CloseAfter = 2f;
        });
        TestWorld.Frames(1);

        SendCustomEvent(toggle.gameObject, "MESSAGE_ON");
        // 1.2 s after MESSAGE_ON, the gate is up, the portal is open and the field renderer is
        // hidden.
        TestWorld.Frames(12);
        Assert.Equal(3f, gate.transform.position.y, 3);
        Assert.True(portal.InOpened());
        Assert.False(field.enabled);

        // 4.4 s after MESSAGE_ON, beyond the 2 s CloseAfter plus the 1 s tween, the gate is down,
        // the portal is closed and the field is shown.
        TestWorld.Frames(32);
        Assert.Equal(0f, gate.transform.position.y, 3);
        Assert.False(portal.InOpened());
        Assert.True(field.enabled);

        // Closed by hand before the timer runs out: the expiring timer leaves the gate shut.
        toggle.CloseAfter = 4f;
        SendCustomEvent(toggle.gameObject, "MESSAGE_ON");
        TestWorld.Frames(12);
        SendCustomEvent(toggle.gameObject, "MESSAGE_OFF");
        TestWorld.Frames(12);
        // With CloseAfter at 4, the close by hand comes at 1.2 s, and sampling every frame from
        // 2.4 s to 5.4 s spans the 4 s expiry; the highest y seen must stay 0.
        float highest = 0f;
        for (int i = 0; i < 30; i++)
        {
            TestWorld.Frames(1);
            highest = Mathf.Max(highest, gate.transform.position.y);
        }
        Assert.Equal(0f, highest, 3);
    }
}
