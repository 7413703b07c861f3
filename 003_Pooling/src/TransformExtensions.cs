using UnityEngine;

public static class TransformExtensions
{
	/// <summary>
	/// The names from the root down to this transform, e.g. "Level/Room/Lamp".
	/// </summary>
	public static string GetPath(this Transform inTransform)
	{
		string path = inTransform.name;
		for (Transform t = inTransform.parent; t != null; t = t.parent)
		{
			path = t.name + "/" + path;
		}
		return path;
	}
}
