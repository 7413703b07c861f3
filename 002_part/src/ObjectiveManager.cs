using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Keeps the state of each objective by its index, and which objective shows its first helper.
/// </summary>
public class ObjectiveManager
{
	public enum ObjectiveState
	{
		InProgress,
		Finished,
	}

	public static Dictionary<int, ObjectiveState> m_States = new Dictionary<int, ObjectiveState>();

	// -1 while no helper is shown
	public static int m_FirstHelperObjective = -1;

	public static void SetObjectiveState(int inObjective, ObjectiveState inState)
	{
		m_States[inObjective] = inState;
		Debug.Log("Objective " + (ObjectiveDefs.ObjectivesAll)inObjective + ": " + inState);
	}

	public static void ActiveFirstHelper(int inObjective)
	{
		m_FirstHelperObjective = inObjective;
	}
}
