using UnityEngine;

/// <summary>
/// Counts the combatants that emitters spawn: the ones spawned while no battle is on start one
/// (on their first frame, so a batch starts it with its full count), each death updates the
/// count and the last one's ends the battle. Each combatant carries one of these; its
/// destruction is the combatant's death.
/// </summary>
public class BattleManager : MonoBehaviour
{
	public static event System.Action<int> OnBattleStart;
	public static event System.Action<int> OnBattleUpdate;
	public static event System.Action OnBattleEnd;

	static int s_Combatants = 0;
	static bool s_InBattle = false;

	public static void AddCombatant(GameObject inCombatant)
	{
		inCombatant.AddComponent<BattleManager>();
		s_Combatants++;
	}

	void Start()
	{
		if (!s_InBattle)
		{
			s_InBattle = true;
			if (OnBattleStart != null)
			{
				OnBattleStart(s_Combatants);
			}
		}
	}

	void OnDestroy()
	{
		s_Combatants--;
		if (!s_InBattle)
		{
			return;
		}

		if (s_Combatants > 0)
		{
			if (OnBattleUpdate != null)
			{
				OnBattleUpdate(s_Combatants);
			}
		}
		else
		{
			s_InBattle = false;
			if (OnBattleEnd != null)
			{
				OnBattleEnd();
			}
		}
	}
}
