/*
 * Shows or hides the use button while a player stands in a trigger, based on whether the player
 * faces the target, and raises ButtonPressed when a use press begins while that holds. Inside
 * starts a polling coroutine on the shared utility behaviour and tags it with a fresh id. Outside
 * only bumps the id, so the running loop ends on its next pass, hides the button and unsubscribes.
 * UpdateState just records the enabled flag and marks it changed, and the loop applies it on its
 * next pass. The loop and the press handler share m_IsInValidRangeAndAngle.
 */
using UnityEngine;
using System.Collections;

[NodeToolTip("Gets the Layer of a GameObject.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Handle Use Button", "Handle Use Button")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_HandleUseButton : uScriptLogic
{
	#region Variables

	bool m_TargetEnabled = true;
	bool m_TargetEnabledChanged = false;
	bool m_IsInValidRangeAndAngle = false;

	/// <summary>
	/// Generation counter: only the coroutine whose id equals this value keeps looping. Calling
	/// Inside twice starts coroutines 1 and 2, and coroutine 1 exits at its next check.
	/// </summary>
	int m_CourutineID = 0;

	#endregion

	#region Events

	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	[FriendlyName("Button Pressed")]
	public event uScriptAct_HandleUseButton.uScriptEventHandler ButtonPressed;

	#region Properties

	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
			return true;
		}
	}

	#endregion

	#endregion

	#region Functions

	[FriendlyName("Inside Trigger")]
	public void Inside([FriendlyName("Player")] GameObject Player, [FriendlyName("Target")] GameObject Target, [FriendlyName("Target Enabled")] bool TargetEnabled)
	{
		m_TargetEnabled = TargetEnabled;
		m_TargetEnabledChanged = true;

		// The pre-increment gives the new coroutine the current id, so any older coroutine sees a
		// mismatch and stops.
		UScriptUtilityBehavior.Get().StartCoroutine(HandlePlayerInTrigger(Player.transform, Target.transform, ++m_CourutineID));
	}

	[FriendlyName("Outside Trigger")]
	public void Outside([FriendlyName("Player")] GameObject Player, [FriendlyName("Target")] GameObject Target, [FriendlyName("Target Enabled")] bool TargetEnabled)
	{
		m_TargetEnabled = TargetEnabled;
		m_TargetEnabledChanged = true;

		// Starts nothing; the bump alone ends the running coroutine within one 0.2-second wait.
		++m_CourutineID;
	}

	[FriendlyName("Update Enabled/Disabled")]
	public void UpdateState([FriendlyName("Player")] GameObject Player, [FriendlyName("Target")] GameObject Target, [FriendlyName("Target Enabled")] bool TargetEnabled)
	{
		m_TargetEnabled = TargetEnabled;
		m_TargetEnabledChanged = true;
	}

	bool CheckCorrectPositionAndDirection(Transform inPlayer, Transform inTrigger)
	{
		Vector3 pos_player = inPlayer.position;
		Vector3 pos_trigger = inTrigger.position;
		// The trigger's height is replaced by the player's so the look direction is horizontal;
		// the player's forward is left unflattened, so looking up or down also lowers the dot
		// product.
		pos_trigger.y = pos_player.y;

		// look from player to trigger
		Vector3 dir_lookat = (pos_trigger - pos_player).normalized;

		// player forward
		Vector3 dir_forward = inPlayer.forward;

		// dot product between normalized vectors to get angle
		float dot_product = Vector3.Dot(dir_lookat, dir_forward);

		// ~ 30 degree (0,866)
		return dot_product > 0.85f;
	}

	IEnumerator HandlePlayerInTrigger(Transform inPlayer, Transform inTrigger, int inCourutineID)
	{
		ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged += OnButtonPressed;

		// Starts as the opposite of the real state so the first pass always writes the button
		// state.
		bool prev_state = !(CheckCorrectPositionAndDirection(inPlayer, inTrigger));

		while (inCourutineID == m_CourutineID)
		{
			bool act_state = CheckCorrectPositionAndDirection(inPlayer, inTrigger);
			
			// The button is rewritten only when facing changes or an enabled-flag change is
			// pending.
			if (prev_state != act_state || m_TargetEnabledChanged)
			{
				UseButtonUpdater.UseButtonState enbaled_state = m_TargetEnabled ? UseButtonUpdater.UseButtonState.Enabled : UseButtonUpdater.UseButtonState.Disabled;
				// Enabled needs both facing and TargetEnabled: facing with TargetEnabled false
				// still gives Disabled.
				UseButtonUpdater.Visible = act_state ? enbaled_state : UseButtonUpdater.UseButtonState.Disabled;
				prev_state = act_state;
				m_IsInValidRangeAndAngle = act_state;
				m_TargetEnabledChanged = false;
			}

			yield return new WaitForSeconds(.2f);
		}

		UseButtonUpdater.Visible = UseButtonUpdater.UseButtonState.Disabled;
		m_IsInValidRangeAndAngle = false;
		// A newer coroutine, if any, refreshes the button on its next pass.
		m_TargetEnabledChanged = true;
		ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged -= OnButtonPressed;
	}


	void OnButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
	{
		// Only the start of a touch counts, and only while the last poll found the player facing
		// the target.
		if (m_IsInValidRangeAndAngle &&
			inButtonState.m_Phase == TouchPhase.Began &&
			ButtonPressed != null)
		{
			ButtonPressed(this, System.EventArgs.Empty);
		}
	}

	#endregion
}
