// Stand-in for the vp_FPS player component (outside FPS-controller package): the HP and the weapon
// switch the level nodes call, with the rig's camera and controller.
using UnityEngine;

public class vp_FPSPlayer : MonoBehaviour
{
	public float MaxHP = 100.0f;

	float m_HP = 100.0f;

	public vp_FPSCamera Camera { get { return GetComponentInChildren<vp_FPSCamera>(); } }

	public vp_FPSController Controller { get { return GetComponent<vp_FPSController>(); } }

	public float GetHP()
	{
		return m_HP;
	}

	/// <summary>Kept between 0 and MaxHP.</summary>
	public void SetHP(float inHP)
	{
		m_HP = Mathf.Clamp(inHP, 0.0f, MaxHP);
	}

	/// <summary>Index 0 holsters; the camera carries the weapon in hand.</summary>
	public void SetWeapon(int inWeapon, bool inInstant)
	{
		Camera.CurrentWeaponID = inWeapon;
	}
}
