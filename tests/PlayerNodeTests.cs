/*
 * Builds a player with an FPS controller, a camera, bullet time, status and a three-weapon
 * inventory. It then drives the nodes that act on the player, its weapons, its camera and the
 * level. Time advances through Run or single Time.Step calls. Several tests read or restore static
 * state such as time scale, controller gates, event subscriptions and the currency balance.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerNodeTests
{
	static vp_FPSPlayer MakePlayer()
	{
		GameObject go = new GameObject("Player", typeof(vp_FPSPlayer), typeof(vp_FPSController), typeof(BulletTime));
		new GameObject("Camera", typeof(vp_FPSCamera)).transform.SetParent(go.transform);
		PlayerInventory inventory = go.AddComponent<PlayerInventory>();
		// Only the hands start enabled. Ids 1 and 2 are held but off, sized 1 and 2, each with 5
		// in a clip of 8 and 20 in total.
		inventory.m_Weapons.Add(Weapon(WeaponDefs.WeaponID.Hands, 0, true));
		inventory.m_Weapons.Add(Weapon((WeaponDefs.WeaponID)1, 1, false));
		inventory.m_Weapons.Add(Weapon((WeaponDefs.WeaponID)2, 2, false));
		go.AddComponent<PlayerStatus>();
		return go.GetComponent<vp_FPSPlayer>();
	}

	static WeaponDefs.WeaponHolder Weapon(WeaponDefs.WeaponID inID, int inSize, bool inEnabled)
	{
		WeaponDefs.WeaponHolder weapon = new WeaponDefs.WeaponHolder();
		weapon.m_WeaponID = inID;
		weapon.m_WeaponSize = (WeaponDefs.WeaponSize)inSize;
		weapon.m_Enabled = inEnabled;
		weapon.m_AmmoInClip = 5;
		weapon.m_ClipSize = 8;
		weapon.m_AmmoTotal = 20;
		return weapon;
	}

	static void Run(float inSeconds)
	{
		// Accumulating 0.05 in a float means the loop can take one step more than seconds divided
		// by 0.05 would suggest, such as 21 steps for 1 second if the sum lands just under 1.
		for (float t = 0; t < inSeconds; t += 0.05f)
			Time.Step(0.05f);
	}

	[Fact]
	public void BulletTimeSlowsTheWorldThenEnds()
	{
		TestWorld.Reset();
		new GameObject("Time", typeof(TimeManager));
		MakePlayer();
		Time.Step(0.05f);

		new uScriptAct_BulletTime().Activate(2.0f);
		Run(1.0f);
		// During bullet time the world runs at 0.25 and the player at 0.5; a duration of 2 is over
		// by the 3 s point.
		Assert.Equal(0.25f, Time.timeScale, 3);
		Assert.Equal(0.5f, TimeManager.PlayerTimeScale, 3);
		Run(2.0f);
		Assert.Equal(1.0f, Time.timeScale, 3);

		// -1 lasts BulletTime's default length; Deactivate ends it sooner.
		new uScriptAct_BulletTime().Activate(-1.0f);
		Run(1.0f);
		Assert.Equal(0.25f, Time.timeScale, 3);
		Run(4.0f);
		Assert.Equal(1.0f, Time.timeScale, 3);
		new uScriptAct_BulletTime().Activate(-1.0f);
		Run(1.0f);
		new uScriptAct_BulletTime().Deactivate(-1.0f);
		Run(1.0f);
		Assert.Equal(1.0f, Time.timeScale, 3);
	}

	[Fact]
	public void ChangeHPinTimeDrainsToDeath()
	{
		TestWorld.Reset();
		vp_FPSPlayer player = MakePlayer();
		Time.Step(0.05f);
		int deaths = 0;
		PlayerStatus.DeathHandler onDeath = delegate { ++deaths; };
		// OnDeath is a static event, so the handler is removed afterwards to keep later tests from
		// counting into this one.
		PlayerStatus.OnDeath += onDeath;

		// A change of -50 with a floor of 0 puts HP between 45 and 55 after a second and at 0 by
		// 2.5 s, well within the duration of 10. Death is raised once and the radiation indicator
		// is cleared.
		new uScriptAct_ChangeHPinTime().StartHP(-50.0f, 10.0f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.Radiation);
		Run(1.0f);
		Assert.InRange(player.GetHP(), 45.0f, 55.0f);
		Assert.True(PlayerStatusUpdater.RadiationShown);
		Run(1.5f);
		PlayerStatus.OnDeath -= onDeath;

		Assert.Equal(0.0f, player.GetHP());
		Assert.Equal(1, deaths);
		Assert.False(PlayerStatusUpdater.RadiationShown);
	}

	[Fact]
	public void ChangeHPinTimeStopsAtMinHPAndOnStop()
	{
		TestWorld.Reset();
		vp_FPSPlayer player = MakePlayer();
		new uScriptAct_SetHP().Set(80.0f);
		uScriptAct_ChangeHPinTime node = new uScriptAct_ChangeHPinTime();

		// The floor of 60 stops the drain from 80 at exactly 60.
		node.StartHP(-50.0f, 10.0f, 60.0f, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		Run(2.0f);
		float hp;
		new uScriptAct_GetHP().Get(out hp);
		Assert.Equal(60.0f, hp);
		Assert.True(PlayerStatusUpdater.BioHazardShown);

		// StopHP clears the indicator after one step. The next start adds 10 over a duration of
		// 0.5, so 2 s of running leaves 60 + 5 = 65, asserted within 64 to 66.
		node.StopHP(0, 0, 0, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		Time.Step(0.05f);
		Assert.False(PlayerStatusUpdater.BioHazardShown);
		node.StartHP(10.0f, 0.5f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		Run(2.0f);
		Assert.InRange(player.GetHP(), 64.0f, 66.0f);
	}

	[Fact]
	public void EarthQuakeShakesThenStops()
	{
		TestWorld.Reset();
		vp_FPSPlayer player = MakePlayer();
		uScriptAct_EarthQuake node = new uScriptAct_EarthQuake();

		// Shake2 moves the player as well as the camera; Stop ends the camera's quake at once.
		node.Shake2(3.0f, 5.0f);
		Run(1.0f);
		Assert.True(player.Camera.IsEarthQuake);
		Assert.NotEqual(Vector3.zero, player.transform.position);

		node.Stop(0, 0);
		Assert.False(player.Camera.IsEarthQuake);

		// Camera only: the player is not pushed; no strength starts nothing.
		Run(2.0f);
		// Two seconds of running let the player settle before its position is taken as the
		// baseline.
		Vector3 settled = player.transform.position;
		node.Shake1(3.0f, 5.0f);
		Run(1.0f);
		Assert.True(player.Camera.IsEarthQuake);
		Assert.True((player.transform.position - settled).magnitude < 0.01f);
		node.Shake1(3.0f, 0.0f);
		Assert.False(player.Camera.IsEarthQuake);
	}

	[Fact]
	public void PlayerControllerGatesSwitch()
	{
		TestWorld.Reset();
		uScriptAct_EnableDisableController node = new uScriptAct_EnableDisableController();
		node.DisableMoving();
		node.DisableButtons();
		Assert.False(ControllerManager.MovingEnabled);
		// Disabling moving leaves looking on, and disabling buttons covers both shooting and
		// ability.
		Assert.True(ControllerManager.LookingEnabled);
		Assert.False(ControllerManager.ShootingEnabled);
		Assert.False(ControllerManager.AbilityEnabled);
		node.EnableMoving();
		node.EnableButtons();
		node.DisableLooking();
		Assert.True(ControllerManager.MovingEnabled && ControllerManager.ShootingEnabled && ControllerManager.AbilityEnabled);
		Assert.False(ControllerManager.LookingEnabled);
		// Looking is enabled again so the static gate is left open.
		node.EnableLooking();
	}

	[Fact]
	public void WeaponsAreActivatedHolsteredAndChecked()
	{
		TestWorld.Reset();
		vp_FPSPlayer player = MakePlayer();
		bool available;

		new uScriptAct_IsWeaponAvailableBySize().In((WeaponDefs.WeaponSize)2, out available);
		Assert.False(available);
		// Activating id 2 makes it available by size 2 and current, and switches the hands off.
		// The asserts show the camera numbering weapons as id plus one, with 0 for none held, so
		// id 2 reads as 3 and the hands as 1.
		new uScriptAct_ActivateWeapon().Activate((WeaponDefs.WeaponID)2, true);
		new uScriptAct_IsWeaponAvailableBySize().In((WeaponDefs.WeaponSize)2, out available);
		Assert.True(available);
		Assert.Equal(3, player.Camera.CurrentWeaponID);
		Assert.False(PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.Hands).m_Enabled);

		uScriptAct_HolsterWeapon holster = new uScriptAct_HolsterWeapon();
		// Holstering puts the camera on 0, and unholstering restores the same weapon.
		holster.Holster();
		Assert.Equal(0, player.Camera.CurrentWeaponID);
		holster.Unholster();
		Assert.Equal(3, player.Camera.CurrentWeaponID);

		new uScriptAct_ActivateWeapon().Deactivate((WeaponDefs.WeaponID)2, false);
		Assert.Equal(0, player.Camera.CurrentWeaponID);
		// Deactivating every weapon falls back to the hands.
		new uScriptAct_DeactivateAllWeapon().Deactivate();
		Assert.Equal(1, player.Camera.CurrentWeaponID);

		// Id 2 still counts as held after the deactivations, while id 7, which the inventory never
		// had, does not.
		new uScriptAct_IsWeaponAvailableConcrete().In((WeaponDefs.WeaponID)2, out available);
		Assert.True(available);
		new uScriptAct_IsWeaponAvailableConcrete().In((WeaponDefs.WeaponID)7, out available);
		Assert.False(available);
	}

	[Fact]
	public void InventoryEventsReachTheirNodes()
	{
		TestWorld.Reset();
		MakePlayer();
		GameObject graph = new GameObject("Graph");
		List<string> raised = new List<string>();
		graph.AddComponent<uScript_OnInventoryLoaded>().InventoryWasLoaded += delegate { raised.Add("loaded"); };
		uScript_OnAmmoChanged ammo = graph.AddComponent<uScript_OnAmmoChanged>();
		ammo.CurrentAmmoChanged += delegate(object s, uScript_OnAmmoChanged.InventoryEventArgs e) { raised.Add("ammo " + e.AmmoInClip + "/" + e.AmmoTotal); };
		ammo.InventoryAmmoChanged += delegate(object s, uScript_OnAmmoChanged.InventoryEventArgs e) { raised.Add("inventory " + e.AmmoInClip + "/" + e.AmmoTotal); };
		uScript_OnWeaponChanged weapon = graph.AddComponent<uScript_OnWeaponChanged>();
		weapon.CurrentWeaponChanged += delegate(object s, uScript_OnWeaponChanged.WeaponEventArgs e) { raised.Add("current " + (int)e.WeaponID); };
		weapon.WeaponAvailable += delegate(object s, uScript_OnWeaponChanged.WeaponEventArgs e) { raised.Add("available " + (int)e.WeaponID); };
		weapon.WeaponUnavailable += delegate(object s, uScript_OnWeaponChanged.WeaponEventArgs e) { raised.Add("unavailable " + (int)e.WeaponID); };
		Time.Step(0.05f);

		new uScriptAct_ActivateWeapon().Activate((WeaponDefs.WeaponID)1, true);
		new uScriptAct_ActivateWeapon().Deactivate((WeaponDefs.WeaponID)1, true);
		// One activate and one deactivate of id 1 give this order: the hands become unavailable,
		// id 1 becomes available with an inventory clip count of -1, then it becomes current with
		// 5/20, then unavailable.
		Assert.Equal(new[] { "loaded", "unavailable 0", "available 1", "inventory -1/20", "current 1", "ammo 5/20", "unavailable 1" }, raised);

		// A disabled node hears nothing.
		graph.SetActive(false);
		new uScriptAct_ActivateWeapon().Activate((WeaponDefs.WeaponID)1, true);
		Assert.Equal(7, raised.Count);
	}

	[Fact]
	public void UseButtonPressFiresOnlyWhileFacingTheTarget()
	{
		TestWorld.Reset();
		GameObject player = MakePlayer().gameObject;
		GameObject target = new GameObject("Target");
		// The target stands ahead of and above the player at the origin, which faces along z with
		// no rotation.
		target.transform.position = new Vector3(0, 5, 3);
		uScriptAct_HandleUseButton node = new uScriptAct_HandleUseButton();
		int pressed = 0;
		node.ButtonPressed += delegate { ++pressed; };
		ControllerManager.Button use = ControllerManager.GetButton(ControllerManager.ButtonType.Use);

		node.Inside(player, target, true);
		Time.Step(0.05f);
		node.Inside(player, target, true);
		Run(0.3f);
		Assert.Equal(UseButtonUpdater.UseButtonState.Enabled, UseButtonUpdater.Visible);
		// A release is sent before the press so that Began counts as a fresh press; exactly one
		// press is counted.
		use.SetState(TouchPhase.Ended);
		use.SetState(TouchPhase.Began);
		Assert.Equal(1, pressed);

		// Turned away: the button goes off and a press does nothing.
		player.transform.rotation = Quaternion.Euler(0, 90, 0);
		Run(0.3f);
		Assert.Equal(UseButtonUpdater.UseButtonState.Disabled, UseButtonUpdater.Visible);
		use.SetState(TouchPhase.Began);
		Assert.Equal(1, pressed);

		// Target disabled: shown disabled while facing it.
		player.transform.rotation = Quaternion.identity;
		node.UpdateState(player, target, false);
		Run(0.3f);
		Assert.Equal(UseButtonUpdater.UseButtonState.Disabled, UseButtonUpdater.Visible);

		// After Outside, a press is ignored even while facing the target.
		node.Outside(player, target, true);
		Run(0.3f);
		use.SetState(TouchPhase.Began);
		Assert.Equal(1, pressed);
	}

	[Fact]
	public void TweenLookAtTurnsTheCameraToTheFocus()
	{
		TestWorld.Reset();
		vp_FPSPlayer player = MakePlayer();
		GameObject focus = new GameObject("Focus");
		focus.transform.position = new Vector3(10, 10, 0);
		uScriptAct_TweenLookAt node = new uScriptAct_TweenLookAt();
		int finished = 0;
		node.Finished += delegate { ++finished; };

		// Thirty updates at 0.05 cover 1.5 s, past the 1 s tween, which finishes once.
		node.In(focus, 1.0f);
		for (int i = 0; i < 30; ++i)
		{
			node.Update();
			Time.Step(0.05f);
		}
		Assert.Equal(1, finished);
		Assert.Equal(90.0f, player.Camera.Yaw, 2);
		Assert.Equal(-45.0f, player.Camera.Pitch, 2);
		// The focus lies 10√2 from the origin at yaw 90 and pitch -45, so the camera's forward
		// scaled by that distance lands on it.
		Assert.Equal(0.0f, (player.Camera.transform.forward * 10.0f * Mathf.Sqrt(2) - focus.transform.position).magnitude, 2);
	}

	[Fact]
	public void ToggleNearestPlayerKeepsOnlyTheNearest()
	{
		TestWorld.Reset();
		MakePlayer().transform.position = new Vector3(10, 0, 0);
		// With the player at x 10, B at 8 is 2 away, C at 13 is 3 away and A at 0 is 10 away, so
		// only B stays on; the null entry is skipped.
		GameObject[] targets = { new GameObject("A"), null, new GameObject("B"), new GameObject("C") };
		targets[2].transform.position = new Vector3(8, 0, 0);
		targets[3].transform.position = new Vector3(13, 0, 0);

		new uScriptAct_ToggleGameObjectNearestPlayer().TurnOn(targets);
		Assert.Equal(new[] { false, true, false }, new[] { targets[0].activeSelf, targets[2].activeSelf, targets[3].activeSelf });
		new uScriptAct_ToggleGameObjectNearestPlayer().DeactivateAll(targets);
		Assert.False(targets[2].activeSelf);
	}

	[Fact]
	public void ChangeLevelLoadsTheLevel()
	{
		TestWorld.Reset();
		GameObject scene = new GameObject("Scene");
		GameObject kept = new GameObject("Kept");
		// A level change keeps objects marked this way and destroys the rest; the null checks show
		// this through Unity's overloaded equality.
		Object.DontDestroyOnLoad(kept);

		new uScriptAct_ChangeLevel().Instant((LevelLoaderData.Levels)150);
		Time.Step(0.05f);
		Assert.Equal(150, Application.loadedLevel);
		Assert.True(scene == null);
		Assert.False(kept == null);
	}

	[Fact]
	public void GiveRewardCreditsGoldBars()
	{
		// There is no reset here; the balance is read before and after, so only its change is
		// checked.
		int before = UnibillWrapper_Balance();
		new uScriptAct_GiveReward().GiveReward((LevelLoaderData.Levels)501);
		Assert.Equal(before + 1, UnibillWrapper_Balance());
		// Debiting one more than the balance fails and leaves the balance as it was.
		Assert.False(Unibiller.DebitBalance("goldbar", before + 2));
		Assert.Equal(before + 1, UnibillWrapper_Balance());
	}

	static int UnibillWrapper_Balance()
	{
		return (int)Unibiller.GetCurrencyBalance("goldbar");
	}
}
