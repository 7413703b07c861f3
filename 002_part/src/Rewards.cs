/// <summary>
/// Rewards of the virtual currency for finished levels.
/// </summary>
public class Rewards
{
	const string GOLD_BAR_ID = "goldbar";
	const int GOLD_BARS_PER_LEVEL = 1;

	static public void GiveGoldBarReward(LevelLoaderData.Levels inLevel)
	{
		UnibillWrapper.CreditBalance(GOLD_BAR_ID, GOLD_BARS_PER_LEVEL);
	}
}
