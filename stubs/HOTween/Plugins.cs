// Stand-in for HOTween 1.x's property plugins (Holoville.HOTween.Plugins, .Plugins.Core): the Vector3 end value
// and the Vector3 path that the project's HOTMove node tweens a position with.
using UnityEngine;
using Holoville.HOTween.Plugins.Core;

namespace Holoville.HOTween.Plugins.Core
{
	public abstract class ABSTweenPlugin
	{
		protected readonly bool m_Relative;
		protected Vector3 m_Start;

		protected ABSTweenPlugin(bool relative)
		{
			m_Relative = relative;
		}

		/// <summary>Takes the property's value when the tween starts moving.</summary>
		internal void Begin(Vector3 start)
		{
			m_Start = start;
			OnBegin();
		}

		protected virtual void OnBegin()
		{
		}

		/// <summary>The value at <paramref name="t"/> (0 = start, 1 = end).</summary>
		internal abstract Vector3 Evaluate(float t);
	}
}

namespace Holoville.HOTween.Plugins
{
	/// <summary>Tweens to an end value (relative: start + end).</summary>
	public class PlugVector3 : ABSTweenPlugin
	{
		readonly Vector3 m_End;

		public PlugVector3(Vector3 end, bool relative) : base(relative)
		{
			m_End = end;
		}

		internal override Vector3 Evaluate(float t)
		{
			Vector3 end = m_Relative ? m_Start + m_End : m_End;
			return m_Start + (end - m_Start) * t;
		}
	}

	/// <summary>Tweens from the start value through each path point in turn, at even speed (relative: points offset from the start).</summary>
	public class PlugVector3Path : ABSTweenPlugin
	{
		readonly Vector3[] m_Path;
		Vector3[] m_Points;
		float m_Length;

		public PlugVector3Path(Vector3[] path, bool relative) : base(relative)
		{
			m_Path = path;
		}

		protected override void OnBegin()
		{
			m_Points = new Vector3[m_Path.Length + 1];
			m_Points[0] = m_Start;
			m_Length = 0f;
			for (int i = 0; i < m_Path.Length; ++i)
			{
				m_Points[i + 1] = m_Relative ? m_Start + m_Path[i] : m_Path[i];
				m_Length += Vector3.Distance(m_Points[i], m_Points[i + 1]);
			}
		}

		internal override Vector3 Evaluate(float t)
		{
			float left = Mathf.Clamp01(t) * m_Length;
			for (int i = 1; i < m_Points.Length; ++i)
			{
				float segment = Vector3.Distance(m_Points[i - 1], m_Points[i]);
				if (left <= segment && segment > 0f)
				{
					return m_Points[i - 1] + (m_Points[i] - m_Points[i - 1]) * (left / segment);
				}
				left -= segment;
			}
			return m_Points[m_Points.Length - 1];
		}
	}
}
