/// <summary>
/// The HUD's "Use" button: Visible is the state it is drawn in.
/// </summary>
public class UseButtonUpdater
{
	public enum UseButtonState
	{
		Enabled,
		Disabled,
	}

	static public UseButtonState Visible = UseButtonState.Disabled;
}
