using UnityEngine;

/// <summary>
/// A passage between two areas, opened and closed by the level scripts.
/// </summary>
public class Portal : MonoBehaviour
{
	public bool m_Opened = false;

	public void Open()
	{
		m_Opened = true;
	}

	public void Close()
	{
		m_Opened = false;
	}

	public bool InOpened()
	{
		return m_Opened;
	}
}
