/*
 * Relays three player inventory weapon events to the graph: current weapon changed, weapon
 * available and weapon unavailable. The node subscribes when it is enabled and unsubscribes when
 * it is disabled, provided the inventory still exists. Each handler wraps the weapon ID in a
 * WeaponEventArgs and raises the matching event, and only when it has listeners.
 */
using UnityEngine;
using System;

[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodePath("!Project-Z/Events/Inventory")]
[FriendlyName("Weapon Changed Events", "")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScript_OnWeaponChanged : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, WeaponEventArgs args);
		
	[FriendlyName("On Current Weapon Changed")]
	public event uScriptEventHandler CurrentWeaponChanged;

	[FriendlyName("On Weapon Available")]
	public event uScriptEventHandler WeaponAvailable;
	
	[FriendlyName("On Weapon Unavailable")]
	public event uScriptEventHandler WeaponUnavailable;

	private void OnEnable()
	{
		// PlayerStatus.Inventory must exist when the node is enabled, as it is used without a null
		// check.
		PlayerStatus.Inventory.OnCurrentWeaponChanged += OnCurrentWeaponChanged;
		PlayerStatus.Inventory.OnWeaponAvailable += OnWeaponAvailable;
		PlayerStatus.Inventory.OnWeaponUnavailable += OnWeaponUnavailable;
	}

	private void OnDisable()
	{
		// Skips unsubscribing when the inventory has already been removed.
		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnCurrentWeaponChanged -= OnCurrentWeaponChanged;
			PlayerStatus.Inventory.OnWeaponAvailable -= OnWeaponAvailable;
			PlayerStatus.Inventory.OnWeaponUnavailable -= OnWeaponUnavailable;
		}
	}

	void OnCurrentWeaponChanged(WeaponDefs.WeaponID inWID)
	{
		if (CurrentWeaponChanged != null)
		{
			// A new argument object is built for each notification, carrying only the weapon ID.
			CurrentWeaponChanged(this, new WeaponEventArgs(inWID));
		}
	}

	void OnWeaponAvailable(WeaponDefs.WeaponID inWID)
	{
		if (WeaponAvailable != null)
		{
			WeaponAvailable(this, new WeaponEventArgs(inWID));
		}
	}

	void OnWeaponUnavailable(WeaponDefs.WeaponID inWID)
	{
		if (WeaponUnavailable != null)
		{
			WeaponUnavailable(this, new WeaponEventArgs(inWID));
		}
	}

	/// <summary>
	/// Read-only payload holding just the weapon ID, set once in the constructor.
	/// </summary>
	public class WeaponEventArgs : System.EventArgs
	{
		[FriendlyName("Weapon ID", "Weapon ID")]
		public WeaponDefs.WeaponID WeaponID { get { return m_WeaponID; } }

		private WeaponDefs.WeaponID m_WeaponID;

		public WeaponEventArgs(WeaponDefs.WeaponID inWeaponID)
		{
			m_WeaponID = inWeaponID;
		}
	}
}
