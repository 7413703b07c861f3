using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Counts the combatants that emitters spawn: the first ones start a battle, each death updates
/// the count and the last one's ends the battle. Each combatant carries one of these; its
/// destruction is the combatant's death.
/// </summary>
public class BattleManager : MonoBehaviour
{
	public static event System.Action<int> OnBattleStart;
	public static event System.Action<int> OnBattleUpdate;
	public static event System.Action OnBattleEnd;

	static int s_Combatants = 0;

	/// <summary>
	/// Joins the combatants an emitter has just spawned to the battle, starting one if none is on.
	/// </summary>
	public static void AddCombatants(List<GameObject> inSpawned)
	{
		if (inSpawned.Count == 0)
		{
			return;
		}

		bool starts = (s_Combatants == 0);
		foreach (GameObject go in inSpawned)
		{
			go.AddComponent<BattleManager>();
		}
		s_Combatants += inSpawned.Count;

		System.Action<int> raised = starts ? OnBattleStart : OnBattleUpdate;
		if (raised != null)
		{
			raised(s_Combatants);
		}
	}

	void OnDestroy()
	{
		s_Combatants--;
		if (s_Combatants > 0)
		{
			if (OnBattleUpdate != null)
			{
				OnBattleUpdate(s_Combatants);
			}
		}
		else if (OnBattleEnd != null)
		{
			OnBattleEnd();
		}
	}
}
