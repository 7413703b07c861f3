/*
 * Drives the graph action and event nodes as a graph would, calling their methods or subscribing
 * to their outputs and recording what fires, with world time advanced through Time.Step and
 * TestWorld.Frames. Small helpers give a disabled emitter that spawns only on DoOneShot, a child
 * attached under a parent, and a linear HOTween move to an absolute position. The recorded lists
 * check both which outputs fire and their order, while transforms and material values check the
 * effect in the world.
 */
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using Xunit;

/// <summary>The world-object nodes (battles, damage, portals, tweens, scripted movement, emitters, dissolve), driven as a graph drives them.</summary>
public class WorldNodeTests
{
    /// <summary>
    /// The emitter is disabled so it spawns only when DoOneShot is called; its prefab is a bare
    /// object.
    /// </summary>
    private static EmitterBase Spawner(int count)
    {
        GameObject zombie = new GameObject("Zombie");
        EmitterBase emitter = new GameObject("Spawner").AddComponent<EmitterBase>();
        emitter.m_Prefab = zombie;
        emitter.m_Count = count;
        emitter.enabled = false;
        return emitter;
    }

    private static GameObject Child(string name, GameObject parent)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    private static Tweener Move(Transform target, Vector3 to, float duration)
    {
        // A linear position tween to an absolute point, since PlugVector3's false turns off
        // relative movement.
        return HOTween.To(target, duration, new TweenParms().Prop("position", new PlugVector3(to, false)).Ease(EaseType.Linear));
    }

    [Fact]
    public void ABattleStartsWhenAnEmitterSpawnsCombatantsEachDeathUpdatesItAndTheLastEndsIt()
    {
        TestWorld.Reset();
        uScript_OnBattleStateChanged battle = new GameObject("Battle").AddComponent<uScript_OnBattleStateChanged>();
        List<string> heard = new List<string>();
        // Each event records its name and the combatant count carried by its arguments.
        battle.BattleStart += (o, e) => heard.Add("start " + e.Combatants);
        battle.BattleUpdate += (o, e) => heard.Add("update " + e.Combatants);
        battle.BattleEnd += (o, e) => heard.Add("end " + e.Combatants);
        EmitterBase emitter = Spawner(3);

        // Three spawned combatants start the battle and destroying one reports 2; the second
        // one-shot brings the count to 4, and destroying all four reports 3, 2 and 1, then ends at
        // 0.
        emitter.DoOneShot();
        Time.Step(0.1f);
        List<GameObject> combatants = new List<GameObject>(emitter.GetEmittedObjects());
        Object.Destroy(combatants[0]);
        Time.Step(0.1f);
        emitter.DoOneShot();
        Time.Step(0.1f);
        foreach (GameObject go in emitter.GetEmittedObjects())
            Object.Destroy(go);
        Time.Step(0.1f);

        Assert.Equal(new[] { "start 3", "update 2", "update 4", "update 3", "update 2", "update 1", "end 0" }, heard);
    }

    [Fact]
    public void DamageAndDestructionOfAChildReachOnHitOrDestroyed()
    {
        TestWorld.Reset();
        GameObject turret = new GameObject("Turret");
        GameObject body = Child("Body", turret);
        Destruction destruction = body.AddComponent<Destruction>();
        // Ten points of m_SP and twenty of m_HP.
        destruction.m_SP = 10f;
        destruction.m_HP = 20f;
        uScript_OnHitOrDestroyed node = turret.AddComponent<uScript_OnHitOrDestroyed>();
        List<string> heard = new List<string>();
        node.DamageEvent += (o, e) => heard.Add("damage " + e.DamageType);
        node.DestroyedEvent += (o, e) => heard.Add("destroyed " + e.DamageType);

        // A 15 bullet hit spends all 10 of m_SP and takes the remaining 5 off m_HP, leaving 15.
        destruction.ReceiveDamage(15f, Destruction.DamageType.Bullet, null);
        Assert.Equal(0f, destruction.m_SP);
        Assert.Equal(15f, destruction.m_HP);
        // The 20 explosion takes m_HP below zero and destroys the body, and the later bullet hit
        // adds no event; the node on the parent hears both the child's damage and its destruction.
        destruction.ReceiveDamage(20f, Destruction.DamageType.Explosion, null);
        destruction.ReceiveDamage(5f, Destruction.DamageType.Bullet, null);
        Time.Step(0.1f);

        Assert.Equal(new[] { "damage Bullet", "damage Explosion", "destroyed Explosion" }, heard);
        // The body is gone after a frame, checked through Unity's null comparison.
        Assert.True(body == null);
    }

    [Fact]
    public void TogglePortalOpensClosesAndFlipsEachPortalSkippingInvalidOnes()
    {
        TestWorld.Reset();
        Portal a = new GameObject("PortalA").AddComponent<Portal>();
        Portal b = new GameObject("PortalB").AddComponent<Portal>();
        uScriptAct_TogglePortal node = new uScriptAct_TogglePortal();
        node.SetParent(new GameObject("Script"));
        List<string> heard = new List<string>();
        node.PortalOpened += (o, e) => heard.Add("opened");
        node.PortalClosed += (o, e) => heard.Add("closed");
        node.Toggled += (o, e) => heard.Add("toggled");

        // The null entry is skipped while a opens; each call fires its output once, not once per
        // portal.
        node.Open(new[] { a, null });
        Assert.True(a.InOpened());
        node.Toggle(new[] { a, b });
        Assert.False(a.InOpened());
        Assert.True(b.InOpened());
        node.Close(new[] { b });

        Assert.False(b.InOpened());
        Assert.Equal(new[] { "opened", "toggled", "closed" }, heard);
    }

    [Fact]
    public void ToggleHOTweenTurnsOnTheNamedTweenAfterItsDelayMovesItAndReportsCompletion()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door");
        GameObject other = new GameObject("Other");
        HOTweenComponent tweens = door.AddComponent<HOTweenComponent>();
        Tweener open = Move(door.transform, new Vector3(0f, 3f, 0f), 1f);
        open.id = "Open";
        open.delay = 0.5f;
        open.Pause();
        Tweener skipped = Move(other.transform, new Vector3(5f, 0f, 0f), 1f);
        skipped.id = "Close";
        skipped.Pause();
        tweens.generatedTweeners.AddRange(new[] { open, skipped });
        uScriptAct_ToggleHOTween node = new uScriptAct_ToggleHOTween();
        node.SetParent(new GameObject("Script"));
        List<string> heard = new List<string>();
        node.OnOut += (o, e) => heard.Add("on");
        node.Finished += (o, e) => heard.Add("finished");

        // Only the tween with id Open starts; after its 0.5 s delay the On output fires and the
        // door moves, while the Close tween on the other object stays paused.
        node.TurnOn(new Component[] { door.transform, tweens }, "Open", false);
        TestWorld.Frames(4);
        // Four frames are still inside the delay: nothing heard and the door unmoved.
        Assert.Empty(heard);
        Assert.Equal(0f, door.transform.position.y);
        TestWorld.Frames(6);
        // At ten frames, 0.5 s past the delay, the 1 s move is half done: 1.5 of 3.
        Assert.Equal(new[] { "on" }, heard);
        Assert.Equal(1.5f, door.transform.position.y, 1);
        TestWorld.Frames(6);

        Assert.Equal(new[] { "on", "finished" }, heard);
        Assert.Equal(3f, door.transform.position.y, 3);
        Assert.Equal(0f, other.transform.position.x);

        // Turning it on again restarts it from its beginning, putting the door back at 0 at once.
        node.TurnOn(new Component[] { tweens }, "Open", false);
        Assert.Equal(0f, door.transform.position.y, 3);
    }

    [Fact]
    public void ToggleHOTweenPausesAPlayingTweenAndResumesItWhereItStood()
    {
        TestWorld.Reset();
        GameObject door = new GameObject("Door");
        HOTweenComponent tweens = door.AddComponent<HOTweenComponent>();
        tweens.generatedTweeners.Add(Move(door.transform, new Vector3(0f, 2f, 0f), 1f));
        uScriptAct_ToggleHOTween node = new uScriptAct_ToggleHOTween();
        node.SetParent(door);
        int finished = 0;
        node.Finished += (o, e) => finished++;

        // The tween plays from creation, so five frames take the door halfway, to y = 1.
        TestWorld.Frames(5);
        // The first Toggle pauses the playing tween, so five more frames leave it at 1; the second
        // resumes from there to finish at 2 and report Finished once.
        node.Toggle(new Component[] { tweens }, "", false);
        TestWorld.Frames(5);
        Assert.Equal(1f, door.transform.position.y, 1);
        node.Toggle(new Component[] { tweens }, "", false);
        TestWorld.Frames(6);

        Assert.Equal(2f, door.transform.position.y, 3);
        Assert.Equal(1, finished);

        // Toggled off and on at its end, it plays again from its start.
        node.Toggle(new Component[] { tweens }, "", false);
        node.Toggle(new Component[] { tweens }, "", false);
        TestWorld.Frames(5);
        Assert.Equal(1f, door.transform.position.y, 1);
        // Finished is not reported again within these five frames.
        Assert.Equal(1, finished);

        int turnedOff = 0;
        node.OffOut += (o, e) => turnedOff++;
        // TurnOff reports through OffOut once.
        node.TurnOff(new Component[] { tweens }, "", false);
        TestWorld.Frames(2);
        Assert.Equal(1, turnedOff);
    }

    [Fact]
    public void HOTMoveMovesAlongItsPathReportsEachStepAndCancelStopsAnEndlessLoop()
    {
        TestWorld.Reset();
        GameObject lift = new GameObject("Lift");
        lift.transform.position = new Vector3(1f, 0f, 0f);
        uScriptAct_HOTMove node = new uScriptAct_HOTMove();
        int finished = 0, canceled = 0;
        node.FinishedOut += (o, e) => finished++;
        node.CanceledOut += (o, e) => canceled++;

        // Path points are offsets from the lift's start at (1, 0, 0): halfway through the 2 s move
        // it is at (1, 4, 0) and at the end at (5, 4, 0), compared through ToString, which Unity
        // rounds to one decimal.
        node.StartHOT(lift, new[] { new Vector3(0f, 4f, 0f), new Vector3(4f, 4f, 0f) }, 2f, 0, EaseType.Linear, true);
        TestWorld.Frames(10);
        Assert.Equal(new Vector3(1f, 4f, 0f).ToString(), lift.transform.position.ToString());
        Assert.Equal(0, finished);
        TestWorld.Frames(11);
        Assert.Equal(new Vector3(5f, 4f, 0f).ToString(), lift.transform.position.ToString());
        Assert.Equal(1, finished);

        // A loop count of -1 repeats without end; after fifteen frames FinishedOut has fired once
        // more, and StopHOT then cancels the loop, reports Canceled once and freezes the lift.
        node.StartHOT(lift, new[] { new Vector3(0f, 0f, 0f) }, 1f, -1, EaseType.Linear, false);
        TestWorld.Frames(15);
        Assert.Equal(2, finished);
        node.StopHOT(lift, null, 0f, 0, EaseType.Linear, false);
        Vector3 stopped = lift.transform.position;
        TestWorld.Frames(5);

        Assert.Equal(stopped, lift.transform.position);
        Assert.Equal(1, canceled);
    }

    [Fact]
    public void ScriptMoveFinishesWhenTheZombieArrivesAndNeverForAnObjectWithoutBehaviorScript()
    {
        TestWorld.Reset();
        GameObject zombie = new GameObject("Zombie", typeof(BehaviorScript));
        GameObject target = new GameObject("Target1");
        target.transform.position = new Vector3(4f, 0f, 0f);
        uScriptAct_ScriptMove node = new uScriptAct_ScriptMove();
        int finished = 0;
        node.FinishedOut += (o, e) => finished++;

        // The crate has no BehaviorScript, so its move never reports; only the zombie's arrival,
        // after fifteen and before twenty-five frames, does.
        node.Move(new GameObject("Crate"), target.transform);
        node.Move(zombie, target.transform);
        TestWorld.Frames(15);
        Assert.Equal(0, finished);
        TestWorld.Frames(10);

        Assert.Equal(1, finished);
        Assert.True(Vector3.Distance(zombie.transform.position, target.transform.position) <= 0.5f);
    }

    [Fact]
    public void GetFromEmitterReadsTheSpawnedAndDespawnLiftsThemRemovesThemAndStopsTheEmitter()
    {
        TestWorld.Reset();
        EmitterBase emitter = Spawner(2);
        emitter.DoOneShot();
        Time.Step(0.1f);
        GameObject first;
        GameObject[] all;

        // Get returns the first spawned object and all of them; for an object without an emitter
        // it returns null and an empty array.
        new uScriptAct_GetFromEmitter().Get(emitter.gameObject, out first, out all);
        Assert.Equal(2, all.Length);
        Assert.Same(all[0], first);
        // Despawn lifts the spawned objects to y = 1000, disables the emitter and destroys them
        // between four and six frames later.
        new uScriptAct_Despawn().Despawn(emitter.gameObject);
        Assert.Equal(1000f, first.transform.position.y);
        Assert.False(emitter.enabled);
        TestWorld.Frames(4);
        Assert.True(first != null);
        TestWorld.Frames(2);

        Assert.True(first == null && all[1] == null);
        new uScriptAct_GetFromEmitter().Get(new GameObject("NoEmitter"), out first, out all);
        Assert.Null(first);
        Assert.Empty(all);
    }

    [Fact]
    public void DissolveBRDFSwapsInItsCopiesOfTheZombiesBRDFMaterialsFadesThemAndRemovesArrows()
    {
        TestWorld.Reset();
        GameObject zombie = new GameObject("Zombie");
        GameObject body = Child("zBody", zombie);
        Renderer skin = body.AddComponent<MeshRenderer>();
        Material eyes = new Material(Shader.Find("Diffuse"));
        Material brdf = new Material(Shader.Find("!PROJECT-Z/BRDF/Skin"));
        skin.sharedMaterials = new[] { eyes, brdf };
        GameObject prop = Child("Helmet", zombie);
        // The helmet shares the same BRDF material, yet keeps it.
        prop.AddComponent<MeshRenderer>().sharedMaterial = brdf;
        GameObject arrow = Child("Arrow", body);
        arrow.AddComponent<BowArrow>();
        Shader dissolve = Shader.Find(uScriptAct_DissolveBRDF.SHADER_NAME);
        uScriptAct_DissolveBRDF node = new uScriptAct_DissolveBRDF();
        node.SetParent(zombie);
        Material material;

        // The call removes the arrow at once, swaps only the body's BRDF slot for a dissolve copy,
        // leaves the eyes material alone and returns the copy through material.
        node.Dissolve(zombie, dissolve, new Texture2D(1, 1), Color.red, 2f, out material);
        Assert.True(arrow == null);
        Assert.Same(eyes, skin.sharedMaterials[0]);
        Assert.Same(material, skin.sharedMaterials[1]);
        Assert.Same(dissolve, material.shader);
        Assert.Same(brdf, prop.GetComponent<Renderer>().sharedMaterial);
        TestWorld.Frames(10);
        // Over the 2 s duration the copy's dissolve value falls to 0, reading 0.5 after ten frames
        // and 0 after twenty-one, while the shared original is never changed.
        Assert.Equal(0.5f, material.GetFloat(uScriptAct_DissolveBRDF.DISSOLVE_PARAMETER_NAME), 1);
        Assert.Equal(0f, brdf.GetFloat(uScriptAct_DissolveBRDF.DISSOLVE_PARAMETER_NAME));
        TestWorld.Frames(11);

        Assert.Equal(0f, material.GetFloat(uScriptAct_DissolveBRDF.DISSOLVE_PARAMETER_NAME));
    }
}
