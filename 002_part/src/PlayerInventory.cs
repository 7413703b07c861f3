using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player's weapons: every weapon of the game is listed, enabled when carried. The weapon in
/// hand is the player's weapon at its list position + 1 (0 holsters).
/// </summary>
public class PlayerInventory : MonoBehaviour
{
	public delegate void AmmoHandler(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll);
	public delegate void WeaponHandler(WeaponDefs.WeaponID inWID);
	public delegate void LoadedHandler();

	public event AmmoHandler OnCurrentAmmoChanged;
	public event AmmoHandler OnCurrentInventoryAmmoChanged;
	public event AmmoHandler OnInventoryAmmoChanged;
	public event WeaponHandler OnCurrentWeaponChanged;
	public event WeaponHandler OnWeaponAvailable;
	public event WeaponHandler OnWeaponUnavailable;
	public event LoadedHandler OnInventoryLoaded;

	public List<WeaponDefs.WeaponHolder> m_Weapons = new List<WeaponDefs.WeaponHolder>();

	private WeaponDefs.WeaponHolder m_Current;

	void Start()
	{
		if (OnInventoryLoaded != null)
			OnInventoryLoaded();
	}

	/// <summary>Null when the weapon is not in the inventory.</summary>
	public WeaponDefs.WeaponHolder GetWeapon(WeaponDefs.WeaponID inID)
	{
		return m_Weapons.Find(delegate(WeaponDefs.WeaponHolder wh) { return wh.m_WeaponID == inID; });
	}

	/// <summary>Enables the weapon and, with inSelect, takes it in hand.</summary>
	public void ActivateWeapon(WeaponDefs.WeaponID inID, bool inSelect)
	{
		WeaponDefs.WeaponHolder weapon = GetWeapon(inID);
		if (weapon == null)
			return;

		if (!weapon.m_Enabled)
		{
			weapon.m_Enabled = true;
			if (OnWeaponAvailable != null)
				OnWeaponAvailable(inID);
			RaiseAmmo(OnInventoryAmmoChanged, weapon);
		}

		if (inSelect && weapon != m_Current)
			Select(weapon);
	}

	/// <summary>Disables the weapon; if it was in hand, the player holsters.</summary>
	public void DeactivateWeapon(WeaponDefs.WeaponID inID)
	{
		WeaponDefs.WeaponHolder weapon = GetWeapon(inID);
		if (weapon == null || !weapon.m_Enabled)
			return;

		weapon.m_Enabled = false;
		if (OnWeaponUnavailable != null)
			OnWeaponUnavailable(inID);

		if (weapon == m_Current)
			Select(null);
	}

	public void DeactivateAllWeapons()
	{
		foreach (WeaponDefs.WeaponHolder weapon in m_Weapons)
			DeactivateWeapon(weapon.m_WeaponID);
	}

	private void Select(WeaponDefs.WeaponHolder inWeapon)
	{
		m_Current = inWeapon;
		GetComponent<vp_FPSPlayer>().SetWeapon(m_Weapons.IndexOf(inWeapon) + 1, false);
		if (inWeapon == null)
			return;

		if (OnCurrentWeaponChanged != null)
			OnCurrentWeaponChanged(inWeapon.m_WeaponID);
		RaiseAmmo(OnCurrentAmmoChanged, inWeapon);
		RaiseAmmo(OnCurrentInventoryAmmoChanged, inWeapon);
	}

	private static void RaiseAmmo(AmmoHandler inEvent, WeaponDefs.WeaponHolder inWeapon)
	{
		if (inEvent != null)
			inEvent(inWeapon.m_WeaponID, inWeapon.m_AmmoInClip, inWeapon.m_ClipSize, inWeapon.m_AmmoTotal);
	}
}
