/*
 * TimedObject that never advances: it reports float.MaxValue as its time, every normalized value
 * is 0, and UpdateTimePassed ignores its inputs.
 */
using UnityEngine;

public class TimedObjectInfinite : TimedObject
{
	public TimedObjectInfinite() : base(float.MaxValue){}

	protected override float ComputeTime()
	{
		return float.MaxValue;
	}

	protected override float ComputeNormalizedTime()
	{
		return 0.0f;
	}

	protected override float ComputeNormalizedTime01()
	{
		return 0.0f;
	}

	public override float ComputeNormalizedBy(float inNormalizedBy)
	{
		return 0.0f;
	}

	public override void UpdateTimePassed(float inDeltaTime, float inWorldTimeCompenstation, float inPlayerTimeCompenstation)
	{
		
	}
}
