using UnityEngine;

public static class Common
{
	/// <summary>
	/// Eight distinct colours, e.g. for gizmos told apart by a group number.
	/// </summary>
	public static readonly Color[] COLOR_LIST = new Color[]
	{
		Color.red, Color.green, Color.blue, Color.yellow, Color.cyan, Color.magenta, Color.white, new Color(1f, 0.5f, 0f),
	};
}
