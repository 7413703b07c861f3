// Stand-in for the vp_FPS camera component (outside FPS-controller package): yaw turns the player
// (its parent), pitch tilts the camera; the weapon in hand and the earthquake shake state.
using UnityEngine;

public class vp_FPSCamera : MonoBehaviour
{
	public int CurrentWeaponID;

	float m_Yaw;
	float m_Pitch;
	float m_EarthQuakeEnd;

	/// <summary>Shake strength on the x and y axes while the earthquake lasts.</summary>
	public Vector2 EarthQuakeStrength;

	public bool IsEarthQuake { get { return Time.time < m_EarthQuakeEnd; } }

	public float Yaw
	{
		get { return m_Yaw; }
		set { m_Yaw = value; transform.parent.rotation = Quaternion.Euler(0.0f, m_Yaw, 0.0f); }
	}

	/// <summary>Degrees, positive looks down.</summary>
	public float Pitch
	{
		get { return m_Pitch; }
		set { m_Pitch = value; transform.localRotation = Quaternion.Euler(m_Pitch, 0.0f, 0.0f); }
	}

	/// <summary>Yaw around the up axis from +z, pitch up from the horizon, in degrees.</summary>
	public static void ComputeYawPitch(vp_FPSCamera inCamera, Vector3 inAim, out float outYaw, out float outPitch)
	{
		outYaw = Mathf.Atan2(inAim.x, inAim.z) * Mathf.Rad2Deg;
		outPitch = Mathf.Asin(Mathf.Clamp(inAim.normalized.y, -1.0f, 1.0f)) * Mathf.Rad2Deg;
	}

	/// <summary>The last two shape the shake over time; only its strength and length are kept here.</summary>
	public void DoEarthQuake(float inX, float inY, float inDuration, float inFadeIn, float inFadeOut)
	{
		EarthQuakeStrength = new Vector2(inX, inY);
		m_EarthQuakeEnd = Time.time + inDuration;
	}

	public void StopEarthQuake()
	{
		EarthQuakeStrength = Vector2.zero;
		m_EarthQuakeEnd = 0.0f;
	}
}
