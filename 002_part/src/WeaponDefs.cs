/// <summary>
/// Weapon identifiers, sizes and the inventory's entry per weapon.
/// </summary>
public class WeaponDefs
{
	public enum WeaponID
	{
		Hands,
	}

	public enum WeaponSize
	{
	}

	[System.Serializable]
	public class WeaponHolder
	{
		public WeaponID m_WeaponID;
		public WeaponSize m_WeaponSize;
		/// <summary>Carried by the player; a disabled weapon stays listed.</summary>
		public bool m_Enabled;
		public int m_AmmoInClip;
		public int m_ClipSize;
		public int m_AmmoTotal;
	}
}
