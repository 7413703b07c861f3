using UnityEngine;

/// <summary>
/// The player's input: gates for each kind of control and the on-screen buttons.
/// </summary>
public class ControllerManager
{
	public enum ButtonType
	{
		Use,
	}

	public class ButtonStateInfo
	{
		public TouchPhase m_Phase;
	}

	public class Button
	{
		public delegate void ButtonStateHandler(ButtonStateInfo inState);

		public event ButtonStateHandler OnButtonStateChanged;

		/// <summary>Called by the HUD when a touch on the button begins, moves or ends.</summary>
		public void SetState(TouchPhase inPhase)
		{
			if (OnButtonStateChanged != null)
				OnButtonStateChanged(new ButtonStateInfo { m_Phase = inPhase });
		}
	}

	static public bool MovingEnabled = true;
	static public bool LookingEnabled = true;
	static public bool ShootingEnabled = true;
	static public bool AbilityEnabled = true;

	static private Button[] m_Buttons = { new Button() };

	static public Button GetButton(ButtonType inType)
	{
		return m_Buttons[(int)inType];
	}
}
