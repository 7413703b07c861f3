// Stand-in for Unibill's Unibiller (outside billing service): virtual currency balances kept in
// memory, starting at 0; no store is reached, so only the game's own credits (or a test's) add to them.
using System.Collections.Generic;

public static class Unibiller
{
	static Dictionary<string, decimal> m_Balances = new Dictionary<string, decimal>();

	public static decimal GetCurrencyBalance(string inCurrencyId)
	{
		decimal balance;
		m_Balances.TryGetValue(inCurrencyId, out balance);
		return balance;
	}

	public static void CreditBalance(string inCurrencyId, decimal inAmount)
	{
		m_Balances[inCurrencyId] = GetCurrencyBalance(inCurrencyId) + inAmount;
	}

	/// <summary>False, and nothing taken, when the balance is short.</summary>
	public static bool DebitBalance(string inCurrencyId, decimal inAmount)
	{
		decimal balance = GetCurrencyBalance(inCurrencyId);
		if (inAmount > balance)
			return false;
		m_Balances[inCurrencyId] = balance - inAmount;
		return true;
	}
}
