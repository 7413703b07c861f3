using UnityEngine;

/// <summary>
/// Implemented by objects that must re-sync their own timing when time shifts.
/// </summary>
public interface ITimeManaged {
	/* adjustment for compensation beyond normal (time-scaled?) adjustment */
	void ApplyTimeShift(float inTimeShift, float inWorldTimeCompenstaion);
}
