using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Light probe counterpart of LightMapManipulator: one baked set of probe coefficients per light map
/// version, written into the scene's probes whole (SetVersion) or as a weighted sum (SetWeight).
/// </summary>
public class LightProbeManipulator
{
	[System.Serializable]
	public class LightProbeInfoVersions
	{
		/// <summary>
		/// The scene probes' coefficients baked for this version.
		/// </summary>
		public float[] m_Coefficients;

		[System.NonSerialized]
		public float m_Weight;
	}

	/// <summary>
	/// Sets version inIndex's weight; the probes get the sum of every version's coefficients times
	/// its weight. Does nothing without baked probes or versions.
	/// </summary>
	public static void SetWeight(int inIndex, float inWeight, List<LightProbeInfoVersions> inVersions)
	{
		if (LightmapSettings.lightProbes == null || inIndex >= inVersions.Count)
		{
			return;
		}

		inVersions[inIndex].m_Weight = inWeight;

		float[] coefficients = new float[inVersions[inIndex].m_Coefficients.Length];
		foreach (LightProbeInfoVersions version in inVersions)
		{
			for (int i = 0; i < coefficients.Length; i++)
			{
				coefficients[i] += version.m_Coefficients[i] * version.m_Weight;
			}
		}
		LightmapSettings.lightProbes.coefficients = coefficients;
	}

	/// <summary>
	/// Writes version inIndex into the probes, with full weight on it alone.
	/// </summary>
	public static void SetVersion(int inIndex, List<LightProbeInfoVersions> inVersions)
	{
		if (LightmapSettings.lightProbes == null || inIndex >= inVersions.Count)
		{
			return;
		}

		for (int i = 0; i < inVersions.Count; i++)
		{
			inVersions[i].m_Weight = (i == inIndex) ? 1.0f : 0.0f;
		}
		LightmapSettings.lightProbes.coefficients = inVersions[inIndex].m_Coefficients;
	}
}
