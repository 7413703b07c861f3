/*
 * Lists four human states, numbered from zero in declaration order.
 */
using UnityEngine;

namespace HumanDefs
{
	public enum HumanState
	{
		Normal,
		Prone,
		DeadFront,
		DeadBack
	}
}
