using UnityEngine;

/// <summary>
/// Scripted AI movement: walks its object to a target and calls back once on arrival.
/// </summary>
public class BehaviorScript : MonoBehaviour
{
	public float m_Speed = 2.0f;
	public float m_ArriveDistance = 0.5f;

	Transform m_Target = null;
	System.Action m_OnArrived = null;

	public void SetNewTargetTransform(Transform inTarget, System.Action inOnArrived)
	{
		m_Target = inTarget;
		m_OnArrived = inOnArrived;
	}

	void Update()
	{
		if (m_Target == null)
		{
			return;
		}

		Vector3 toTarget = m_Target.position - transform.position;
		if (toTarget.magnitude > m_ArriveDistance)
		{
			transform.position += toTarget.normalized * Mathf.Min(m_Speed * Time.deltaTime, toTarget.magnitude);
			return;
		}

		System.Action onArrived = m_OnArrived;
		m_Target = null;
		m_OnArrived = null;
		if (onArrived != null)
		{
			onArrived();
		}
	}
}
