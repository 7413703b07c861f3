namespace PhysX
{
	/// <summary>
	/// Layer bits, one per physics layer index (1 &lt;&lt; layer). The player is on layer 8, the first
	/// user layer.
	/// </summary>
	[System.Flags]
	public enum LayerMask
	{
		Player = 1 << 8,
	}
}
