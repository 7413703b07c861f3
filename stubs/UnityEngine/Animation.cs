// Stand-in for Unity's legacy animation (UnityEngine.Animation, AnimationState, AnimationClip,
// WrapMode): nothing is posed; named states keep their time, speed and wrap mode and play on game
// time.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
		ClampForever = 8,
	}

	public partial class AnimationClip : Object
	{
		/// <summary>Seconds of the clip. Settable here because the placeholder clips carry no curves.</summary>
		public float length { get; set; }
	}

	public partial class AnimationState
	{
		internal bool m_Playing;

		public AnimationClip clip { get; internal set; }
		public string name { get; internal set; }
		public float speed = 1f;
		public float time;
		public int layer;
		public WrapMode wrapMode;

		public float length { get { return clip.length; } }

		public float normalizedTime
		{
			get { return time / length; }
			set { time = value * length; }
		}

		/// <summary>Moves the time by deltaTime * speed; Once/Default stop and rewind at either end,
		/// Loop wraps, ClampForever holds the end and keeps playing.</summary>
		internal void Advance(float inDeltaTime)
		{
			time += inDeltaTime * speed;
			if (time >= 0f && time <= length)
				return;
			if (wrapMode == WrapMode.Loop && length > 0f)
				time = Mathf.Repeat(time, length);
			else if (wrapMode == WrapMode.ClampForever)
				time = Mathf.Clamp(time, 0f, length);
			else
			{
				time = 0f;
				m_Playing = false;
			}
		}
	}

	public partial class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();
		WrapMode m_WrapMode;

		/// <summary>The default clip that Play() plays.</summary>
		public AnimationClip clip;

		public WrapMode wrapMode
		{
			get { return m_WrapMode; }
			set
			{
				m_WrapMode = value;
				foreach (AnimationState state in m_States)
					state.wrapMode = value;
			}
		}

		public bool isPlaying { get { return m_States.Exists(s => s.m_Playing); } }

		public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }

		public void AddClip(AnimationClip clip, string newName)
		{
			m_States.Add(new AnimationState { clip = clip, name = newName, wrapMode = m_WrapMode });
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState state = this[name];
			return state != null ? state.clip : null;
		}

		/// <summary>Plays the default clip's state (else the first one) from its current time and
		/// stops the other states of its layer.</summary>
		public bool Play()
		{
			return Play(clip != null ? m_States.Find(s => s.clip == clip) : (m_States.Count > 0 ? m_States[0] : null));
		}

		/// <summary>Plays the named state and stops the other states of its layer; false when there is none.</summary>
		public bool Play(string animation)
		{
			return Play(this[animation]);
		}

		bool Play(AnimationState state)
		{
			if (state == null)
				return false;
			foreach (AnimationState other in m_States)
				if (other.layer == state.layer)
					other.m_Playing = false;
			state.m_Playing = true;
			return true;
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = this[name];
			return state != null && state.m_Playing;
		}

		/// <summary>Stops and rewinds every state.</summary>
		public void Stop()
		{
			foreach (AnimationState state in m_States)
			{
				state.m_Playing = false;
				state.time = 0f;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return m_States.GetEnumerator();
		}

		void Update()
		{
			foreach (AnimationState state in m_States)
				if (state.m_Playing)
					state.Advance(Time.deltaTime);
		}
	}
}
