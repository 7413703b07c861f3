/*
 * Static pass-throughs to Unibiller's currency calls, usable without an instance of this
 * component.
 */
using UnityEngine;

public class UnibillWrapper : MonoBehaviour
{
	internal static void CreditBalance(string inID, int inAmount)
	{
        Unibiller.CreditBalance(inID, inAmount);
	}

    internal static bool DebitBalance(string inID, int inAmount)
    {
        return Unibiller.DebitBalance(inID, inAmount);
    }

    internal static int GetCurrencyBalance(string inID)
    {
        // Casting to int drops any fractional part of the balance.
        return (int)Unibiller.GetCurrencyBalance(inID);
    }
}
