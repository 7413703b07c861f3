/*
 * Exercises the time manager, the material-pair impact table, light map version switching and
 * blending, the animation transition helpers, XML serialization, assembly ordering and the trigger
 * sensor, each test rebuilding its scene through TestWorld.Reset before placing objects. Small
 * helpers build the shared fixtures: clips of an exact length, a metal barrel with a metal-on-wood
 * table entry, a wood floor collision, a sensor with ten uses, a player collider and a disabled
 * emitter. Time moves only through TestWorld.Frames, and the frame counts in the comments imply
 * 0.1 s of real time per frame, so waits and ramps are checked as counts of frames. Collisions and
 * trigger contacts are delivered with SendMessage rather than through physics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>A graph's receiver of the "CustomEvent" message.</summary>
public class EventLog : MonoBehaviour
{
    /// <summary>
    /// Event names are appended in arrival order, so the tests read the last entry to see the most
    /// recent message.
    /// </summary>
    public List<string> m_Names = new List<string>();

    /// <summary>
    /// Private is enough because Unity's SendMessage finds a receiver by method name; this is how
    /// the graph object's custom events get recorded.
    /// </summary>
    void CustomEvent(uScriptCustomEvent.CustomEventData inEvent)
    {
        m_Names.Add(inEvent.EventName);
    }
}

/// <summary>Part 003_Pooling: time management, impact sounds and particles, light map versions, serialization.</summary>
public class PoolingTests
{
    static AudioClip Clip(string name, float seconds)
    {
        // A mono clip at 1000 samples per second with seconds × 1000 samples, so its length equals
        // the seconds given: Clip("Door", 2f) holds 2000 samples, 2 s.
        return AudioClip.Create(name, (int)(seconds * 1000), 1, 1000, false, false);
    }

    static AudioSource Sound(string name, float seconds)
    {
        // Each source gets its own fresh clip, because the time manager refuses clip-less sources
        // unless they are registered with the extra true argument.
        return TestWorld.Place<AudioSource>(name, s => s.clip = Clip(name, seconds));
    }

    static IEnumerator Then(IEnumerator wait, Action done)
    {
        // The wait runs to its end inside the caller's coroutine before done is called, so a test
        // can poll a flag to see when the wait finished.
        yield return wait;
        done();
    }

    // ---- TimeManager ----

    [Fact]
    public void SetTimeSpeedScalesWorldAudioAndKeepsPlayerObjectsAtPlayerSpeed()
    {
        TestWorld.Reset();
        TestWorld.Place<TimeManager>("Time");
        AudioSource world = Sound("Door", 2f), player = Sound("Breath", 2f);
        Animation anim = TestWorld.Place<Animation>("Hands");
        anim.AddClip(new AnimationClip { name = "Reload", length = 1f }, "Reload");
        TimeManager.RegisterWorldObject(world);
        TimeManager.RegisterPlayerObject(player);
        TimeManager.RegisterPlayerObject(anim["Reload"]);

        // Arguments as used throughout: world speed, player speed, then ramp time in real seconds,
        // where zero applies the change at once.
        TimeManager.SetTimeSpeed(0.5f, 1f, 0f);

        Assert.Equal(0.5f, Time.timeScale);
        // The physics step shrinks with the time scale, 0.01 at half speed, compared to five
        // decimal places.
        Assert.Equal(0.01f, Time.fixedDeltaTime, 5);
        // World sources take the world speed as pitch; the player source keeps pitch 1 because
        // audio pitch does not follow Time.timeScale.
        Assert.Equal(0.5f, world.pitch);
        Assert.Equal(1f, player.pitch);
        // The player animation runs at player ÷ world = 1 ÷ 0.5 = 2, so on the halved clock it
        // still plays at real speed.
        Assert.Equal(2f, anim["Reload"].speed);
    }

    [Fact]
    public void SpeedChangeRampsOverRealTime()
    {
        TestWorld.Reset();
        TestWorld.Place<TimeManager>("Time");

        TimeManager.SetTimeSpeed(0.5f, 1f, 1f);
        // The 1 s ramp is half done after five frames (0.5 s real), so the scale sits midway: 1 +
        // (0.5 − 1) × 0.5 = 0.75; fifteen frames pass its end and it settles at exactly 0.5.
        TestWorld.Frames(5);
        Assert.Equal(0.75f, Time.timeScale, 3);
        TestWorld.Frames(10);
        Assert.Equal(0.5f, Time.timeScale);
    }

    [Fact]
    public void HoldersAreReleasedAtTheirDeadlineOnTheNextSpeedChange()
    {
        TestWorld.Reset();
        TestWorld.Place<TimeManager>("Time");
        // The slow speed is set before registering, so both holds are counted under world 0.5 and
        // player 1.
        TimeManager.SetTimeSpeed(0.5f, 1f, 0f);
        AudioSource world = Sound("Door", 2f), player = Sound("Breath", 2f);
        // Both are held for 2.2 s: of game time for the world one, of player time for the other.
        TimeManager.RegisterWorldObject(world);
        TimeManager.RegisterPlayerObject(player);

        TestWorld.Frames(20);   // 1 s of game time, 2 s of player time (world 0.5, player 1)
        // The world source has 1 s of game time and the player source 2 s of player time, both
        // under 2.2, so both are still held and take the new pitches.
        TimeManager.SetTimeSpeed(0.25f, 1f, 0f);
        Assert.Equal(0.25f, world.pitch);
        Assert.Equal(1f, player.pitch);

        TestWorld.Frames(10);   // 0.25 s more of game time, now 1 s of player time
        // The world source now has 1.25 s of game time, still under 2.2, and follows to 0.5; the
        // player source has 3 s of player time, past its deadline, so it was released and keeps
        // pitch 1 instead of the new player speed 0.5.
        TimeManager.SetTimeSpeed(0.5f, 0.5f, 0f);
        Assert.Equal(0.5f, world.pitch);
        Assert.Equal(1f, player.pitch);
    }

    [Fact]
    public void CompensatedWaitsCountRealAndPlayerSeconds()
    {
        TestWorld.Reset();
        TimeManager time = TestWorld.Place<TimeManager>("Time");
        TimeManager.SetTimeSpeed(0.5f, 0.25f, 0f);
        bool worldDone = false, playerDone = false;
        // The world-compensated 1 s wait ends between frames 9 and 11, about one real second, even
        // though game time runs at half speed.
        time.StartCoroutine(Then(TimeManager.WaitForSecondsWorldCompensated(1f), () => worldDone = true));
        // Player 0.25 under world 0.5: one player second is 2 s of game time, 4 real seconds.
        time.StartCoroutine(Then(TimeManager.WaitForSecondsPlayerCompensated(1f), () => playerDone = true));

        TestWorld.Frames(9);
        Assert.False(worldDone);
        TestWorld.Frames(2);
        Assert.True(worldDone);
        // At 39 frames the player wait, about 40 frames long, is still running; two more frames
        // finish it.
        TestWorld.Frames(28);
        Assert.False(playerDone);
        TestWorld.Frames(2);
        Assert.True(playerDone);
    }

    [Fact]
    public void NonPositiveSpeedsAndClipLessSourcesAreRefused()
    {
        TestWorld.Reset();
        TestWorld.Place<TimeManager>("Time");
        AudioSource silent = TestWorld.Place<AudioSource>("Silent"), endless = TestWorld.Place<AudioSource>("Endless");

        // A zero world speed and a negative player speed are each ignored, leaving the time scale
        // at 1.
        TimeManager.SetTimeSpeed(0f, 1f, 0f);
        TimeManager.SetTimeSpeed(1f, -1f, 0f);
        Assert.Equal(1f, Time.timeScale);

        // The clip-less source registered plainly is refused and keeps pitch 1; the one registered
        // with true is accepted despite having no clip and follows the world speed.
        TimeManager.RegisterWorldObject(silent);
        TimeManager.RegisterWorldObject(endless, true);
        TimeManager.SetTimeSpeed(0.5f, 1f, 0f);
        Assert.Equal(1f, silent.pitch);
        Assert.Equal(0.5f, endless.pitch);
    }

    // ---- SoundParticleTable, SPTableItem, SPMaterialStatic/Dynamic ----

    static SPMaterialDynamic Barrel(AudioClip clip, GameObject particles)
    {
        // The table entry pairs metal with wood, holding one impact clip, the particle object only
        // when one is given, and empty arrays rather than null for the unused lists.
        TestWorld.Place<SPTableItem>("MetalOnWood", item =>
        {
            item.m_Material1 = SoundParticleTable.SoundID.Metal;
            item.m_Material2 = SoundParticleTable.SoundID.Wood;
            item.m_AudioClipsImapct = new[] { clip };
            item.m_AudioClipsMoving = new AudioClip[0];
            item.m_ParticleImpact = particles != null ? new[] { particles } : new GameObject[0];
            item.m_ParticleMoving = new GameObject[0];
        });
        GameObject barrel = new GameObject("Barrel");
        // Unity runs Awake and OnEnable of components added to an inactive object only when it is
        // activated, so those callbacks see the Metal material set before SetActive(true).
        barrel.SetActive(false);
        barrel.AddComponent<Rigidbody>();
        barrel.AddComponent<SPMaterialDynamic>().m_MaterialID = SoundParticleTable.SoundID.Metal;
        barrel.SetActive(true);
        return barrel.GetComponent<SPMaterialDynamic>();
    }

    static Collision HitFloor(float speed)
    {
        Collider floor = TestWorld.Place<Collider>("Floor");
        floor.gameObject.AddComponent<SPMaterialStatic>().m_MaterialID = SoundParticleTable.SoundID.Wood;
        // The relative velocity points straight down at the given speed, with one upward-facing
        // contact at (1, 0, 0); the impact test checks that particles appear at this point.
        return new Collision(floor, new Vector3(0f, -speed, 0f), new ContactPoint(new Vector3(1f, 0f, 0f), Vector3.up));
    }

    [Fact]
    public void ImpactOnAMaterialPlaysTheTableSoundAndParticles()
    {
        TestWorld.Reset();
        AudioClip clank = Clip("Clank", 1f);
        GameObject sparks = TestWorld.Place<ParticleSystem>("Sparks").gameObject;
        SPMaterialDynamic barrel = Barrel(clank, sparks);
        var emitted = new ParticleSystem.Particle[10];

        barrel.SendMessage("OnCollisionEnter", HitFloor(0f));   // a resting contact
        // The zero-speed hit emits no spark; the particle system is looked up under the table
        // entry object, where the impact particles are expected to live.
        Assert.Equal(0, GameObject.Find("MetalOnWood").GetComponentInChildren<ParticleSystem>().GetParticles(emitted));
        barrel.SendMessage("OnCollisionEnter", HitFloor(2f));

        // The impact sound plays on a temporary object found by its name, using the table clip at
        // full volume for this speed-2 hit.
        GameObject sound = GameObject.Find("_TempSound");
        Assert.Same(clank, sound.audio.clip);
        Assert.True(sound.audio.isPlaying);
        Assert.Equal(1f, sound.audio.volume, 3);
        Assert.Equal(1, GameObject.Find("MetalOnWood").GetComponentInChildren<ParticleSystem>().GetParticles(emitted));
        Assert.True(Vector3.Distance(new Vector3(1f, 0f, 0f), emitted[0].position) <= 0.1f);   // at the contact
        TestWorld.Frames(11);   // destroyed at 1.05 x the clip length
        // Eleven frames, 1.1 s, pass the 1.05 s lifetime that a 1 s clip gives, so the temporary
        // object is gone.
        Assert.Null(GameObject.Find("_TempSound"));
    }

    [Fact]
    public void SoftOrRepeatedImpactsMakeNoSound()
    {
        TestWorld.Reset();
        SPMaterialDynamic barrel = Barrel(Clip("Clank", 1f), null);

        // A hit at speed 0.1 is too soft to make a sound.
        barrel.SendMessage("OnCollisionEnter", HitFloor(0.1f));
        Assert.Null(GameObject.Find("_TempSound"));
        barrel.SendMessage("OnCollisionEnter", HitFloor(2f));
        // Renaming the first temporary sound hides it from Find, so the lookup after the repeated
        // hit can only see a new one.
        GameObject.Find("_TempSound").name = "First";
        barrel.SendMessage("OnCollisionEnter", HitFloor(2f));
        // An identical second hit straight after the first makes no new sound.
        Assert.Null(GameObject.Find("_TempSound"));
    }

    // ---- LightMapManipulator, LightMapRegion, LightProbeManipulator ----

    [Fact]
    public void RegionSwitchesAndBlendsLightMapVersions()
    {
        TestWorld.Reset();
        Texture2D[] far = { new Texture2D(4, 4), new Texture2D(4, 4) }, near = { new Texture2D(4, 4), new Texture2D(4, 4) };
        // One light map slot holding version 0's textures and a two-coefficient probe set at zero;
        // the region swaps and blends into these globals.
        LightmapSettings.lightmaps = new[] { new LightmapData { lightmapFar = far[0], lightmapNear = near[0] } };
        LightmapSettings.lightProbes = new LightProbes { coefficients = new float[] { 0f, 0f } };
        Shader diffuse = Shader.Find("Diffuse"), lightMax2 = Shader.Find("LightMax/Diffuse2");
        // Materials using Diffuse can be moved to a LightMax shader; only slot 1 of the five is
        // filled, and it is the one the wall receives while this region has two versions marked
        // for blending.
        TestWorld.Place<LightMapManipulator>("LightMax", m => m.m_Shaders.Add(new LightMapManipulator.ShaderHolder
        {
            m_SourceShaders = new List<string> { "Diffuse" },
            m_LightMaxShaders = new Shader[] { null, lightMax2, null, null, null },
        }));
        MeshRenderer wall = TestWorld.Place<MeshRenderer>("Wall", r => { r.sharedMaterial = new Material(diffuse); r.lightmapIndex = 0; });
        Light day = TestWorld.Place<Light>("Day", l => { l.flare = new Flare(); l.intensity = 2f; });
        Light night = TestWorld.Place<Light>("Night", l => l.flare = new Flare());
        // Group 0 is the day light plus the wall renderer and group 1 the night light; version 0
        // turns on group 0 and version 1 group 1, and each version has its own built wall textures
        // and probe coefficients.
        LightMapRegion region = TestWorld.Place<LightMapRegion>("Hall", r =>
        {
            r.m_LightGroups.Add(new LightMapRegion.LightHolder { m_Lights = { day }, m_Renderers = { wall } });
            r.m_LightGroups.Add(new LightMapRegion.LightHolder { m_Lights = { night } });
            r.m_LightMapVersionDefinitions.Add(new LightMapRegion.LightMapVersionDefinition { m_WantBlendThis = true, m_LightGroupCombination = new List<int> { 0 } });
            r.m_LightMapVersionDefinitions.Add(new LightMapRegion.LightMapVersionDefinition { m_WantBlendThis = true, m_LightGroupCombination = new List<int> { 1 } });
            var info = new LightMapManipulator.LightMapVersionInfo { m_MeshRenderers = { wall } };
            info.m_LightMapVersions.Add(new LightMapManipulator.LightMapVersionInfo.LightMapTextures(far[0], near[0]));
            info.m_LightMapVersions.Add(new LightMapManipulator.LightMapVersionInfo.LightMapTextures(far[1], near[1]));
            r.m_BuiltLightMapVersions.Add(info);
            r.m_BuiltLightProbeVersions.Add(new LightProbeManipulator.LightProbeInfoVersions { m_Coefficients = new float[] { 1f, 0f } });
            r.m_BuiltLightProbeVersions.Add(new LightProbeManipulator.LightProbeInfoVersions { m_Coefficients = new float[] { 0f, 1f } });
        });
        // Placing the region alone already moves the wall onto the blend shader.
        Assert.Same(lightMax2, wall.sharedMaterial.shader);

        // Switching outright to version 1 copies its textures into slot 0, restores the wall's
        // Diffuse shader, loads probes [0, 1], lights only group 1 and disables the renderer
        // listed in group 0.
        region.SetVersion(1);
        Assert.Same(far[1], LightmapSettings.lightmaps[0].lightmapFar);
        Assert.Same(near[1], LightmapSettings.lightmaps[0].lightmapNear);
        Assert.Same(diffuse, wall.sharedMaterial.shader);
        Assert.Equal(new float[] { 0f, 1f }, LightmapSettings.lightProbes.coefficients);
        Assert.False(day.enabled);
        Assert.True(night.enabled);
        Assert.False(wall.enabled);

        // Blending version 0 in at weight 0.25 brings back the blend shader with _Weight0 = 0.25,
        // gives probes [0.25, 1], matching 0.25 × [1, 0] added to the current [0, 1], and relights
        // the day light at 0.25 × 2 = 0.5 intensity.
        region.SetWeight(0, 0.25f);
        Assert.Same(lightMax2, wall.sharedMaterial.shader);
        Assert.Equal(0.25f, wall.sharedMaterial.GetFloat("_Weight0"));
        Assert.Equal(new float[] { 0.25f, 1f }, LightmapSettings.lightProbes.coefficients);
        Assert.True(day.enabled);
        Assert.Equal(0.5f, day.intensity);

        // A region with no version to blend keeps its materials' own shader.
        MeshRenderer floor = TestWorld.Place<MeshRenderer>("Floor", r => { r.sharedMaterial = new Material(diffuse); r.lightmapIndex = 0; });
        LightMapRegion cellar = TestWorld.Place<LightMapRegion>("Cellar", r =>
        {
            // m_WantBlendThis is left false on this only definition.
            r.m_LightMapVersionDefinitions.Add(new LightMapRegion.LightMapVersionDefinition { m_LightGroupCombination = new List<int>() });
            var info = new LightMapManipulator.LightMapVersionInfo { m_MeshRenderers = { floor } };
            info.m_LightMapVersions.Add(new LightMapManipulator.LightMapVersionInfo.LightMapTextures(far[0], near[0]));
            r.m_BuiltLightMapVersions.Add(info);
        });
        cellar.SetWeight(0, 0.5f);
        Assert.Same(diffuse, floor.sharedMaterial.shader);
    }

    // ---- HumanDefs ----

    [Fact]
    public void TransitionStatesAreTheAnimationsOwnStatesOnTheirLayer()
    {
        TestWorld.Reset();
        Animation zombie = TestWorld.Place<Animation>("Zombie");
        AnimationClip fall = new AnimationClip { name = "Fall", length = 1f };
        zombie.AddClip(fall, "Fall");
        // Clip info for reaching Prone with three timing values and the Fall clip; the asserts
        // show the second value, 0.3, becomes the cross-fade target.
        var clips = new HumanDefs.TransitionClipInfo(HumanDefs.HumanState.Prone, 0.1f, 0.3f, 0.5f, new HumanDefs.SubState(), fall);

        // Building the state info binds each clip to the Animation's own state of that name and
        // moves that state onto the given layer.
        var states = new HumanDefs.TransitionStateInfo(clips, zombie, HumanDefs.Layers.Transition);

        Assert.Same(zombie["Fall"], states.m_TransitionStates[0].m_AnimationState);
        Assert.Equal((int)HumanDefs.Layers.Transition, zombie["Fall"].layer);
        Assert.Equal(0.3f, states.m_CrossFadeTo);
    }

    // ---- Serialization, Assemblies ----

    [Fact]
    public void SerializationRoundTripsThroughXml()
    {
        var version = new LightMapRegion.LightMapVersionDefinition { m_WantBlendThis = true, m_LightGroupCombination = new List<int> { 2, 0 } };

        // A full round trip through the XML text; the list keeps its order 2, 0.
        var back = Serialization.Deserialize<LightMapRegion.LightMapVersionDefinition>(Serialization.Serialize(version));

        Assert.True(back.m_WantBlendThis);
        Assert.Equal(new List<int> { 2, 0 }, back.m_LightGroupCombination);
        // Text carrying a DOCTYPE with an entity declaration is refused with
        // InvalidOperationException instead of being read.
        Assert.Throws<InvalidOperationException>(() => Serialization.Deserialize<LightMapRegion.LightMapVersionDefinition>("<!DOCTYPE x [<!ENTITY e \"e\">]><LightMapVersionDefinition/>"));
    }

    [Fact]
    public void AssembliesComeAfterTheUnsignedOnesTheyReference()
    {
        var list = new List<System.Reflection.Assembly>();

        // Collecting from the game assembly puts it last, after the assemblies it references,
        // UnityEngine's among them.
        Assemblies.CollectAllAssemblies(typeof(TimeManager).Assembly, list);

        Assert.Same(typeof(TimeManager).Assembly, list[list.Count - 1]);
        Assert.Contains(typeof(GameObject).Assembly, list);
    }

    // ---- TriggerSensor, TriggerManager, EmitterBase ----

    static TriggerSensor Sensor(TriggerSensor.Regime regime, Action<TriggerSensor> links)
    {
        // Every sensor starts with ten uses; links runs afterwards, so a test can lower that count
        // inside it.
        return TestWorld.Sensor("Sensor", regime, s =>
        {
            s.m_TriggerCount = 10;
            links(s);
        });
    }

    static Collider Player()
    {
        Collider player = TestWorld.Place<Collider>("Player");
        // Layer 8 is the one the sensors react to: the crate left on the default layer is ignored
        // in the on-at-start test.
        player.gameObject.layer = 8;
        return player;
    }

    static EmitterBase Emitter(int count)
    {
        GameObject zombie = new GameObject("Zombie");
        zombie.transform.position = new Vector3(0f, -100f, 0f);
        // The emitter is placed disabled so only the sensor turns it on; its prefab is a plain
        // object set far below the origin.
        return TestWorld.Place<EmitterBase>("Spawner", e => { e.m_Prefab = zombie; e.m_Count = count; e.enabled = false; });
    }

    [Fact]
    public void OnOffSensorSwitchesLinksOnWhilePlayerIsInside()
    {
        TestWorld.Reset();
        TestWorld.Place<TimeManager>("Time");
        Light lamp = TestWorld.Place<Light>("Lamp");
        AudioSource hum = Sound("Hum", 5f);
        EmitterBase spawner = Emitter(2);
        uScriptCode graph = TestWorld.Place<uScriptCode>("Graph");
        EventLog events = graph.gameObject.AddComponent<EventLog>();
        TriggerSensor sensor = Sensor(TriggerSensor.Regime.OnOff, s =>
        {
            s.m_Lights = new[] { lamp };
            s.m_Audio = new[] { hum };
            s.m_EmitterHolder.m_Emitters = new[] { spawner };
            s.m_uScriptObjects = new[] { graph };
        });
        Collider player = Player();
        // With no one inside, the two opening frames leave the lamp off.
        TestWorld.Frames(2);
        Assert.False(lamp.enabled);

        // Checks every link at once: lamp, hum and emitter follow the state, one spawned object
        // exists in both states, and the graph's last custom event names the state.
        void Switched(bool on)
        {
            Assert.Equal(on, lamp.enabled);
            Assert.Equal(on, hum.isPlaying);
            Assert.Equal(on, spawner.enabled);
            Assert.Single(spawner.GetEmittedObjects());
            Assert.Equal(on ? "MESSAGE_ON" : "MESSAGE_OFF", events.m_Names[events.m_Names.Count - 1]);
        }

        sensor.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(3);
        Switched(true);
        sensor.SendMessage("OnTriggerExit", player);
        // The off state is checked only after twenty frames of leaving.
        TestWorld.Frames(20);
        Switched(false);
    }

    [Fact]
    public void OneShotSensorFiresItsLinksOnlyOnTheFirstEntry()
    {
        TestWorld.Reset();
        EmitterBase spawner = Emitter(3);
        Animation gate = TestWorld.Place<Animation>("Gate");
        gate.AddClip(new AnimationClip { name = "Open", length = 1f }, "Open");
        TriggerSensor sensor = Sensor(TriggerSensor.Regime.OneShot, s =>
        {
            s.m_EmitterHolder.m_Emitters = new[] { spawner };
            s.m_Animation = new[] { gate };
        });
        Collider player = Player();

        // The first entry opens the gate and spawns all three; twelve frames after leaving, the 1
        // s clip has finished.
        sensor.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(2);
        Assert.True(gate.isPlaying);
        Assert.Equal(3, spawner.GetEmittedObjects().Count);
        sensor.SendMessage("OnTriggerExit", player);
        TestWorld.Frames(12);

        // A second entry changes nothing: the gate stays still, nothing more spawns and the
        // emitter is off.
        sensor.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(2);
        Assert.False(gate.isPlaying);
        Assert.Equal(3, spawner.GetEmittedObjects().Count);
        Assert.False(spawner.enabled);
    }

    [Fact]
    public void DirectionSensorPlaysForwardOnEntryAndBackOnLeave()
    {
        TestWorld.Reset();
        Animation door = TestWorld.Place<Animation>("Door");
        door.AddClip(new AnimationClip { name = "Slide", length = 1f }, "Slide");
        TriggerSensor sensor = Sensor(TriggerSensor.Regime.Direction, s => s.m_Animation = new[] { door });
        Collider player = Player();
        TestWorld.Frames(12);   // enabling the sensor plays the door back from its end

        // Six frames after entry the one-second slide stands at 0.5 s.
        sensor.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(6);
        Assert.Equal(0.5f, door["Slide"].time, 3);

        // Leaving reverses the clip in place at speed -1 rather than jumping to an end.
        sensor.SendMessage("OnTriggerExit", player);
        TestWorld.Frames(3);
        Assert.Equal(-1f, door["Slide"].speed);
        Assert.Equal(0.4f, door["Slide"].time, 3);
    }

    [Fact]
    public void SpeedSensorScalesLightRangeAndEmitterVelocityByPlayerDistanceUntilHeLeaves()
    {
        TestWorld.Reset();
        Light lamp = TestWorld.Place<Light>("Lamp");
        ParticleEmitter smoke = TestWorld.Place<ParticleEmitter>("Smoke", e => e.worldVelocity = new Vector3(0f, 2f, 0f));
        TriggerSensor sensor = Sensor(TriggerSensor.Regime.Speed, s =>
        {
            // The player's offset inside this scaled box sets the factor applied to the links.
            s.transform.localScale = new Vector3(4f, 2f, 10f);
            s.m_Lights = new[] { lamp };
            s.m_Particle = new[] { smoke };
        });
        Collider player = Player();
        player.transform.position = new Vector3(2.5f, 0f, 0f);

        sensor.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(1);
        Assert.True(lamp.enabled);
        // At x = 2.5 the factor is 0.9: a light's default range of 10 becomes 9 and the smoke's
        // upward velocity of 2 becomes 1.8.
        Assert.Equal(9f, lamp.range, 3);
        Assert.Equal(1.8f, smoke.worldVelocity.y, 3);
        player.transform.position = new Vector3(4f, 0f, 0f);   // speed 0.432
        TestWorld.Frames(1);
        // Moving to x = 4 gives factor 0.432, so the velocity is 2 × 0.432 = 0.864.
        Assert.Equal(0.864f, smoke.worldVelocity.y, 3);

        // Leaving switches the lamp off within one frame.
        sensor.SendMessage("OnTriggerExit", player);
        TestWorld.Frames(1);
        Assert.False(lamp.enabled);
    }

    [Fact]
    public void SensorOnAtStartIgnoresOtherLayersAndGoesWhenItsCountIsUsed()
    {
        TestWorld.Reset();
        Light lamp = TestWorld.Place<Light>("Lamp");
        TriggerSensor sensor = Sensor(TriggerSensor.Regime.OnOff, s =>
        {
            s.m_Lights = new[] { lamp };
            // On at start inverts the links, and a single use means the sensor removes itself once
            // that use is spent.
            s.m_IsOnAtStart = true;
            s.m_TriggerCount = 1;
        });
        Collider crate = TestWorld.Place<Collider>("Crate"), player = Player();
        TestWorld.Frames(1);
        Assert.True(lamp.enabled);

        // The crate is on the default layer, so its entry leaves the lamp on.
        sensor.SendMessage("OnTriggerEnter", crate);
        TestWorld.Frames(1);
        Assert.True(lamp.enabled);
        // The player's entry turns the inverted lamp off; leaving turns it back on and, the single
        // use spent, removes the sensor's TriggerSensor and Collider.
        sensor.SendMessage("OnTriggerEnter", player);
        TestWorld.Frames(1);
        Assert.False(lamp.enabled);

        sensor.SendMessage("OnTriggerExit", player);
        TestWorld.Frames(1);
        Assert.True(lamp.enabled);
        Assert.Null(sensor.GetComponent<TriggerSensor>());
        Assert.Null(sensor.GetComponent<Collider>());
    }
}
