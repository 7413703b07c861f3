using UnityEngine;

/// <summary>
/// Counts plain game time (Time.time), whatever the world and player speeds.
/// </summary>
public class TimedObjectNotCompensate : TimedObject
{
	public TimedObjectNotCompensate(float inTime) : base(inTime){}
}
