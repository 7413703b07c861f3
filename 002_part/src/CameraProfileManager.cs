using UnityEngine;

/// <summary>
/// Holds the level's HUD camera. HUDCamera is set on Awake; HUDCameraReady stays null until the
/// manager has started, so HUD code waits on it before mapping screen points.
/// </summary>
public class CameraProfileManager : MonoBehaviour
{
	public Camera m_HUDCamera;

	public static Camera HUDCamera;
	public static Camera HUDCameraReady;

	void Awake()
	{
		HUDCamera = m_HUDCamera;
	}

	void Start()
	{
		HUDCameraReady = m_HUDCamera;
	}

	void OnDestroy()
	{
		HUDCamera = null;
		HUDCameraReady = null;
	}
}
