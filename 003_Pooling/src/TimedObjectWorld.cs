using UnityEngine;

/// <summary>
/// Counts real seconds: world speed 0.5 makes game time run at half, so the deadline is half as
/// far in Time.time units.
/// </summary>
public class TimedObjectWorld : TimedObject
{
	public TimedObjectWorld(float inTime) : base(inTime){}

	protected override float GetCompensation(float inWorldTimeCompensation, float inPlayerTimeCompensation)
	{
		return inWorldTimeCompensation;
	}
}
