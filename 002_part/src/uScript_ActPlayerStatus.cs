/*
 * Player-status action nodes for bullet time, timed HP change, camera and player shaking, input
 * switches, reading HP and gold-bar rewards. Most of them forward straight to static managers. The
 * HP and earthquake nodes run coroutines and cancel them with a counter. Each start increments the
 * counter and hands the new value to its coroutine, which loops only while the two still match, so
 * stopping or restarting only needs another increment.
 */
using UnityEngine;
using System.Collections;
using System.ComponentModel;

[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("BulletTime", "Activate/Deactivate BulletTime")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_BulletTime : uScriptLogic
{

	public uScriptAct_BulletTime()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Activate")]
	public void Activate([DefaultValue(-1f)][FriendlyName("Duration")] [SocketState(false, false)] float Duration)
	{
		// The duration is passed on with -1 for the two remaining arguments; Deactivate, Enable
		// and Disable ignore their Duration parameter.
		BulletTime.ForceStart(Duration, -1 ,-1);
	}
	
	[FriendlyName("Deactivate")]
	public void Deactivate([SocketState(false, false)][DefaultValue(-1f)] float Duration)
	{
		BulletTime.ForceStop();
	}	
	
	[FriendlyName("Enable")]
	public void Enable([DefaultValue(-1f)][SocketState(false, false)] float Duration)
	{
		BulletTime.IsEnabled = true;
	}
	
	[FriendlyName("Disable")]
	public void Disable([SocketState(false, false)][DefaultValue(-1f)] float Duration)
	{
		BulletTime.IsEnabled = false;
	}
}

[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Change players HP in Time", "")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_ChangeHPinTime : uScriptLogic
{
	public enum DamageType
	{
		BioHazard,
		Radiation
	}
	
	/// <summary>
	/// These fields are static, so every Change HP node shares one effect, and a Start on any
	/// instance replaces the running one.
	/// </summary>
	private static float m_HPS = 0;
	private static float m_EndTime;
	private static DamageType m_DamageType;
	private static float m_MinHP;
	
	private static int m_CoroutineID;
	
	public uScriptAct_ChangeHPinTime()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Start")]
	public void StartHP([FriendlyName("HP per second")] float inHPs, [FriendlyName("Duration")] float inDuration, [FriendlyName("Min HP")] float inMinHP, [FriendlyName("Damage Type")] DamageType inDamageType)
	{
		m_HPS = inHPs;
		// The parameters are stored before the player check, so they change even when no coroutine
		// is started.
		m_EndTime = Time.time + inDuration;
		m_DamageType = inDamageType;
		m_MinHP = inMinHP;
		
		if (PlayerStatus.Player == null)
			return;
		
		// The pre-increment gives the new coroutine the current value, and any older loop stops
		// matching on its next frame.
		UScriptUtilityBehavior.Get().StartCoroutine(HandlePHChange(++m_CoroutineID));
	}
	
	[FriendlyName("Stop")]
	public void StopHP([FriendlyName("HP per second")] float inHPs, [FriendlyName("Duration")] float inDuration, [FriendlyName("Min HP")] float inMinHP, [FriendlyName("Damage Type")] DamageType inDamageType)
	{
		StopAll();
	}
	
	private IEnumerator HandlePHChange(int inCoroutineID)
	{
		// Subscribed for the loop's lifetime so that a player death stops the effect; it is
		// removed again when the loop exits.
		PlayerStatus.OnDeath += OnDeath;
		switch (m_DamageType)
		{
			case DamageType.BioHazard: PlayerStatusUpdater.ShowBioHazard(); break;
			case DamageType.Radiation: PlayerStatusUpdater.ShowRadiation(); break;
		}
		
		while (inCoroutineID == m_CoroutineID)
		{
			if (Time.time > m_EndTime)
			{
				break; // we are done
			}
			
			// otherwise modify life
			float res_hp = PlayerStatus.Player.GetHP() + m_HPS * Time.deltaTime;
			
			if (res_hp < m_MinHP)
				res_hp = m_MinHP;
			
			PlayerStatus.Player.SetHP(res_hp);
			
			yield return null; // wait for next frame
		}
		PlayerStatusUpdater.HideAllIcons();
		PlayerStatus.OnDeath -= OnDeath;
		yield break;
	}
	
	private void OnDeath()
	{
		StopAll();
	}
	
	private void StopAll()
	{
		// Incrementing the counter ends the running loop on its next frame, and zeroing the rate
		// and end time leaves nothing over from the old effect.
		m_HPS = 0;
		m_EndTime = 0;
		m_CoroutineID++;
	}
}

[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Earth Quake", "Activate/Deactivate EarthQuake")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_EarthQuake : uScriptLogic
{
	
	/// <summary>
	/// This counter belongs to each instance, unlike the static one in the HP node, so each Earth
	/// Quake node cancels only its own loop.
	/// </summary>
	private int m_CoroutineID;
	
	public uScriptAct_EarthQuake()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Shake Camera Only")]
	public void Shake1(float Duration, float Strength)
	{
		// Any current camera quake is stopped first, so a Strength of zero or less acts as a stop.
		PlayerStatus.Player.Camera.StopEarthQuake();
		
		if (Strength <= 0)
			return;
		
		UScriptUtilityBehavior.Get().StartCoroutine(Shake(Duration, Strength, false, ++m_CoroutineID));
	}
	
	[FriendlyName("Shake Camera and Player")]
	public void Shake2(float Duration, float Strength)
	{
		PlayerStatus.Player.Camera.StopEarthQuake();
		
		if (Strength <= 0)
			return;
		
		UScriptUtilityBehavior.Get().StartCoroutine(Shake(Duration, Strength, true, ++m_CoroutineID));
	}
	
	[FriendlyName("Stop")]
	public void Stop(float Duration, float Strength)
	{
		PlayerStatus.Player.Camera.StopEarthQuake();
	
		m_CoroutineID++;
	}
	
	private IEnumerator Shake(float inDuration, float inStrength, bool inWithPlayer, int inCourutineID)
	{
		vp_FPSPlayer player = PlayerStatus.Player;
		vp_FPSCamera camera = player.Camera;
		
		// The camera shake is started once for the whole duration; the loop below only adds player
		// forces and checks for cancellation.
		camera.DoEarthQuake(inStrength, inStrength, inDuration, 1.0f, 0.0f);

		float end_time = Time.time + inDuration;

		while (Time.time < end_time && inCourutineID == m_CoroutineID)
		{
			if (inWithPlayer)
			{
				// The force is scaled by the remaining time capped at 1, so it fades over the
				// final second; with 0.5 s left, each random component is halved.
				float mute = Mathf.Min(end_time - Time.time, 1);
				player.Controller.AddForce(mute * Random.Range(-inStrength, inStrength), 0, mute * Random.Range(-inStrength, inStrength));
			}
			// Forces are added once per physics step.
			yield return new WaitForFixedUpdate();
		}
	}
}

[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Player Controller", "Enable/Disable Player Controller")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_EnableDisableController : uScriptLogic
{

	public uScriptAct_EnableDisableController()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}

	[FriendlyName("Enable Moving")]
	public void EnableMoving()
	{
		ControllerManager.MovingEnabled = true;
	}
	[FriendlyName("Disable Moving")]
	public void DisableMoving()
	{
		ControllerManager.MovingEnabled = false;
	}

	[FriendlyName("Enable Looking")]
	public void EnableLooking()
	{
		ControllerManager.LookingEnabled = true;
	}
	[FriendlyName("Disable Looking")]
	public void DisableLooking()
	{
		ControllerManager.LookingEnabled = false;
	}

	[FriendlyName("Enable Buttons")]
	public void EnableButtons()
	{
		// Buttons switches shooting and ability input together.
		ControllerManager.ShootingEnabled = true;
		ControllerManager.AbilityEnabled = true;
	}
	[FriendlyName("Disable Buttons")]
	public void DisableButtons()
	{
		ControllerManager.ShootingEnabled = false;
		ControllerManager.AbilityEnabled = false;
	}
}
	
[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Get players HP", "Set players HP")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_GetHP : uScriptLogic
{

	public uScriptAct_GetHP()
	{
	}
	
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}

	[FriendlyName("Get")]
	public void Get(out float HP)
	{
		HP = PlayerStatus.Player.GetHP();
	}
}

[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Give Reward", "Give Reward!")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
public class uScriptAct_GiveReward : uScriptLogic
{
	
	public uScriptAct_GiveReward()
	{
	}
	
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Give Reward")]
	public void GiveReward(LevelLoaderData.Levels inLevel)
	{
		Rewards.GiveGoldBarReward(inLevel);
	}
}
