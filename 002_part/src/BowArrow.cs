using UnityEngine;

/// <summary>
/// An arrow stuck in a body.
/// </summary>
public class BowArrow : MonoBehaviour
{
	public void DisposeImmediately()
	{
		DestroyImmediate(gameObject);
	}
}
