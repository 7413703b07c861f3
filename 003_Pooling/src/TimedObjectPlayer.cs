using UnityEngine;

/// <summary>
/// Counts the player's time: world 0.5 and player 1 make the player's seconds pass twice as fast as
/// game time.
/// </summary>
public class TimedObjectPlayer : TimedObject
{
	public TimedObjectPlayer(float inTime) : base(inTime){}

	protected override float GetCompensation(float inWorldTimeCompensation, float inPlayerTimeCompensation)
	{
		return inPlayerTimeCompensation;
	}
}
