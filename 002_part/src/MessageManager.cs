using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The HUD's on-screen messages. Each widget is a place on the HUD where messages appear; a
/// message is shown from its start to its stop position and removed after its total time.
/// </summary>
public class MessageManager : MonoBehaviour
{
	public enum Widget
	{
		Center,
	}

	public class Message
	{
		public string m_Text;
		public Vector3 m_PositionStart;
		public Vector3 m_PositionStop;
		public float m_EndTime;
	}

	// one per Widget, in its order
	public Transform[] m_Widgets;

	public List<Message> m_Messages = new List<Message>();

	static MessageManager m_Instance;

	void Awake()
	{
		m_Instance = this;
	}

	void Update()
	{
		m_Messages.RemoveAll(m => m.m_EndTime <= Time.time);
	}

	public static Vector3 GetWidgetLocation(Widget inWidget)
	{
		return m_Instance.m_Widgets[(int)inWidget].position;
	}

	/// <summary>
	/// The four timings shape the animation that the HUD draws; the manager keeps what is shown,
	/// where, and until when.
	/// </summary>
	public static void AddMessageAnimated(string inText, float inTotalTime, Vector3 inPositionStart, float inStartTime, Vector3 inPositionStop, float inStopTime, float inHoldTime, float inFadeTime)
	{
		Message message = new Message();
		message.m_Text = inText;
		message.m_PositionStart = inPositionStart;
		message.m_PositionStop = inPositionStop;
		message.m_EndTime = Time.time + inTotalTime;
		m_Instance.m_Messages.Add(message);
		Debug.Log("Message \"" + inText + "\" at " + inPositionStart + " for " + inTotalTime + " s");
	}
}
