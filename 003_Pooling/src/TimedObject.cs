using UnityEngine;

/// <summary>
/// A deadline set at creation, some seconds ahead. Each type counts those seconds at its own rate
/// per second of Time.time, from TimeManager's figures; read as a float it is the deadline in
/// Time.time units, so "Time.time &gt; to" tells it has passed. Time passes on every update from
/// TimeManager (when registered) and on every read, once a frame.
/// </summary>
public abstract class TimedObject
{
	protected float m_Time;
	protected float m_TimePassed;
	private float m_LastUpdate;

	protected TimedObject(float inTime)
	{
		m_Time = inTime;
		m_LastUpdate = Time.time;
	}

	/// <summary>
	/// This object's seconds per second of Time.time; 1 for plain game time.
	/// </summary>
	protected virtual float GetCompensation(float inWorldTimeCompensation, float inPlayerTimeCompensation)
	{
		return 1.0f;
	}

	private void AddTimePassed(float inDeltaTime, float inCompensation)
	{
		if (m_LastUpdate >= Time.time)
			return;
		m_TimePassed += inDeltaTime * inCompensation;
		m_LastUpdate = Time.time;
	}

	protected virtual float ComputeTime()
	{
		float compensation = GetCompensation(TimeManager.WorldTimeCompensation, TimeManager.PlayerDeltaTimeMultiplier);
		AddTimePassed(Time.time - m_LastUpdate, compensation);
		return Time.time + (m_Time - m_TimePassed) / compensation;
	}

	protected virtual float ComputeNormalizedTime()
	{
		return m_TimePassed / m_Time;
	}

	protected virtual float ComputeNormalizedTime01()
	{
		return Mathf.Clamp(ComputeNormalizedTime(), 0.0f, 1.0f);
	}

	public virtual float ComputeNormalizedBy(float inNormalizedBy)
	{
		return m_TimePassed / inNormalizedBy;
	}

	public virtual void UpdateTimePassed(float inDeltaTime, float inWorldTimeCompenstation, float inPlayerTimeCompenstation)
	{
		AddTimePassed(inDeltaTime, GetCompensation(inWorldTimeCompenstation, inPlayerTimeCompenstation));
	}

	public static implicit operator float(TimedObject inTimedObject)
	{
		return inTimedObject.ComputeTime();
	}
}
