using UnityEngine;

/// <summary>
/// Persistent behaviour on which logic nodes (plain classes) run their coroutines. Created on first use and
/// kept across level loads.
/// </summary>
public class UScriptUtilityBehavior : MonoBehaviour
{
	private static UScriptUtilityBehavior s_Instance;

	public static MonoBehaviour Get()
	{
		if (s_Instance == null)
		{
			GameObject go = new GameObject("UScriptUtilityBehavior");
			DontDestroyOnLoad(go);
			s_Instance = go.AddComponent<UScriptUtilityBehavior>();
		}
		return s_Instance;
	}
}
