// Stand-in for the vp_FPS character controller (outside FPS-controller package): external forces
// push the player, fading out step by step.
using UnityEngine;

public class vp_FPSController : MonoBehaviour
{
	/// <summary>Share of the push kept after each physics step.</summary>
	public float ForceDamping = 0.9f;

	Vector3 m_Velocity;

	public void AddForce(float inX, float inY, float inZ)
	{
		m_Velocity += new Vector3(inX, inY, inZ);
	}

	void FixedUpdate()
	{
		transform.position += m_Velocity * Time.fixedDeltaTime;
		m_Velocity *= ForceDamping;
	}
}
