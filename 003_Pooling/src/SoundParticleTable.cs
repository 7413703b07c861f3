/*
 * Keeps a symmetric lookup from pairs of surface materials to their impact and moving clips,
 * pooled particle emitters and systems, and a velocity multiplier. SPTableItem components add an
 * entry on enable and remove it on disable. The collision code asks GetAudioClipImpact,
 * GetAudioClipMoving and GetParticle for a random pick. Each lookup validates the IDs and the
 * entry first, returning nulls and a zero multiplier when a check fails.
 */
using UnityEngine;
using System.Collections.Generic;

public static class SoundParticleTable
{
	// to add a new material, this should be the ONLY place you need to change (and/or create new spTableItem prefab)
	public enum SoundID
	{
		Default,		// must be at very beginning

		Metal,
		Wood,
		BulletSmall,
		BulletMedium,
		BulletBig,
		Laser,
		Wind,
		Blood,
		Melee,
		ForceField,

		/// <summary>
		/// MAX sizes the table and bounds IsIDValid, so new IDs belong before it.
		/// </summary>
		MAX,
	}
	/// <summary>
	/// One table entry; the lists hold instances owned by the SPTableItem that registered it.
	/// </summary>
	public class CItem
	{
		public AudioClip[] m_Impacts;
		public AudioClip[] m_Movings;
		
		public List<ParticleEmitter> m_ParticleEmittersImpact;
		public List<ParticleEmitter> m_ParticleEmittersMoving;
		
		public List<ParticleSystem> m_ParticleSystemsImpact;
		public List<ParticleSystem> m_ParticleSystemsMoving;
		
		public float m_VelocityMultiplier;
		
		public CItem(AudioClip[] inSoundsImpact, AudioClip[] inSoundsMoving, 
			List<ParticleEmitter> inParticlesIE, List<ParticleEmitter> inParticlesME,
			List<ParticleSystem> inParticlesIS, List<ParticleSystem> inParticlesMS, float inVelMul)
		{
			m_Impacts = inSoundsImpact;
			m_Movings = inSoundsMoving;
			
			m_ParticleEmittersImpact = inParticlesIE;
			m_ParticleEmittersMoving = inParticlesME;
			
			m_ParticleSystemsImpact = inParticlesIS;
			m_ParticleSystemsMoving = inParticlesMS;
			
			m_VelocityMultiplier = inVelMul;
		}
	}
	
	/// <summary>
	/// Indexed by both orders of an ID pair, giving 11 × 11 entries for the current enum.
	/// </summary>
	private static CItem[,] m_Table = new CItem[(int)SoundID.MAX, (int)SoundID.MAX];
	
	public static void RegisterParticleAndSound(SoundID inID1, SoundID inID2, CItem inItem)
	{
		int id1 = (int) inID1;
		int id2 = (int) inID2;
		
		// check if id are valid
		if (! IsIDValid(id1, id2))
		{
			return;
		}
		
		// check if item already added
		if (m_Table[id1, id2] != null || m_Table[id2, id1] != null)
		{
			Debug.LogError(string.Format("Overwriteing existing table data [{0},{1}]", id1, id2));
			return;
		}
		
		// Empty clip arrays become null so the getters return null instead of indexing an empty
		// array.
		if (inItem.m_Impacts.Length == 0)
		{
			inItem.m_Impacts = null;
		}
		
		if (inItem.m_Movings.Length == 0)
		{
			inItem.m_Movings = null;
		}
		
		// Both orders point at the same item, so lookups for (Metal, Wood) and (Wood, Metal)
		// agree.
		m_Table[id1, id2] = inItem; 
		m_Table[id2, id1] = inItem; 
	}

	internal static void UnregisterParticleAndSound(SoundID inID1, SoundID inID2)
	{
		int id1 = (int) inID1;
		int id2 = (int) inID2;
		
		// check if id are valid
		if (! IsIDValid(id1, id2))
		{
			return;
		}
		
		// check if something to unregister
		if (m_Table[id1, id2] == null && m_Table[id2, id1] == null)
		{
			Debug.LogError(string.Format("Unregister non-existing table data [{0},{1}]", id1, id2));
			return;
		}
	
		// Clears both orders whichever way round the pair was registered.
		m_Table[id1, id2] = null; 
		m_Table[id2, id1] = null; 
	}
	
	public static AudioClip GetAudioClipImpact(SoundID inID1, SoundID inID2)
	{
		int id1 = (int) inID1;
		int id2 = (int) inID2;
		
		// check if id are valid
		if (! IsIDValid(id1, id2) || ! IsTableValid(id1, id2))
		{
			return null;
		}
		
		AudioClip[] myArr = m_Table[id1, id2].m_Impacts;
		
		if (myArr == null)
		{
			return null;
		}
		
		// Random.Range with ints excludes the max, so any index from 0 to Length-1 can be chosen.
		AudioClip inResult = (AudioClip) myArr[Random.Range(0, myArr.Length)];
		return inResult;
	}

	public static AudioClip GetAudioClipMoving(SoundID inID1, SoundID inID2)
	{
		int id1 = (int) inID1;
		int id2 = (int) inID2;
		
		// check if id are valid
		if (! IsIDValid(id1, id2) || ! IsTableValid(id1, id2))
		{
			return null;
		}
		
		AudioClip[] myArr = m_Table[id1, id2].m_Movings;
		
		if (myArr == null)
		{
			return null;
		}
		
		AudioClip inResult = (AudioClip) myArr[Random.Range(0, myArr.Length)];
		return inResult;
	}
	
	/// <summary>
	/// Returns null for an empty list, so a pair may have only emitters, only systems or neither.
	/// </summary>
	private static T GetRandomParticle<T>(List<T> inList) where T : class
	{
		if (inList.Count == 0)
		{
			return null;
		}
		
		int myIndex = Random.Range(0, inList.Count);
		
		return inList[myIndex];
	}
	
    public static void GetParticle(SoundID inID1, SoundID inID2, out ParticleEmitter outParticleImpactE, out ParticleEmitter outParticleMovingE,
											out ParticleSystem outParticleImpactS, out ParticleSystem outParticleMovingS,  out float outVelocityMiltiplier)
    {
		int id1 = (int) inID1;
		int id2 = (int) inID2;
		
		// check if id are valid
		if (! IsIDValid(id1, id2) || ! IsTableValid(id1, id2))
		{
			outParticleImpactE = null;
			outParticleMovingE = null;
			outParticleImpactS = null;
			outParticleMovingS = null;
			// All-null outputs make both CreateParticle overloads return early.
			outVelocityMiltiplier = 0;
			return;
		}

        outParticleImpactE = GetRandomParticle(m_Table[id1, id2].m_ParticleEmittersImpact);
        outParticleMovingE = GetRandomParticle(m_Table[id1, id2].m_ParticleEmittersMoving);
		
		outParticleImpactS = GetRandomParticle(m_Table[id1, id2].m_ParticleSystemsImpact);
		outParticleMovingS = GetRandomParticle(m_Table[id1, id2].m_ParticleSystemsMoving);

        outVelocityMiltiplier = m_Table[id1, id2].m_VelocityMultiplier;
    }
	
	/// <summary>
	/// Checks only the upper bound against MAX.
	/// </summary>
	private static bool IsIDValid(int inID1, int inID2)
	{
		if (inID1 >= (int) SoundID.MAX)
		{
			Debug.LogError("[SoundParticleTable]: IsIDValid(): Audio material 1 has wrong ID!");
			return false;
		}
		if (inID2 >= (int) SoundID.MAX)
		{
			Debug.LogError("[SoundParticleTable]: IsIDValid(): Audio material 2 has wrong ID!");
			return false;
		}
			
		
		return true;
	}
	
	private static bool IsTableValid(int inID1, int inID2)
	{
		if (m_Table[inID1, inID2] == null)
		{
			Debug.LogError("[SoundParticleTable]: IsTableValid(): Table item [" + (SoundID) inID1+ "," +  (SoundID) inID2 + "] is null!");
			return false;
		}
		
		return true;
	}
}
