using UnityEngine;

/// <summary>
/// A camera's scripted move: enabling it plays m_AnimationClip on the camera's Animation, and it
/// disables itself when the clip ends. The last one awoken is the cut-scene camera that the
/// static ForceStart/ForceStop drive; only its end raises OnAnimationFinished.
/// </summary>
public class CameraBehavior : MonoBehaviour
{
	public AnimationClip m_AnimationClip;

	public static event System.Action OnAnimationFinished;

	static CameraBehavior m_CutsceneCamera;

	void Awake()
	{
		m_CutsceneCamera = this;
	}

	void OnEnable()
	{
		if (m_AnimationClip == null)
			return;
		Animation anim = GetComponent<Animation>();
		if (anim.GetClip(m_AnimationClip.name) == null)
			anim.AddClip(m_AnimationClip, m_AnimationClip.name);
		anim.clip = m_AnimationClip;
		anim.Play();
	}

	void Update()
	{
		if (GetComponent<Animation>().isPlaying)
			return;
		enabled = false;
		if (this == m_CutsceneCamera && OnAnimationFinished != null)
			OnAnimationFinished();
	}

	void OnDisable()
	{
		GetComponent<Animation>().Stop();
	}

	/// <summary>
	/// Plays the clip on the cut-scene camera from its start.
	/// </summary>
	public static void ForceStart(AnimationClip inClip)
	{
		m_CutsceneCamera.m_AnimationClip = inClip;
		m_CutsceneCamera.enabled = false;
		m_CutsceneCamera.enabled = true;
	}

	/// <summary>
	/// Stops the cut-scene camera without raising OnAnimationFinished.
	/// </summary>
	public static void ForceStop()
	{
		m_CutsceneCamera.enabled = false;
	}
}
