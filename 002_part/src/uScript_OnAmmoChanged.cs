/*
 * Relays three player inventory ammo events to the graph. The node subscribes when enabled and
 * unsubscribes when disabled, provided the inventory still exists. Each handler drops the clip
 * size and packs the weapon ID and counts into InventoryEventArgs before raising its event. Only
 * the current-ammo event carries a real clip count; the other two pass -1 in that field.
 */
using UnityEngine;
using System;

[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodePath("!Project-Z/Events/Inventory")]
[FriendlyName("Ammo Changed Events", "")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScript_OnAmmoChanged : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, InventoryEventArgs args);

	[FriendlyName("On Current Ammo Changed")]
	public event uScriptEventHandler CurrentAmmoChanged;

	[FriendlyName("On Current Total Ammo Changed")]
	public event uScriptEventHandler CurrentInventoryAmmoChanged;

	[FriendlyName("On Inventory Ammo Changed")]
	public event uScriptEventHandler InventoryAmmoChanged;

	private void OnEnable()
	{
		// PlayerStatus.Inventory must already exist when the node is enabled, since it is
		// dereferenced without a check.
		PlayerStatus.Inventory.OnCurrentAmmoChanged += OnCurrentAmmoChanged;
		PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged += OnCurrentInventoryAmmoChanged;
		PlayerStatus.Inventory.OnInventoryAmmoChanged += OnInventoryAmmoChanged;
	}

	private void OnDisable()
	{
		// If the inventory has already gone away, there is nothing to unsubscribe from, so the
		// handlers are left alone.
		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnCurrentAmmoChanged -= OnCurrentAmmoChanged;
			PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged -= OnCurrentInventoryAmmoChanged;
			PlayerStatus.Inventory.OnInventoryAmmoChanged -= OnInventoryAmmoChanged;
		}
	}

	void OnCurrentAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		if (CurrentAmmoChanged != null)
		{
			// inClipSize is received but not forwarded; the event carries only the weapon ID, the
			// ammo in the clip and the total ammo.
			CurrentAmmoChanged(this, new InventoryEventArgs(inWID, inAmmoClip, inAmmoAll));
		}
	}

	void OnCurrentInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		if (CurrentInventoryAmmoChanged != null)
		{
			// -1 in the clip field marks that this event reports only the total; the same holds
			// for InventoryAmmoChanged.
			CurrentInventoryAmmoChanged(this, new InventoryEventArgs(inWID, -1, inAmmoAll));
		}
	}

	void OnInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		if (InventoryAmmoChanged != null)
		{
			InventoryAmmoChanged(this, new InventoryEventArgs(inWID, -1, inAmmoAll));
		}
	}

	/// <summary>
	/// Read-only payload: the values are fixed in the constructor and exposed through getters with
	/// graph-facing names.
	/// </summary>
	public class InventoryEventArgs : System.EventArgs
	{
		[FriendlyName("Weapon ID", "Weapon ID")]
		public WeaponDefs.WeaponID WeaponID { get { return m_WeaponID; } }

		[FriendlyName("Ammo in Clip", "Current Weapon Ammo in Clip")]
		public int AmmoInClip { get { return m_AmmoInClip; } }

		[FriendlyName("Ammo in Inventory", "Current Weapon Ammo in Inventory")]
		public int AmmoTotal { get { return m_AmmoTotal; } }

		private WeaponDefs.WeaponID m_WeaponID;
		private int m_AmmoInClip;
		private int m_AmmoTotal;

		public InventoryEventArgs(WeaponDefs.WeaponID inWeaponID, int inAmmoClip, int inAmmoAll)
		{
			m_WeaponID = inWeaponID;
			m_AmmoInClip = inAmmoClip;
			m_AmmoTotal = inAmmoAll;
		}
	}
}
