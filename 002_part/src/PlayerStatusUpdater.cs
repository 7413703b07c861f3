/// <summary>
/// The HUD's player status icons: at most one hazard icon is shown.
/// </summary>
public class PlayerStatusUpdater
{
	static public bool BioHazardShown { get; private set; }
	static public bool RadiationShown { get; private set; }

	static public void ShowBioHazard()
	{
		HideAllIcons();
		BioHazardShown = true;
	}

	static public void ShowRadiation()
	{
		HideAllIcons();
		RadiationShown = true;
	}

	static public void HideAllIcons()
	{
		BioHazardShown = false;
		RadiationShown = false;
	}
}
