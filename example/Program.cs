/*
 * Drives the project's components through a fixed run of scenarios, one after another in Main:
 * start-up screens, a trigger lamp at half world speed, a zombie agent, an emitter-driven battle
 * with a level script, a door tween, objectives with speech, message and cut-scene, and the player
 * nodes. Each section builds GameObjects, fills their fields, steps time with Time.Step and logs
 * the state that results. Objects that need their fields before Awake/OnEnable are created
 * inactive, filled, then activated. Later sections rely on the TimeManager and Player made early
 * on, and world speed is put back to 1 after the lamp section.
 */
using UnityEngine;

/// <summary>
/// The start: plays the host's part. It builds a small level from code (GameObjects with the project's components
/// and their inspector values), runs frames, plays the physics part by sending trigger messages, and prints what
/// the project's code logs.
/// </summary>
public static class Program
{
    /// <summary>
    /// Each step is passed 0.1, so Frames(12) passes 1.2 in total and Frames(40) passes 4.
    /// </summary>
    static void Frames(int count)
    {
        for (int frame = 0; frame < count; frame++) Time.Step(0.1f);
    }

    /// <summary>
    /// The child UILabel is needed because the OBB screen's captions are read back with
    /// GetComponentInChildren&lt;UILabel&gt;().
    /// </summary>
    static UIButton Button(string name)
    {
        var button = new GameObject(name).AddComponent<UIButton>();
        new GameObject(name + "Label").AddComponent<UILabel>().transform.SetParent(button.transform);
        return button;
    }

    public static void Main()
    {
        // Start-up screens: the OBB download screen asks for the missing data file; the FPS label; the free-to-play switch.
        string obbPath = GooglePlayDownloader.GetMainOBBPath_ifNoExist(GooglePlayDownloader.GetExpansionFilePath());
        // Removes any file at the expected OBB path, so the screen starts from the missing-data
        // case its captions are logged for.
        if (System.IO.File.Exists(obbPath)) System.IO.File.Delete(obbPath);
        var screenObject = new GameObject("OBBScreen");
        // Kept inactive until every field is filled, so the screen's Awake/OnEnable see them all
        // when SetActive(true) runs.
        screenObject.SetActive(false);
        var screen = screenObject.AddComponent<CustomOBBDownloader>();
        screen.m_LoadingScreen = new GameObject("LoadingScreen");
        screen.m_StatusLabel = new GameObject("Status").AddComponent<UILabel>();
        screen.m_ProgressBar = new GameObject("ProgressBar").AddComponent<UISlider>();
        screen.m_ProgressBarLabel = new GameObject("ProgressLabel").AddComponent<UILabel>();
        screen.m_StartButton = Button("Start");
        screen.m_ExitButton = Button("Exit");
        screen.m_CancelButton = Button("Cancel");
        screen.m_Stretch = screenObject.AddComponent<UIStretch>();
        screenObject.SetActive(true);
        Time.Step(0.02f);
        // The status text may contain CRLF breaks; replacing them with spaces keeps the log entry
        // on one line.
        Debug.Log("OBB screen: " + screen.m_StatusLabel.text.Replace("\r\n", " ") + " [" + screen.m_StartButton.GetComponentInChildren<UILabel>().text
            + "/" + screen.m_ExitButton.GetComponentInChildren<UILabel>().text + "]");
        Object.Destroy(screenObject);
        var fpsLabel = new GameObject("FPSLabel").AddComponent<UILabel>();
        var fpsCounter = new GameObject("FPSCounter");
        fpsCounter.SetActive(false);
        fpsCounter.AddComponent<ShowFPS>().m_UILabel = fpsLabel;
        fpsCounter.SetActive(true);
        // Twenty steps of 1/30 each, i.e. 30 frames per second for about two thirds of a second,
        // before the label is read.
        for (int frame = 0; frame < 20; frame++) Time.Step(1f / 30f);
        Debug.Log("FPS label: " + fpsLabel.text);
        var premiumShop = new GameObject("PremiumShop");
        var deleterObject = new GameObject("FreeToPlayDeleter");
        deleterObject.SetActive(false);
        var deleter = deleterObject.AddComponent<FreeToPlayVSPremium_Deleter>();
        deleter.m_GameObjectToDelete = new[] { premiumShop };
        deleter.m_ReactWhen = FreeToPlayVSPremium_Deleter.Reaction.FreeToPlay;
        deleterObject.SetActive(true);
        Time.Step(0.02f);
        // Unity's overloaded == reports a destroyed object as null, so this shows "deleted" once
        // the deleter has destroyed it, even though premiumShop still holds the reference.
        Debug.Log("Free to play: PremiumShop " + (premiumShop == null ? "deleted" : "kept"));

        // Part 003: the TimeManager of the level.
        new GameObject("TimeManager", typeof(TimeManager));

        // The player, built from the project's classes.
        var player = new GameObject("Player", typeof(vp_FPSPlayer), typeof(vp_FPSController), typeof(BulletTime));
        new GameObject("Camera", typeof(vp_FPSCamera)).transform.SetParent(player.transform);
        var inventory = player.AddComponent<PlayerInventory>();
        inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder { m_WeaponID = WeaponDefs.WeaponID.Hands, m_Enabled = true });
        player.AddComponent<PlayerStatus>();
        var playerCollider = player.AddComponent<Collider>();
        player.layer = 8;   // PhysX.LayerMask.Player
        player.transform.position = new Vector3(0f, 0f, 6f);
        // A static event: the handler stays subscribed for the rest of the run.
        PlayerStatus.OnDeath += () => Debug.Log("Player died at game time " + Time.time);

        // Part 003: a trigger volume switches a lamp and a hum while the player is inside, at the world's speed.
        var lamp = new GameObject("Lamp").AddComponent<Light>();
        var hum = new GameObject("Hum").AddComponent<AudioSource>();
        // 3 * 44100 = 132300 samples of one channel at 44100 Hz, i.e. 3 s, with the two flags (3D,
        // stream) off.
        hum.clip = AudioClip.Create("Hum", 3 * 44100, 1, 44100, false, false);
        var trigger = new GameObject("LampTrigger");
        trigger.SetActive(false);   // inspector values first, then Awake/OnEnable, as a scene load does
        trigger.AddComponent<Collider>();
        var sensor = trigger.AddComponent<TriggerSensor>();
        sensor.m_Type = TriggerSensor.Regime.OnOff;
        sensor.m_TriggerCount = 2;
        sensor.m_Lights = new[] { lamp };
        sensor.m_Audio = new[] { hum };
        sensor.m_EmitterHolder = new TriggerSensor.EmitterHolder { m_Emitters = new EmitterBase[0] };
        // The chained assignment makes both fields share the same empty array instance.
        sensor.m_MusicChangers = sensor.m_Others = new OneShotMonoBehaviour[0];
        sensor.m_Animation = new Animation[0];
        sensor.m_Particle = new ParticleEmitter[0];
        sensor.m_ParticleSystem = new ParticleSystem[0];
        sensor.m_uScriptObjects = new uScriptCode[0];
        trigger.SetActive(true);
        // The first argument is logged below as the world speed next to Time.timeScale. The
        // matching call after the lamp test restores 1 so the later sections run at normal speed.
        TimeManager.SetTimeSpeed(0.5f, 1f, 0f);
        Frames(2);
        Debug.Log("World speed 0.5: Time.timeScale " + Time.timeScale + "; player outside: lamp on " + lamp.enabled + ", hum playing " + hum.isPlaying);
        // The trigger callbacks are invoked by message in place of a physics contact, with the
        // player's collider as the other collider.
        trigger.SendMessage("OnTriggerEnter", playerCollider);
        Frames(2);
        Debug.Log("Player inside: lamp on " + lamp.enabled + ", hum playing " + hum.isPlaying + " at pitch " + hum.pitch);
        trigger.SendMessage("OnTriggerExit", playerCollider);
        Frames(2);
        Debug.Log("Player left: lamp on " + lamp.enabled + ", hum playing " + hum.isPlaying);
        TimeManager.SetTimeSpeed(1f, 1f, 0f);

        // Part 001: a zombie with its Behave agent gets up, chases the player, faces it and attacks.
        var zombie = new GameObject("Zombie");
        // A yaw of 90° points the zombie's forward along +X, while the player stands at (0, 0, 6),
        // so any turn toward the player shows up in the logged forward vector.
        zombie.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        var zombieAnim = zombie.AddComponent<Animation>();
        foreach (string clip in new[] { "Attack", "Jump", "Scream", "StandUP", "HandlePOI" })
            zombieAnim.AddClip(new AnimationClip { length = 0.3f }, clip);
        var zombieAgent = zombie.AddComponent<ZombieMeleeAgent>();
        zombieAgent.target = player.transform;
        zombieAgent.lying = true;
        for (int frame = 1; frame <= 40; frame++)
        {
            Time.Step(0.1f);
            // Array.Find with the IsPlaying method group returns the first of StandUP and Attack
            // that is playing, or null.
            string playing = System.Array.Find(new[] { "StandUP", "Attack" }, zombieAnim.IsPlaying);
            // Logs every 8th frame (0.8 of stepped time) and every frame in which one of those two
            // clips is playing.
            if (frame % 8 == 0 || playing != null)
                Debug.Log("Zombie at " + zombie.transform.position + ", facing " + zombie.transform.forward + (playing != null ? ", " + playing : ""));
        }
        Object.Destroy(zombie);

        // World objects and a level script: an emitter's zombies start a battle, each death updates it, the last ends it.
        // Script_ZER03_04_Survive turns the force field off when the battle starts and the second wave on when it ends.
        var field = new GameObject("Field");
        var secondWave = new GameObject("SecondWave");
        // Starts inactive so that the level script turning it on is visible in the later log.
        secondWave.SetActive(false);
        var survive = new GameObject("Script_ZER03_04_Survive");
        // Kept inactive while its arrays are set, so the graph has them by the time Awake relays
        // to it.
        survive.SetActive(false);
        var levelScript = survive.AddComponent<Script_ZER03_04_Survive_Component>();
        levelScript.TurnOffField = new[] { field };
        levelScript.TurnOnSecondZombies = new[] { secondWave };
        survive.SetActive(true);
        var battle = new GameObject("BattleScript").AddComponent<uScript_OnBattleStateChanged>();
        battle.BattleStart += (o, e) => Debug.Log("Battle started with " + e.Combatants + " combatants");
        battle.BattleUpdate += (o, e) => Debug.Log("Combatants left: " + e.Combatants);
        battle.BattleEnd += (o, e) => Debug.Log("Battle ended");
        var spawner = new GameObject("Spawner").AddComponent<EmitterBase>();
        // The prefab is itself a scene object; Instantiate copies it together with its Destruction
        // component.
        spawner.m_Prefab = new GameObject("ZombiePrefab", typeof(Destruction));
        spawner.m_Count = 2;
        // Disabled so that EmitterBase.Update, which tops up to m_Count every m_Interval, never
        // runs. Only the 2 copies from DoOneShot are made, each registered with BattleManager.
        spawner.enabled = false;
        spawner.DoOneShot();
        Time.Step(0.1f);
        Debug.Log("ZER03_04: field active " + field.activeSelf);
        // ToArray copies the list, because GetEmittedObjects returns the emitter's own list and
        // prunes destroyed entries from it on each call. Iterating the copy stays valid while the
        // deaths happen.
        foreach (GameObject combatant in spawner.GetEmittedObjects().ToArray())
            combatant.GetComponent<Destruction>().ReceiveDamage(150f, Destruction.DamageType.Bullet, null);
        Time.Step(0.1f);
        Debug.Log("ZER03_04: second wave active " + secondWave.activeSelf + ", script active " + survive.activeSelf);
        // A door tween opens.
        var door = new GameObject("Door");
        var doorTweens = door.AddComponent<HOTweenComponent>();
        // Tweens position to (0, 3, 0) over 1 s. The false is PlugVector3's relative flag, so the
        // value is an absolute target.
        var openTween = Holoville.HOTween.HOTween.To(door.transform, 1f, new Holoville.HOTween.TweenParms()
            .Prop("position", new Holoville.HOTween.Plugins.PlugVector3(new Vector3(0f, 3f, 0f), false)));
        openTween.id = "Open";
        // Paused, and registered under the id "Open", so nothing moves until the toggle node
        // starts it by that id.
        openTween.Pause();
        doorTweens.generatedTweeners.Add(openTween);
        var toggleDoor = new uScriptAct_ToggleHOTween();
        toggleDoor.SetParent(door);
        toggleDoor.Finished += (o, e) => Debug.Log("Door open at " + door.transform.position);
        toggleDoor.TurnOn(new Component[] { doorTweens }, "Open", false);
        // 12 steps pass 1.2, more than the 1 s tween, so Finished can fire within this section.
        Frames(12);

        // Objectives, a voice line, a subtitle message and a cut-scene, driven as the level scripts drive them.
        new uScriptAct_UpdateObjective().In(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1, ObjectiveManager.ObjectiveState.InProgress, true);
        var speech = new uScriptAct_PlaySpeech();
        speech.FinishedPlaying += (o, e) => Debug.Log("Speech finished at " + Time.time);
        float speechDuration;
        speech.In("DAY00_001", null, out speechDuration);
        var hud = new GameObject("HUD", typeof(Camera));
        // Inactive until the camera and widget fields are filled, as in the other set-up blocks.
        hud.SetActive(false);
        hud.AddComponent<CameraProfileManager>().m_HUDCamera = hud.GetComponent<Camera>();
        hud.AddComponent<MessageManager>().m_Widgets = new Transform[] { hud.transform };
        hud.SetActive(true);
        new uScriptAct_DisplayMessage().In("DAY00_001", MessageManager.Widget.Center, Vector3.zero, new Vector3(0, 0.1f, 0), 4f);
        var cutsceneCamera = new GameObject("CutsceneCamera", typeof(Camera), typeof(Animation));
        cutsceneCamera.AddComponent<CameraBehavior>().enabled = false;
        var cutscene = new uScriptAct_Cutscene();
        cutscene.FinishedPlaying += (o, e) => Debug.Log("Cut-scene finished at " + Time.time);
        cutscene.Activate(new AnimationClip { name = "Intro", length = 2f });
        // 40 steps pass 4, more than the cut-scene clip's length of 2.
        Frames(40);
        new uScriptAct_UpdateObjective().In(ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1, ObjectiveManager.ObjectiveState.Finished, false);

        // The player nodes a level script calls: weapons, bullet time, damage over time, a reward, the next level.
        new uScriptAct_DeactivateAllWeapon().Deactivate();
        Debug.Log("Weapon in hand: " + PlayerStatus.Player.Camera.CurrentWeaponID + " (1 = hands)");
        new uScriptAct_BulletTime().Activate(1.0f);
        Frames(10);
        Debug.Log("Bullet time: world speed " + Time.timeScale + ", player speed " + TimeManager.PlayerTimeScale);
        new uScriptAct_ChangeHPinTime().StartHP(-40f, 5f, 0f, uScriptAct_ChangeHPinTime.DamageType.Radiation);
        Frames(40);
        Debug.Log("HP " + PlayerStatus.Player.GetHP() + ", world speed " + Time.timeScale);
        // An int cast to the enum type compiles and runs whether or not 501 names one of its
        // members.
        new uScriptAct_GiveReward().GiveReward((LevelLoaderData.Levels)501);
        Debug.Log("Gold bars: " + Unibiller.GetCurrencyBalance("goldbar"));
        new uScriptAct_ChangeLevel().Instant((LevelLoaderData.Levels)150);
        Time.Step(0.1f);
        // GameObject.Find only returns active objects, so this reports whether an active object
        // named Player remains after the change.
        Debug.Log("Loaded level " + Application.loadedLevel + ", player left: " + (GameObject.Find("Player") != null));
    }
}
