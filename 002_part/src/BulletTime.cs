using UnityEngine;
using System.Collections;

/// <summary>
/// Slow motion: the world slows more than the player, through TimeManager. Sits on the player,
/// which runs the timed end.
/// </summary>
public class BulletTime : MonoBehaviour
{
	const float WORLD_TIME = 0.25f;
	const float PLAYER_TIME = 0.5f;
	/// <summary>Real seconds of the change of speed at start and end.</summary>
	const float TRANSIT = 0.5f;
	/// <summary>Real seconds of a bullet time started with a negative duration.</summary>
	const float DURATION = 3.0f;

	/// <summary>Whether the player may call bullet time himself.</summary>
	static public bool IsEnabled = true;

	static private BulletTime m_Instance;
	static private int m_CoroutineID;

	void Awake()
	{
		m_Instance = this;
	}

	/// <summary>
	/// Starts bullet time for inDuration real seconds, or until ForceStop when 0; a negative
	/// duration or speed takes the default.
	/// </summary>
	static public void ForceStart(float inDuration, float inWorldTime, float inPlayerTime)
	{
		TimeManager.SetTimeSpeed(inWorldTime < 0 ? WORLD_TIME : inWorldTime, inPlayerTime < 0 ? PLAYER_TIME : inPlayerTime, TRANSIT);

		++m_CoroutineID;
		if (inDuration < 0)
			inDuration = DURATION;
		if (inDuration > 0)
			m_Instance.StartCoroutine(StopAfter(inDuration, m_CoroutineID));
	}

	static public void ForceStop()
	{
		++m_CoroutineID;
		TimeManager.SetTimeSpeed(1.0f, 1.0f, TRANSIT);
	}

	static private IEnumerator StopAfter(float inDuration, int inCoroutineID)
	{
		float end = Time.realtimeSinceStartup + inDuration;
		while (Time.realtimeSinceStartup < end)
			yield return null;

		if (inCoroutineID == m_CoroutineID)
			ForceStop();
	}
}
