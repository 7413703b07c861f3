/*
 * Counts frames over a real-time window of at least m_UpdateInterval seconds, then writes the
 * average FPS and milliseconds per frame to a label that is shown or hidden along with this
 * component.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
	public UILabel m_UILabel;
	public float m_UpdateInterval = 0.5f;

	float m_LastInterval;
	int m_Frames = 0;

	void Awake()
	{
		m_LastInterval = Time.realtimeSinceStartup;
		m_Frames = 0;

		// Without a label the component turns itself off.
		if (m_UILabel == null)
		{
			enabled = false;
		}
		if (!enabled && m_UILabel != null)
		{
			m_UILabel.gameObject.SetActive(false);
		}
	}

	void OnEnable()
	{
		m_UILabel.gameObject.SetActive(true);
	}

	void OnDisable()
	{
		m_UILabel.gameObject.SetActive(false);
	}

	void Update()
	{
		++m_Frames;
		float timeNow = Time.realtimeSinceStartup;
		if (timeNow > m_LastInterval + m_UpdateInterval)
		{
			// Example: 30 frames over 0.5 seconds gives 60 FPS and about 16.7 ms.
			float fps = m_Frames / (timeNow - m_LastInterval);
			float ms = 1000.0f / Mathf.Max(fps, 0.00001f);
			m_UILabel.text = fps.ToString("f2") + "FPS" + " | " + ms.ToString("f1") + "ms";
			// The count and window start are reset together, so each reading covers only the
			// frames since the last one.
			m_Frames = 0;
			m_LastInterval = timeNow;
		}
	}
}
