/*
 * Drives two time scales, one for the world and one for the player, easing each toward a target
 * set by SetTimeSpeed and pushing the results into Unity's Time settings and into registered audio
 * sources and animation states. All scale state and registration lists are static and shared,
 * while an enabled instance runs the HandleTime coroutine that advances the scales each frame.
 * Registered objects are wrapped in holders that remember their original pitch or speed, so
 * scaling always starts from that value and Reset can put it back. Separately registered
 * TimedObject instances receive each frame's delta together with the current compensation factors.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TimeManager : MonoBehaviour
{
	#region STATIC_FIELDS
	/// <summary>
	/// Targets are where SetTimeSpeed wants the scales to end up; the Actual values are the
	/// current, possibly mid-transition, scales that everything else reads.
	/// </summary>
	static private float m_WorldTimeTarget;
	static private float m_WorldTimeActual;
	static private float m_PlayerTimeTarget;
	static private float m_PlayerTimeActual;

	// void = set now, else values are used as phase delta
	static private float m_WorldTimeDelta;
	static private float m_PlayerTimeDelta;
	#endregion

	/// <summary>
	/// Pairs a tracked object with a TimedObject release time whose kind follows the
	/// TimeObjectType; subclasses snapshot the value they scale so Reset can restore it.
	/// </summary>
	private abstract class ObjectHolder<T> where T : class
	{
		public enum TimeObjectType : int
		{
			NotCompensate = 0,
			Player,
			Infinite,
		}

		public T m_Object;
		public TimedObject m_ReleaseTime;

		public ObjectHolder(T inObject, float inReleaseTime, TimeObjectType inType)
		{
			m_Object = inObject;

			switch(inType)
			{
				case TimeObjectType.NotCompensate:
					m_ReleaseTime = new TimedObjectNotCompensate(inReleaseTime);
					break;
				case TimeObjectType.Player:
					m_ReleaseTime = new TimedObjectPlayer(inReleaseTime);
					break;

				// Infinite ignores inReleaseTime; TimedObjectInfinite reports float.MaxValue as
				// its time.
				case TimeObjectType.Infinite:
					m_ReleaseTime = new TimedObjectInfinite();
					break;
			}
		}

		abstract public void Reset();
	}

	private class AudioSourceHolder : ObjectHolder<AudioSource>
	{
		public float m_OriginalPitch;
		public string name;

		/// <summary>
		/// Release time is 1.1 times the clip length, so a 2 s clip is dropped after 2.2 s; the
		/// conditional reads the clip only on the non-infinite branch, so infinite sources may have
		/// no clip.
		/// </summary>
		public AudioSourceHolder(AudioSource inAudio, TimeObjectType inType)
			: base(inAudio, inType == TimeObjectType.Infinite ? float.MaxValue : 1.1f * inAudio.clip.length, inType)
		{
			m_OriginalPitch = inAudio.pitch;
			name = inAudio.name;
		}

		public void ApplyWorldPitch()
		{
			// Audio pitch is not slowed by Time.timeScale, so world audio multiplies it in:
			// original pitch 1 at world scale 0.5 plays at 0.5.
			m_Object.pitch = m_OriginalPitch * Time.timeScale;
		}

		public void ApplyPlayerPitch()
		{
			// Player audio uses the player scale itself rather than a ratio to world time, because
			// pitch is independent of Time.timeScale.
			m_Object.pitch = m_OriginalPitch * m_PlayerTimeActual;
		}

		public override void Reset()
		{
			// Destroyed Unity objects compare equal to null, so a holder whose object is gone is
			// skipped.
			if(m_Object != null)
				m_Object.pitch = m_OriginalPitch;
		}
	}

	private class AnimationStateHolder : ObjectHolder<AnimationState>
	{
		public float m_OriginalSpeed;

		public AnimationStateHolder(AnimationState inState, TimeObjectType inType) : base(inState, 1.1f * inState.length, inType)
		{
			m_OriginalSpeed = inState.speed;
		}

		public void ApplyPlayerSpeed()
		{
			// Animations already slow with Time.timeScale, so the speed is multiplied back up:
			// world 0.5 and player 1.0 give a multiplier of 2 and the animation plays at its
			// original real-time rate.
			m_Object.speed = m_OriginalSpeed * PlayerDeltaTimeMultiplier;
		}

		public override void Reset()
		{
			if(m_Object != null)
				m_Object.speed = m_OriginalSpeed;
		}
	}

	#region INSTANCE_FIELDS
	/// <summary>
	/// Token for the running HandleTime loop; changing it makes any older loop exit at its next
	/// check.
	/// </summary>
	private int 							m_CoroutineID;
	#endregion

	#region STATIC_FIELDS
	static private List<AnimationStateHolder> 	m_PlayerAnimations		= new List<AnimationStateHolder>();
	static private List<AudioSourceHolder> 		m_PlayerAudioSources	= new List<AudioSourceHolder>();

	static private List<AudioSourceHolder> 		m_WorldAudioSources		= new List<AudioSourceHolder>();

	static private List<TimedObject> 			m_TimedObjects			= new List<TimedObject>();
	#endregion

	static TimeManager()
	{
		m_WorldTimeTarget =  1.0f; 
		m_WorldTimeActual =  1.0f; 
		m_PlayerTimeTarget =  1.0f; 
		m_PlayerTimeActual =  1.0f; 
	}

	static public void SetTimeSpeed(float inWorldTime, float inPlayerTime, float inTransitDuration)
	{
		// Non-positive scales are rejected because UpdateTimeScales and HandleTime divide by them.
		if(inWorldTime <= 0.0f)
		{
			Debug.LogError("Invalid World Time Shift!");
			return;
		}

		if(inPlayerTime <= 0.0f)
		{
			Debug.LogError("Invalid Player Time Shift!");
			return;
		}

		m_WorldTimeTarget = inWorldTime;
		m_PlayerTimeTarget = inPlayerTime;

		if(inTransitDuration > 0.0f)
		{
			// Rate per real second: going from 1.0 to 0.5 over 2 s gives -0.25, which HandleTime
			// adds each frame until the target is passed.
			m_WorldTimeDelta = (m_WorldTimeTarget - m_WorldTimeActual) / inTransitDuration;
			m_PlayerTimeDelta = (m_PlayerTimeTarget - m_PlayerTimeActual) / inTransitDuration;
		}
		else
		{
			// A zero or negative duration jumps straight to the targets and applies them now
			// instead of waiting for HandleTime.
			m_WorldTimeActual = m_WorldTimeTarget;
			m_PlayerTimeActual = m_PlayerTimeTarget;

			m_WorldTimeDelta = 0.0f;
			m_PlayerTimeDelta = 0.0f;

			UpdateTimeScales();
			UpdateWatchedObjects();
		}
	}

	
	void Awake()
	{
		PlayerTimeMultiplier = 1.0f;
		PlayerDeltaTimeMultiplier = 1.0f;
		WorldTimeCompensation = 1.0f;

		SetTimeSpeed(1.0f, 1.0f, 0.0f);
	}

	void OnEnable()
	{
		SetTimeSpeed(1.0f, 1.0f, 0.0f);
		// Pre-increment gives the new loop a fresh ID, ending any loop started by an earlier
		// enable.
		StartCoroutine( HandleTime(++m_CoroutineID) );
	}

	void OnDisable()
	{
		// Changing the ID makes the running HandleTime loop exit on its next resume.
		++m_CoroutineID;

		// Resetting to 1 before clearing reapplies every holder with factor 1, which returns
		// pitches and speeds to their originals; clearing first would leave them scaled.
		SetTimeSpeed(1.0f, 1.0f, 0.0f);

		m_WorldAudioSources.Clear();
		m_PlayerAnimations.Clear();
		m_PlayerAudioSources.Clear();
		m_TimedObjects.Clear();
	}

	IEnumerator HandleTime(int inCourutineID)
	{
		bool change = false;
		while(m_CoroutineID == inCourutineID)
		{
			/// WORLD
			if( m_WorldTimeActual != m_WorldTimeTarget )
			{
				// Time.deltaTime is already scaled by Time.timeScale, so dividing it out makes the
				// transition run in real seconds whatever the current world slowdown.
				m_WorldTimeActual += m_WorldTimeDelta * Time.deltaTime / Time.timeScale;

				// Snap to the target once a step overshoots in the direction of travel, which
				// makes the != check false and stops further steps.
				if( (m_WorldTimeDelta > 0.0f && m_WorldTimeActual > m_WorldTimeTarget) ||
				    (m_WorldTimeDelta < 0.0f && m_WorldTimeActual < m_WorldTimeTarget))
				{
					m_WorldTimeActual = m_WorldTimeTarget;
					m_WorldTimeDelta = 0.0f;
				}

				change = true;
			}
			
			/// PLAYER
			if( m_PlayerTimeActual != m_PlayerTimeTarget )
			{
				m_PlayerTimeActual += m_PlayerTimeDelta * Time.deltaTime / Time.timeScale;

				if( (m_PlayerTimeDelta > 0.0f && m_PlayerTimeActual > m_PlayerTimeTarget) ||
				    (m_PlayerTimeDelta < 0.0f && m_PlayerTimeActual < m_PlayerTimeTarget))
				{
					m_PlayerTimeActual = m_PlayerTimeTarget;
					m_PlayerTimeDelta = 0.0f;
				}

				change = true;
			}

			// Scales and watched objects are reapplied only on frames where a transition moved, so
			// expired holders are also pruned only then.
			if(change)
			{
				UpdateTimeScales();
				UpdateWatchedObjects();

				change = false;
			}

            // Timed objects are advanced every frame, whether or not a scale changed.
            UpdateTimedObjects();

			yield return null;
        }
    }

    #region TIME
    static public float WorldTimeCompensation {get; private set;}
    static public float PlayerDeltaTimeMultiplier {get; private set;}
    static public float PlayerTimeMultiplier {get; private set;}

    static public float PlayerTimeScale {get {return m_PlayerTimeActual;}}
    static public float WorldTimeScale {get {return m_WorldTimeActual;}}

    static private void UpdateTimeScales()
	{
		Time.timeScale = m_WorldTimeActual;
		// Scaling the physics step with the world keeps fixed updates per real second constant: at
		// 0.5 the step becomes 0.01 s of game time, still 0.02 s real.
		Time.fixedDeltaTime = 0.02f * m_WorldTimeActual;

		// world
		WorldTimeCompensation  = 1.0f / m_WorldTimeActual;
		
		// player
		PlayerTimeMultiplier = (m_WorldTimeActual / m_PlayerTimeActual);
		// With world 0.25 and player 0.5, PlayerTimeMultiplier is 0.5 and
		// PlayerDeltaTimeMultiplier is 2, scaling world-slowed deltas up to player speed;
		// WorldTimeCompensation is 4.
		PlayerDeltaTimeMultiplier = 1.0f / PlayerTimeMultiplier;
	}
    #endregion

	#region ANIMATIONS
	/// Public API
	static public void RegisterPlayerObject(AnimationState inAnimation, bool inInfiniteTime = false)
	{
		// Unregistering first avoids duplicate holders and resets the speed, so the new holder
		// snapshots the original speed rather than an already scaled one.
		UnregisterPlayerObject(inAnimation);

		AnimationStateHolder obj = new AnimationStateHolder(inAnimation, inInfiniteTime ? AnimationStateHolder.TimeObjectType.Infinite : AnimationStateHolder.TimeObjectType.Player);
		RegisterObject<AnimationStateHolder, AnimationState>(obj, m_PlayerAnimations);

		// Applied immediately so the object matches the current scale without waiting for the next
		// change.
		obj.ApplyPlayerSpeed();
	}

	static public void RegisterPlayerObject(AudioSource inAudioSource, bool inInfiniteTime = false)
	{
		UnregisterPlayerObject(inAudioSource);

		// Runs after the unregister, so a rejected source is still dropped from tracking and left
		// at its original pitch.
		if(!inInfiniteTime && inAudioSource.clip == null)
		{
			Debug.LogError("AudioSource.clip is NULL and Infinite is FALSE!");
			return;
		}

		AudioSourceHolder obj = new AudioSourceHolder(inAudioSource, inInfiniteTime ? AudioSourceHolder.TimeObjectType.Infinite : AudioSourceHolder.TimeObjectType.Player);
		RegisterObject<AudioSourceHolder, AudioSource>(obj, m_PlayerAudioSources);

		obj.ApplyPlayerPitch();
	}

	static public void UnregisterPlayerObject(AnimationState inAnimationState)
	{
		RemoveObject<AnimationStateHolder, AnimationState>(inAnimationState, m_PlayerAnimations);
	}
	
	static public void UnregisterPlayerObject(AudioSource inAudioSource)
	{
		RemoveObject<AudioSourceHolder, AudioSource>(inAudioSource, m_PlayerAudioSources);
	}

	static public void RegisterWorldObject(AudioSource inAudioSource, bool inInfiniteTime = false)
	{
		UnregisterWorldObject(inAudioSource);

		if(!inInfiniteTime && inAudioSource.clip == null)
		{
			Debug.LogError("AudioSource.clip is NULL and Infinite is FALSE!");
			return;
		}

		// Non-infinite world sources use the NotCompensate release time.
		AudioSourceHolder obj = new AudioSourceHolder(inAudioSource, inInfiniteTime ? AudioSourceHolder.TimeObjectType.Infinite : AudioSourceHolder.TimeObjectType.NotCompensate);
		RegisterObject<AudioSourceHolder, AudioSource>(obj, m_WorldAudioSources);

		obj.ApplyWorldPitch();
	}

	static public void UnregisterWorldObject(AudioSource inAudioSource)
	{
		RemoveObject<AudioSourceHolder, AudioSource>(inAudioSource, m_WorldAudioSources);
	}
	/// Public API END

	static private void UpdateWatchedObjects()
	{
		UpdateAnimations();

		UpdateAudioClips();
	}

	static private void UpdateAnimations()
	{
		RemoveExpiredTrackedAnimations(m_PlayerAnimations);

		foreach(AnimationStateHolder obj in m_PlayerAnimations)
		{
			obj.ApplyPlayerSpeed();
		}
	}
	static private void UpdateAudioClips()
	{
		RemoveExpiredAudioSources(m_WorldAudioSources);
		RemoveExpiredAudioSources(m_PlayerAudioSources);

		foreach(AudioSourceHolder obj in m_WorldAudioSources)
		{
			obj.ApplyWorldPitch();
		}

		foreach(AudioSourceHolder obj in m_PlayerAudioSources)
		{
			obj.ApplyPlayerPitch();
		}
	}

	static private void RegisterObject<T,U>(T inObject, List<T> inList) where T : ObjectHolder<U> where U : class
	{
		inList.Add(inObject);
	}

	static private void RemoveExpiredAudioSources(List<AudioSourceHolder> inList)
	{
		// A removal swaps the last element into slot i without advancing i, so the moved element
		// is checked too; list order is not preserved.
		for(int i = 0; i < inList.Count; )
		{
			AudioSourceHolder obj = inList[i];
			// An entry goes when its object is destroyed or Time.time passes its release time;
			// Reset restores the pitch before it leaves the list.
			if(obj.m_Object == null || Time.time > obj.m_ReleaseTime)
			{
				int lastIndex = inList.Count - 1;

				obj.Reset();
				inList[i] = inList[lastIndex];
				inList.RemoveAt(lastIndex);
			}
			else
			{
				++i;
			}
		}
	}

	/// <summary>
	/// Same swap-remove pruning as RemoveExpiredAudioSources, restoring speed instead of pitch.
	/// </summary>
	static private void RemoveExpiredTrackedAnimations(List<AnimationStateHolder> inList)
	{
		for(int i = 0; i < inList.Count; )
		{
			AnimationStateHolder obj = inList[i];
			if(obj.m_Object == null || Time.time > obj.m_ReleaseTime)
			{
				int lastIndex = inList.Count - 1;

				obj.Reset();
				inList[i] = inList[lastIndex];
				inList.RemoveAt(lastIndex);
			}
			else
			{
				++i;
			}
		}
	}

	/// <summary>
	/// Finds the first holder wrapping the same reference, restores its original value and
	/// swap-removes it; returns false when none matches.
	/// </summary>
	static private bool RemoveObject<T,U>(U inObject, List<T> inList) where T : ObjectHolder<U> where U : class
	{
		int index = -1, counter = 0;
		foreach(T obj in inList)
		{
			if(obj.m_Object == ((object)inObject))
			{
				index = counter;
				break;
			}

			++counter;
		}

		if(index < 0)
			return false;

		inList[index].Reset();

		int last = inList.Count - 1;
		inList[index] = inList[last];
		inList.RemoveAt(last);
		return true;
	}
	#endregion

	#region TIMED_OBJECTS
	/// <summary>
	/// No duplicate check: an object added twice is updated twice per frame, and Remove drops only
	/// one occurrence.
	/// </summary>
	static public void RegisterTimedobject(TimedObject inTO)
	{
		m_TimedObjects.Add(inTO);
	}

	static public bool UnregisterTimedobject(TimedObject inTO)
	{
		return m_TimedObjects.Remove(inTO);
	}

	static private void UpdateTimedObjects()
	{
		foreach(TimedObject to in m_TimedObjects)
		{
			// Each object gets the scaled deltaTime plus both compensation factors and decides
			// itself how to use them.
			to.UpdateTimePassed(Time.deltaTime, WorldTimeCompensation, PlayerDeltaTimeMultiplier);
		}
	}

	/// <summary>
	/// Yields once per frame while Time.time is less than the new TimedObjectWorld; that object is
	/// not added to m_TimedObjects.
	/// </summary>
	static public IEnumerator WaitForSecondsWorldCompensated(float inTime)
	{
		TimedObjectWorld to = new TimedObjectWorld(inTime);
		
		while(Time.time < to)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Same wait as WaitForSecondsWorldCompensated, using a TimedObjectPlayer.
	/// </summary>
	static public IEnumerator WaitForSecondsPlayerCompensated(float inTime)
	{
		TimedObjectPlayer to = new TimedObjectPlayer(inTime);
		
		while(Time.time < to)
		{
			yield return null;
		}
	}
	#endregion
}
