// Stand-in for HOTween 1.x (Holoville.HOTween), the tweening library, which is not served by a registry:
// HOTween.To, TweenParms, EaseType, TweenDelegate and Tweener, as the project's nodes call them.
// Tweens really move the named Vector3 property of their target, frame by frame, on the engine's scaled time.
using System.Collections;
using System.Reflection;
using UnityEngine;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins.Core;

namespace Holoville.HOTween
{
	public enum EaseType
	{
		Linear,
		EaseInQuad,
		EaseOutQuad,
		EaseInOutQuad
	}

	public class TweenDelegate
	{
		public delegate void TweenCallback();
	}

	public static class HOTween
	{
		public static bool showPathGizmos;

		/// <summary>Creates a tween of <paramref name="target"/> and plays it at once.</summary>
		public static Tweener To(object target, float duration, TweenParms parms)
		{
			Tweener tweener = new Tweener(target, duration, parms);
			TweenRunner.Add(tweener);
			return tweener;
		}
	}

	public class TweenParms
	{
		internal string m_Property;
		internal ABSTweenPlugin m_Plugin;
		internal int m_Loops = 1;
		internal EaseType m_Ease = EaseType.EaseOutQuad;
		internal TweenDelegate.TweenCallback m_OnStepComplete;

		public TweenParms Prop(string propName, ABSTweenPlugin plugin) { m_Property = propName; m_Plugin = plugin; return this; }
		public TweenParms Loops(int loops) { m_Loops = loops; return this; }
		public TweenParms Ease(EaseType easeType) { m_Ease = easeType; return this; }
		public TweenParms OnStepComplete(TweenDelegate.TweenCallback callback) { m_OnStepComplete = callback; return this; }
	}

	public class Tweener
	{
		public string id = "";
		public bool autoKillOnComplete = true;
		/// <summary>Seconds the tween waits, after each (re)start, before it moves.</summary>
		public float delay;

		readonly object m_Target;
		readonly float m_Duration;
		readonly TweenParms m_Parms;
		readonly PropertyInfo m_Property;
		float m_Elapsed;
		int m_CompletedLoops;
		bool m_Started;
		bool m_Killed;

		public bool isPaused { get; private set; }
		public bool isComplete { get; private set; }

		internal Tweener(object target, float duration, TweenParms parms)
		{
			m_Target = target;
			m_Duration = duration;
			m_Parms = parms;
			m_Property = target.GetType().GetProperty(parms.m_Property);
		}

		public void Play() { isPaused = false; }

		public void Pause() { isPaused = true; }

		/// <summary>Back to the start value, paused, with its delay to wait again.</summary>
		public void Rewind()
		{
			m_Elapsed = 0f;
			m_CompletedLoops = 0;
			isComplete = false;
			isPaused = true;
			if (m_Started)
			{
				Apply(0f);
			}
		}

		public void Restart()
		{
			Rewind();
			Play();
		}

		public void Kill()
		{
			m_Killed = true;
			TweenRunner.Remove(this);
		}

		/// <summary>Yields until the tween completes or is killed.</summary>
		public IEnumerator WaitForCompletion()
		{
			while (!isComplete && !m_Killed)
			{
				yield return null;
			}
		}

		/// <summary>Called once a frame by the runner.</summary>
		internal void Update(float deltaTime)
		{
			Object unityTarget = m_Target as Object;
			if (!ReferenceEquals(unityTarget, null) && unityTarget == null)
			{
				Kill();
				return;
			}
			if (isPaused || isComplete)
			{
				return;
			}

			m_Elapsed += deltaTime;
			float position = m_Elapsed - delay;
			if (position < 0f)
			{
				return;
			}
			if (!m_Started)
			{
				m_Started = true;
				m_Parms.m_Plugin.Begin((Vector3)m_Property.GetValue(m_Target, null));
			}

			while (position >= (m_CompletedLoops + 1) * m_Duration)
			{
				Apply(1f);
				m_CompletedLoops++;
				if (m_Parms.m_OnStepComplete != null)
				{
					m_Parms.m_OnStepComplete();
				}
				if (m_Parms.m_Loops >= 0 && m_CompletedLoops >= m_Parms.m_Loops)
				{
					isComplete = true;
					if (autoKillOnComplete)
					{
						Kill();
					}
					return;
				}
				if (m_Duration <= 0f)
				{
					return;
				}
			}
			Apply((position - m_CompletedLoops * m_Duration) / m_Duration);
		}

		void Apply(float time)
		{
			m_Property.SetValue(m_Target, m_Parms.m_Plugin.Evaluate(Eased(m_Parms.m_Ease, time)), null);
		}

		static float Eased(EaseType ease, float t)
		{
			switch (ease)
			{
				case EaseType.EaseInQuad: return t * t;
				case EaseType.EaseOutQuad: return t * (2f - t);
				case EaseType.EaseInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
				default: return t;
			}
		}
	}
}

namespace Holoville.HOTween.Core
{
	/// <summary>The hidden MonoBehaviour that advances every live tween each frame.</summary>
	public class TweenRunner : MonoBehaviour
	{
		static TweenRunner s_Instance;
		static readonly System.Collections.Generic.List<Tweener> s_Tweeners = new System.Collections.Generic.List<Tweener>();

		internal static void Add(Tweener tweener)
		{
			if (s_Instance == null)
			{
				GameObject go = new GameObject("HOTween");
				DontDestroyOnLoad(go);
				s_Instance = go.AddComponent<TweenRunner>();
			}
			s_Tweeners.Add(tweener);
		}

		internal static void Remove(Tweener tweener)
		{
			s_Tweeners.Remove(tweener);
		}

		void Update()
		{
			foreach (Tweener tweener in s_Tweeners.ToArray())
			{
				tweener.Update(Time.deltaTime);
			}
		}

		void OnDestroy()
		{
			s_Tweeners.Clear();
		}
	}
}
