/*
 * Destroys the deleter's listed objects on Awake when its reaction is FreeToPlay; Premium leaves
 * them alone.
 */
using UnityEngine;

public class FreeToPlayVSPremium_Deactivator : MonoBehaviour
{
	
}

public class FreeToPlayVSPremium_Deleter : MonoBehaviour
{
	public GameObject[] m_GameObjectToDelete;
	public enum Reaction
	{
		FreeToPlay,
		Premium,
	};
	public Reaction m_ReactWhen;
	
	void Awake()
	{
		if(this.m_ReactWhen == Reaction.FreeToPlay)
			this.DeleteObject();
	}
	
	
	void DeleteObject()
	{
		foreach(GameObject go in this.m_GameObjectToDelete)
		{
			// Unity defers the actual destruction until the current frame ends.
			GameObject.Destroy(go);
		}
	}
}
