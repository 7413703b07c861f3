/*
 * Registers one material pair's sounds and particle effects with SoundParticleTable while the
 * component is enabled. On enable it instantiates each valid prefab as a child and sorts the
 * instances into legacy emitters and particle systems. It silences them so they emit only on
 * demand, then bundles them with the clips and velocity multiplier into a CItem. On disable it
 * removes the pair again.
 */
using UnityEngine;
using System.Collections.Generic;

public class SPTableItem : MonoBehaviour 
{
	public SoundParticleTable.SoundID m_Material1;
	public SoundParticleTable.SoundID m_Material2;
	
	/// <summary>
	/// Impact clips are picked at random per hit and moving clips per call of the looping sound;
	/// empty arrays register as none.
	/// </summary>
	public AudioClip[] m_AudioClipsImapct;
	public AudioClip[] m_AudioClipsMoving;
	
	public GameObject[] m_ParticleImpact;
	public GameObject[] m_ParticleMoving;
	
	/// <summary>
	/// Scales particle velocities for this pair in both CreateParticle overloads.
	/// </summary>
	public float m_VelocityMultiplier = 1f;

    void OnEnable()
    {
        List<ParticleEmitter> myListEI = GetParticleEmitter(m_ParticleImpact);
        List<ParticleEmitter> myListEM = GetParticleEmitter(m_ParticleMoving);

        List<ParticleSystem> myListSI = GetParticleSystem(m_ParticleImpact);
        List<ParticleSystem> myListSM = GetParticleSystem(m_ParticleMoving);

        SoundParticleTable.RegisterParticleAndSound(m_Material1,
													m_Material2, 
													new SoundParticleTable.CItem(m_AudioClipsImapct, m_AudioClipsMoving, myListEI, myListEM, myListSI, myListSM, m_VelocityMultiplier));
    }

    void OnDisable()
    {
        SoundParticleTable.UnregisterParticleAndSound(m_Material1, m_Material2);
    }

    /// <summary>
    /// Instantiates only prefabs that carry a ParticleSystem; a prefab that has both a
    /// ParticleSystem and a ParticleEmitter is instantiated once here and once in
    /// GetParticleEmitter.
    /// </summary>
    private List<ParticleSystem> GetParticleSystem(GameObject[] inPrefabs)
    {
        List<ParticleSystem> mList = new List<ParticleSystem>();

        foreach (GameObject mPrefab in inPrefabs)
        {
            if (mPrefab == null || mPrefab.GetComponent<ParticleSystem>() == null)
            {
                continue;
            }

            GameObject myInstance = Instantiate(mPrefab) as GameObject;

            // Parenting ties the pooled instances to this item, so they are destroyed along with
            // it.
            myInstance.transform.parent = transform;
            myInstance.transform.position = Vector3.zero;

            ParticleSystem myParticles = myInstance.GetComponent<ParticleSystem>();

            if (myParticles == null)
            {
                Debug.LogError(string.Format("Invalid prefab for particle: {0} (Emitter)", mPrefab.name));
                Destroy(myInstance);
            }
            else
            {
				// Stopped so it emits only through the Emit calls in SPMaterialDynamic.
				myParticles.Stop();
                mList.Add(myParticles);
            }
        }

        return mList;
    }
	
	private List<ParticleEmitter> GetParticleEmitter(GameObject[] inPrefabs)
	{
        List<ParticleEmitter> mList = new List<ParticleEmitter>();

        foreach (GameObject mPrefab in inPrefabs)
        {
            if (mPrefab == null || mPrefab.GetComponent<ParticleEmitter>() == null)
            {
                continue;
            }

            GameObject myInstance = Instantiate(mPrefab) as GameObject;

            myInstance.transform.parent = transform;
            myInstance.transform.position = Vector3.zero;

            ParticleEmitter myParticles = myInstance.GetComponent<ParticleEmitter>();

            if (myParticles == null)
            {
                Debug.LogError(string.Format("Invalid prefab for particle: {0} (Emitter)", mPrefab.name));
                Destroy(myInstance);
            }
            else
            {
                // Turning off automatic emission leaves only explicit Emit calls.
                myParticles.emit = false;
                mList.Add(myParticles);

                ParticleAnimator myAnimator = myInstance.GetComponent<ParticleAnimator>();

                if (myAnimator == null)
                {
                    Debug.LogError(string.Format("Invalid prefab for particle: {0} (Animator)", mPrefab.name));
                    Destroy(myInstance);
                }
                else
                {
                    // Keeps the pooled instance from destroying itself once its particles die out.
                    myAnimator.autodestruct = false;
                }
            }
        }

        return mList;
	}
}
