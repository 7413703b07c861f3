using UnityEngine;

/// <summary>
/// A damageable object. Damage is taken from the shield points (SP) first, then from the hit
/// points (HP); at 0 HP the object is destroyed.
/// </summary>
public class Destruction : MonoBehaviour
{
	public enum DamageType
	{
		Generic,
		Bullet,
		Melee,
		Explosion
	}

	/// <summary>
	/// Where a hit came from; handed on to the listeners as is.
	/// </summary>
	public class HitInfo
	{
	}

	public delegate bool DamageReceivedDelegate(Destruction inDestruction, float inDamage, DamageType inDamageType
												, float inActualSP, float inActualHP, HitInfo inSource, bool inResend);
	public delegate bool DestructionDelegate(Destruction inDestruction, float inDamage, DamageType inDamageType);

	public event DamageReceivedDelegate OnDamageReceivedEvent;
	public event DestructionDelegate OnDestructionEvent;

	public float m_SP = 0.0f;
	public float m_HP = 100.0f;

	public void ReceiveDamage(float inDamage, DamageType inDamageType, HitInfo inSource)
	{
		if (m_HP <= 0.0f)
		{
			return;
		}

		float toHP = Mathf.Max(0.0f, inDamage - m_SP);
		m_SP = Mathf.Max(0.0f, m_SP - inDamage);
		m_HP = Mathf.Max(0.0f, m_HP - toHP);

		if (OnDamageReceivedEvent != null)
		{
			OnDamageReceivedEvent(this, inDamage, inDamageType, m_SP, m_HP, inSource, false);
		}

		if (m_HP <= 0.0f)
		{
			if (OnDestructionEvent != null)
			{
				OnDestructionEvent(this, inDamage, inDamageType);
			}
			Destroy(gameObject);
		}
	}
}
