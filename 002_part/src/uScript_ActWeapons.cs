/*
 * Inventory nodes that change which weapons the player has active or is holding, and that report
 * whether a weapon is available. Activation goes to PlayerStatus.Inventory and holstering to
 * PlayerStatus.Player.SetWeapon. The two availability checks read the inventory's holders and
 * write a bool to an out socket.
 */
using UnityEngine;
using System.Collections.Generic;

[NodePath("!Project-Z/Actions/Inventory")]
[FriendlyName("Activate or Deactivate Weapon", "Activate/Deactivate Weapon")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_ActivateWeapon : uScriptLogic
{

	public uScriptAct_ActivateWeapon()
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
	public void Activate(WeaponDefs.WeaponID ID, bool ActivateOnly)
	{
		// With ActivateOnly set, every weapon is deactivated first, which leaves the chosen one as
		// the only active weapon.
		if (ActivateOnly)
			PlayerStatus.Inventory.DeactivateAllWeapons();
		
		PlayerStatus.Inventory.ActivateWeapon(ID, true);
	}
	
	[FriendlyName("Deactivate")]
	public void Deactivate(WeaponDefs.WeaponID ID, bool ActivateOnly)
	{
		// Deactivate does not use ActivateOnly.
		PlayerStatus.Inventory.DeactivateWeapon(ID);
	}
}

[NodePath("!Project-Z/Actions/Inventory")]
[FriendlyName("Deactivate All Weapon", "Deactivate All Weapon")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_DeactivateAllWeapon : uScriptLogic
{

	public uScriptAct_DeactivateAllWeapon()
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
	
	[FriendlyName("Deactivate")]
	public void Deactivate()
	{
		PlayerStatus.Inventory.DeactivateAllWeapons();
		
		// Hands is activated right after the clearing, so after this node Hands is the weapon left
		// active.
		PlayerStatus.Inventory.ActivateWeapon(WeaponDefs.WeaponID.Hands, true);
	}	
}

[NodePath("!Project-Z/Actions/Inventory")]
[FriendlyName("Holster or Unholster Weapon", "Holster/Unholster Weapon")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_HolsterWeapon : uScriptLogic
{
	/// <summary>
	/// -1 means nothing is saved; Holster stores the current weapon ID here and Unholster uses it
	/// up.
	/// </summary>
	protected int m_OldWeapon = -1;
	
	public uScriptAct_HolsterWeapon()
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
	
	[FriendlyName("Holster")]
	public void Holster()
	{
		m_OldWeapon = PlayerStatus.Player.Camera.CurrentWeaponID;
		// Switches to weapon index 0; calling Holster again before Unholster overwrites the saved
		// ID with whatever is current at that time.
		PlayerStatus.Player.SetWeapon(0, false);
	}
	
	[FriendlyName("Unholster")]
	public void Unholster()
	{
		if (m_OldWeapon != -1)
		{
			PlayerStatus.Player.SetWeapon(m_OldWeapon, false);
		}
		// Cleared after use, so a second Unholster with no new Holster in between does nothing.
		m_OldWeapon = -1;
	}	
}

[NodePath("!Project-Z/Actions/Inventory")]
[FriendlyName("Is Weapon Available by Size", "Is Weapon Available Concrete by Size")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_IsWeaponAvailableBySize : uScriptLogic
{
	public uScriptAct_IsWeaponAvailableBySize()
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
	
	[FriendlyName("In")]
	public void In(WeaponDefs.WeaponSize Size, out bool Available)
	{
		// Keeps only holders that are enabled and have the requested size; a single match is
		// enough for Available to be true.
		List<WeaponDefs.WeaponHolder> weapons = PlayerStatus.Inventory.m_Weapons.FindAll(delegate(WeaponDefs.WeaponHolder wh) {
				return wh.m_Enabled && wh.m_WeaponSize == Size; 
			});
		
		if (weapons == null || weapons.Count == 0)
			Available = false;
		else
			Available = true;
	}
}

[NodePath("!Project-Z/Actions/Inventory")]
[FriendlyName("Is Weapon Available Concrete", "Is Weapon Available Concrete")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_IsWeaponAvailableConcrete : uScriptLogic
{
	public uScriptAct_IsWeaponAvailableConcrete()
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
	
	[FriendlyName("In")]
	public void In(WeaponDefs.WeaponID ID, out bool Available)
	{
		// Available tells only whether the inventory returns a holder for the ID; the holder's
		// enabled flag is not checked here.
		WeaponDefs.WeaponHolder weapon = PlayerStatus.Inventory.GetWeapon(ID);
		
		if (weapon == null)
			Available = false;
		else
			Available = true;
	}
}
