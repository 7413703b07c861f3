// Stands in for NGUI 2.x (the UI widget library): the widgets the start-up screens use, as components holding their state.
// Nothing is drawn; a button click is NGUI's message to the screen's handler (e.g. OnStartButton(GameObject)), sent by the host.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISlider : MonoBehaviour
{
	float m_Value;

	public float sliderValue
	{
		get { return m_Value; }
		set { m_Value = Mathf.Clamp01(value); }
	}
}

public class UIButton : MonoBehaviour
{
}

public class UIStretch : MonoBehaviour
{
}
