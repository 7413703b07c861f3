using UnityEngine;

/// <summary>
/// A deadline set at creation, some seconds ahead. Each type counts those seconds at its own rate
/// per second of Time.time, from TimeManager's figures; read as a float it is the deadline in
/// Time.time units, so "Time.time &gt; to" tells it has passed. Time passes on every update from
/// TimeManager (when registered) and on every read, once a frame, at the rate in effect since the
/// last one.
/// </summary>
public abstract class TimedObject
{
	protected float m_Time;
	protected float m_TimePassed;
	private float m_LastUpdate;
	private float m_Compensation;

	protected TimedObject(float inTime)
	{
		m_Time = inTime;
		m_LastUpdate = Time.time;
		m_Compensation = CurrentCompensation();
	}

	/// <summary>
	/// This object's seconds per second of Time.time; 1 for plain game time.
	/// </summary>
	protected virtual float GetCompensation(float inWorldTimeCompensation, float inPlayerTimeCompensation)
	{
		return 1.0f;
	}

	private float CurrentCompensation()
	{
		return GetCompensation(TimeManager.WorldTimeCompensation, TimeManager.PlayerDeltaTimeMultiplier);
	}

	private void AddTimePassed(float inDeltaTime, float inNewCompensation)
	{
		if (m_LastUpdate < Time.time)
		{
			m_TimePassed += inDeltaTime * m_Compensation;
			m_LastUpdate = Time.time;
		}
		m_Compensation = inNewCompensation;
	}

	protected virtual float ComputeTime()
	{
		AddTimePassed(Time.time - m_LastUpdate, CurrentCompensation());
		return Time.time + (m_Time - m_TimePassed) / m_Compensation;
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
