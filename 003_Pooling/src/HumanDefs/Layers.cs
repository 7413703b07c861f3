/*
 * Names five layers, numbered 0 to 4, with Default first.
 */
using UnityEngine;

namespace HumanDefs
{
	public enum Layers
	{
		Default,
		Turning,
		Walking,
		Shooting,
		Transition
	}
}
