using UnityEngine;

public static class Checking
{
	/// <summary>
	/// Logs inMessage as an error when inObject is null (or destroyed); returns whether it is set.
	/// </summary>
	public static bool NullCheck(Object inObject, string inMessage, Object inContext)
	{
		if (inObject == null)
		{
			Debug.LogError(inMessage, inContext);
			return false;
		}
		return true;
	}
}
