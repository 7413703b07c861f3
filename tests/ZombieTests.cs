/*
 * These xUnit tests drive a ZombieMeleeAgent through TestWorld frames and check its behaviour only
 * from outside: where it moves, which clips start, and a player's HP. Each test calls
 * TestWorld.Reset first, builds a player and zombie with Zombie, and then steps frames either
 * directly or through Played. Played samples the playing clip once per frame. The tests cover
 * chasing, attacking within range and angle, the jump-or-scream selector, walking to a point of
 * interest, the lying decorator, speed after slow frames, damage and tree lookup.
 */
using System.Collections.Generic;
using Behave.Runtime;
using UnityEngine;
using Xunit;

public class ZombieTests
{
    /// <summary>
    /// Played reports only these names, and if several play at once it reports the one listed
    /// first.
    /// </summary>
    static readonly string[] Clips = { "Attack", "Jump", "Scream", "StandUP", "HandlePOI" };

    static ZombieMeleeAgent Zombie(Vector3 player)
    {
        GameObject target = new GameObject("Player");
        target.transform.position = player;
        GameObject zombie = new GameObject("Zombie");
        Animation anim = zombie.AddComponent<Animation>();
        foreach (string name in Clips)
            anim.AddClip(new AnimationClip { length = 0.25f }, name);
        ZombieMeleeAgent agent = zombie.AddComponent<ZombieMeleeAgent>();
        agent.target = target.transform;
        return agent;
    }

    /// <summary>Steps frames and gives the animations in the order they started.</summary>
    static List<string> Played(ZombieMeleeAgent zombie, int frames)
    {
        Animation anim = zombie.GetComponent<Animation>();
        List<string> started = new List<string>();
        string last = null;
        for (int i = 0; i < frames; i++)
        {
            TestWorld.Frames(1);
            // Array.Find returns the first playing name or null. A clip that plays on consecutive
            // frames is recorded once, so a repeat counts only after another clip or an idle frame
            // comes between.
            string now = System.Array.Find(Clips, anim.IsPlaying);
            if (now != null && now != last) started.Add(now);
            last = now;
        }
        return started;
    }

    [Fact]
    public void ZombieChasesAFarPlayerAndAttacksOnceNearAndFacingIt()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(new Vector3(0f, 0f, 6f));
        // Rotated 90 degrees about Y, the zombie faces +X while the player is at +Z, so it must
        // turn as well as close in before the angle check can pass.
        zombie.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        Animation anim = zombie.GetComponent<Animation>();

        TestWorld.Frames(4);
        Assert.True(zombie.transform.position.z > 0f);
        int frames = 4;
        // The frames++ < 100 bound ends the loop after at most 96 more frames, so a zombie that
        // never attacks fails the Attack assertion below.
        while (!anim.IsPlaying("Attack") && frames++ < 100)
        {
            Vector3 before = zombie.transform.position;
            TestWorld.Frames(1);
            // The zombie must never move away from the player along z while chasing.
            Assert.True(zombie.transform.position.z >= before.z);
        }

        Vector3 toPlayer = zombie.target.position - zombie.transform.position;
        Assert.True(anim.IsPlaying("Attack"));
        Assert.True(toPlayer.magnitude <= zombie.attackRange);
        Assert.True(Vector3.Angle(zombie.transform.forward, toPlayer) <= zombie.attackAngle);
    }

    [Fact]
    public void JumpingSelectorPicksJumpOrScreamThenTheZombieAttacks()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(new Vector3(0f, 0f, 1f));
        zombie.canJump = true;

        List<string> played = Played(zombie, 20);

        int attack = played.IndexOf("Attack");
        // Attack must not be the first clip, and the next line requires every clip before it to be
        // Jump or Scream.
        Assert.True(attack > 0);
        Assert.All(played.GetRange(0, attack), name => Assert.Contains(name, new[] { "Jump", "Scream" }));
    }

    [Fact]
    public void WithNoPlayerTheZombieWalksToTheDeadBodyAndHandlesIt()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(Vector3.zero);
        Object.DestroyImmediate(zombie.target.gameObject);
        GameObject body = new GameObject("Body");
        body.transform.position = new Vector3(4f, 0f, 0f);
        zombie.pointOfInterest = body.transform;

        List<string> played = Played(zombie, 25);

        Assert.True(Vector3.Distance(zombie.transform.position, body.transform.position) <= zombie.attackRange);
        Assert.Contains("HandlePOI", played);
        // With the point of interest cleared, the zombie is given five frames to settle and must
        // then start no clip and stay still.
        zombie.pointOfInterest = null;
        TestWorld.Frames(5);
        Vector3 idle = zombie.transform.position;
        Assert.Empty(Played(zombie, 10));
        Assert.Equal(idle, zombie.transform.position);
    }

    [Fact]
    public void FailingDecoratorSkipsItsChild()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(new Vector3(0f, 0f, 1f));
        zombie.lying = true;

        List<string> played = Played(zombie, 20);

        Assert.Equal("StandUP", played[0]);
        Assert.False(zombie.lying);
        Assert.Equal(1, played.FindAll(name => name == "StandUP").Count);
        Assert.True(played.FindAll(name => name == "Attack").Count >= 2);
    }

    [Fact]
    public void AfterSlowFramesTheZombieKeepsItsSpeed()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(new Vector3(0f, 0f, 100f));

        // Eight half-second frames come first, then 50 frames of 0.02 s, one second in all, so the
        // distance must be near one second of speed.
        TestWorld.Frames(8, 0.5f);
        float before = zombie.transform.position.z;
        TestWorld.Frames(50, 0.02f);

        Assert.InRange(zombie.transform.position.z - before, 0.5f * zombie.speed, 1.2f * zombie.speed);
    }

    [Fact]
    public void APlayerInReachLosesHPWithEachAttackThatLands()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(new Vector3(0f, 0f, 1f));
        vp_FPSPlayer player = zombie.target.gameObject.AddComponent<vp_FPSPlayer>();

        int attacks = Played(zombie, 20).FindAll(name => name == "Attack").Count;

        Assert.True(attacks >= 2);
        // Each counted Attack removes attackDamage; for example, 3 attacks of 10 from a MaxHP of
        // 100 leave 70.
        Assert.Equal(player.MaxHP - attacks * zombie.attackDamage, player.GetHP());
    }

    [Fact]
    public void UnknownTreeTypeGivesNoTree()
    {
        TestWorld.Reset();
        ZombieMeleeAgent zombie = Zombie(Vector3.zero);

        Assert.Null(BLBehaveLibrary.InstantiateTree(BLBehaveLibrary.TreeType.Unknown, zombie));
        Assert.IsType<BTBehaveLibraryC0T0>(BLBehaveLibrary.InstantiateTree(BLBehaveLibrary.TreeType.ZombieMelee_Zombie1Tree, zombie));
    }
}
