/*
 * Holds a surface's sound material ID and disables itself on Awake when no rigidbody is attached.
 */
using UnityEngine;

public class SPMaterialStatic : MonoBehaviour
{
	protected Rigidbody m_RigidBody;
	public SoundParticleTable.SoundID m_MaterialID;
	
	protected void Awake()
	{
		m_RigidBody = gameObject.rigidbody;
		
		if (m_RigidBody == null)
        {
            enabled = false;
        }
	}
}
