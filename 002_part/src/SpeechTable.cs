using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// The voice lines, read once from SpeechDefinitions.xml beside the game. One line plays at a
/// time; when it ends, the caller is told with the line's id. The voice clips are missing art,
/// so Sound stays blank and a line lasts its Duration.
/// </summary>
[XmlRoot("SpeechDefinitions")]
public class SpeechTable
{
	public class SpeechDefinition
	{
		[XmlAttribute] public string ID;
		[XmlAttribute] public float Duration;
		[XmlAttribute] public string Text;
		[XmlAttribute] public string Sound;
	}

	[XmlElement("Speech")]
	public List<SpeechDefinition> m_Speeches = new List<SpeechDefinition>();

	static SpeechTable m_Table;
	static Coroutine m_ActualSpeech;

	static SpeechDefinition Find(string inSpeechID)
	{
		if (m_Table == null)
			m_Table = Serialization.Deserialize<SpeechTable>(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "SpeechDefinitions.xml")));
		return m_Table.m_Speeches.Find(s => s.ID == inSpeechID);
	}

	/// <summary>
	/// Stops the line playing and starts this one. Returns its duration, or -1 for an unknown id.
	/// </summary>
	public static float PlaySpeech(string inSpeechID, GameObject inPlayFrom, System.Action<string> inOnFinished)
	{
		SpeechDefinition speech = Find(inSpeechID);
		if (speech == null)
		{
			Debug.LogWarning("Unknown speech " + inSpeechID);
			return -1;
		}
		StopActualSpeech();
		m_ActualSpeech = UScriptUtilityBehavior.Get().StartCoroutine(Play(speech, inOnFinished));
		return speech.Duration;
	}

	static IEnumerator Play(SpeechDefinition inSpeech, System.Action<string> inOnFinished)
	{
		Debug.Log("Speech " + inSpeech.ID + ": " + inSpeech.Text);
		yield return new WaitForSeconds(inSpeech.Duration);
		m_ActualSpeech = null;
		inOnFinished(inSpeech.ID);
	}

	public static string GetSpeech(string inSpeechID)
	{
		SpeechDefinition speech = Find(inSpeechID);
		return speech != null ? speech.Text : null;
	}

	/// <summary>
	/// The stopped line does not call back.
	/// </summary>
	public static void StopActualSpeech()
	{
		if (m_ActualSpeech != null)
			UScriptUtilityBehavior.Get().StopCoroutine(m_ActualSpeech);
		m_ActualSpeech = null;
	}
}
