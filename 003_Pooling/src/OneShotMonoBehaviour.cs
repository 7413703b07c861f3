/*
 * Abstract MonoBehaviour base whose subclasses each implement a single parameterless DoOneShot
 * action.
 */
using UnityEngine;

public abstract class OneShotMonoBehaviour : MonoBehaviour
{
	abstract public void DoOneShot();

}
