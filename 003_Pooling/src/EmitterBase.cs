using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Spawns copies of m_Prefab at its own place. DoOneShot spawns m_Count at once; while enabled it
/// spawns one every m_Interval seconds as long as fewer than m_Count of its copies are alive.
/// Each copy is a combatant of the battle that BattleManager counts.
/// </summary>
public class EmitterBase : OneShotMonoBehaviour
{
	public GameObject m_Prefab;
	public int m_Count = 1;
	public float m_Interval = 1.0f;

	private float m_Timer;
	private List<GameObject> m_Emitted = new List<GameObject>();

	public override void DoOneShot()
	{
		for (int i = 0; i < m_Count; i++)
		{
			Spawn();
		}
	}

	/// <summary>
	/// The spawned copies still alive, oldest first.
	/// </summary>
	public List<GameObject> GetEmittedObjects()
	{
		m_Emitted.RemoveAll(go => go == null);
		return m_Emitted;
	}

	void OnEnable()
	{
		// The first copy comes on the first frame.
		m_Timer = 0.0f;
	}

	void Update()
	{
		m_Timer -= Time.deltaTime;
		if (m_Timer <= 0.0f && GetEmittedObjects().Count < m_Count)
		{
			Spawn();
			m_Timer = m_Interval;
		}
	}

	private void Spawn()
	{
		GameObject go = Instantiate(m_Prefab, transform.position, transform.rotation) as GameObject;
		m_Emitted.Add(go);
		BattleManager.AddCombatant(go);
	}
}
