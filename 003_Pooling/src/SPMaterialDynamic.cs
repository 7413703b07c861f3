/*
 * Gives a rigidbody object sound and particles when it collides, with effects chosen by the
 * material pair in SoundParticleTable. OnCollisionEnter and OnCollisionStay find the other
 * surface's material with GetMaterial. They turn relative velocity and contact normals into an
 * impact volume and a moving volume with GetVolume, then pass those to the sound and particle
 * methods; Enter passes no moving volume. Impact sounds are one-shot temporary objects throttled
 * by m_Timer. The moving sound is a single looping child source in m_TempGameObject, which Update
 * fades out once OnCollisionStay stops refreshing m_HaveCollision. The static CreateParticle
 * overloads fire particles from the pooled emitters and systems the table hands out; the second
 * overload needs only a world position and normal rather than a Collision.
 */
using UnityEngine;

public class SPMaterialDynamic : SPMaterialStatic
{
	/// <summary>
	/// Cooldown in seconds before the next impact sound may play; CreateImpactSound sets it to
	/// m_NextSoundDelay and Update counts it down.
	/// </summary>
	private float  m_Timer;
	
	public float m_NextSoundDelay = 0.5f;
	/// <summary>
	/// GetVolume maps speed linearly between each min and max speed, so a speed at the min gives
	/// volume 0 and a speed at the max gives volume 1.
	/// </summary>
	public float m_VelocityThresholdImpactMinV = 0.2f;
	public float m_VelocityThresholdImpactMaxV = 2.0f;
	public float m_VelocityThresholdMovingMinV = 0.1f;
	public float m_VelocityThresholdMovingMaxV = 1.0f;
	
	/// <summary>
	/// Half-widths of pitch variation: the static range randomizes impact pitch around 1, and the
	/// dynamic range maps moving volume 0..1 onto pitch 1-r..1+r.
	/// </summary>
	public float m_PitchChangeRangeStatic = 0.25f;
	public float m_PitchChangeRangeDynamic = 0.5f;
	
	/// <summary>
	/// Child object holding the looping moving-sound AudioSource; CreateMovingSound creates it on
	/// first use and Update destroys it once it has faded to silence.
	/// </summary>
	private GameObject m_TempGameObject = null;
	
	/// <summary>
	/// Seconds during which a collision still counts as ongoing; OnCollisionStay resets it to 0.3
	/// on each physics step.
	/// </summary>
	private float m_HaveCollision = 0;
	
	/// <summary>
	/// Hides the base Awake and calls it to cache the rigidbody, then re-enables the component even
	/// if the base disabled it for lacking one, so Update keeps running; the collision handlers
	/// check m_RigidBody themselves.
	/// </summary>
	new void Awake()
	{
		base.Awake();
		
		m_TempGameObject = null;
		m_HaveCollision = 0;
		enabled = true;
	}
	
	private void Update()
	{
		// Both counters only tick down while positive, so they stop at or just below zero instead
		// of drifting further negative.
		if (m_Timer > 0)
		{
			m_Timer -= Time.deltaTime;
		}
		
		if (m_HaveCollision > 0)
		{
			m_HaveCollision -= Time.deltaTime;	
		}
		
		// if have no collision fade out the audio if exist
		if (m_TempGameObject != null && m_HaveCollision <= 0f)
		{
			// only when is soon available
			if (m_TempGameObject.audio.volume > 0f)
			{
				// Fades at 5 volume units per second, so a loop at full volume goes silent in
				// about 0.2 s before it is destroyed.
				m_TempGameObject.audio.volume -= Time.deltaTime * 5f;
			}
			else
			{
				// Clearing the reference makes the next CreateMovingSound build a fresh source
				// that starts at volume 0.
				Destroy(m_TempGameObject);
				m_TempGameObject = null;
			}
		}
	}
	
	/// <summary>
	/// Resolves the other body's material from an SPMaterialStatic (subclasses included) on the hit
	/// collider, then on its rigidbody's object, and otherwise falls back to Default.
	/// </summary>
	public static SoundParticleTable.SoundID GetMaterial(Collision inCollision)
	{
		// help get collider SoundParticle
		SPMaterialStatic mySoundParticle =  inCollision.collider.GetComponent<SPMaterialStatic>(); 
		
		if (mySoundParticle == null) // try to find on rigidbody
		{
			if (inCollision.rigidbody)
			{
				mySoundParticle =  inCollision.rigidbody.GetComponent<SPMaterialStatic>(); 
			}
		}	
		
		SoundParticleTable.SoundID inAudioMaterial;
		if (mySoundParticle == null)
		{
			inAudioMaterial = SoundParticleTable.SoundID.Default;
		}
		else
		{
			// get SoundParticle audio materials	
			inAudioMaterial = mySoundParticle.m_MaterialID; 
		}
		return inAudioMaterial;
	}
	
	/// <summary>
	/// Same lookup as the Collision overload for callers that have only a Collider, with
	/// attachedRigidbody as the fallback.
	/// </summary>
	public static SoundParticleTable.SoundID GetMaterial(Collider inCollider)
	{
		// help get collider SoundParticle
		SPMaterialStatic mySoundParticle =  inCollider.GetComponent<SPMaterialStatic>(); 
		
		// try to find on rigidbody
		if (mySoundParticle == null) 
		{
			if (inCollider.attachedRigidbody)
			{
				mySoundParticle =  inCollider.attachedRigidbody.GetComponent<SPMaterialStatic>(); 
			}
		}	
		
		SoundParticleTable.SoundID inAudioMaterial;
		if (mySoundParticle == null)
		{
			inAudioMaterial = SoundParticleTable.SoundID.Default;
		}
		else
		{
			// get SoundParticle audio materials	
			inAudioMaterial = mySoundParticle.m_MaterialID; 
		}
		return inAudioMaterial;
	}
	
	/// <summary>
	/// Both outputs are unclamped: they go negative below the min speed and above 1 past the max
	/// speed, and callers treat values at or below zero as silent. For example, speed 3 straight
	/// into a contact (|dot| 1) gives an impact volume of (3 - 0.2) / 1.8 ≈ 1.56.
	/// </summary>
	private void GetVolume(Collision inCollision, out float outVolumeImpact, out float outVolumeMoving)
	{
		// higher velocity => higher volume
		float myVelocity = inCollision.relativeVelocity.magnitude;
		Vector3 inRelativeVelocityDir = inCollision.relativeVelocity.normalized;
		
		// check for normal with the highest velocity
		float myMax = 0.0f;
		// check for normal parallel with this direction
		float myMin2 = 1.0f;
		
		// With no contacts the loop never runs and the values stay at 0 and 1, giving an impact
		// volume of -0.2/1.8 and a moving volume of -0.1/0.9, both silent.
		foreach (ContactPoint myContact in inCollision.contacts)
		{
			// |dot| is 1 when the velocity runs along the normal (a head-on hit) and 0 when it is
			// tangent (sliding); e.g. speed 0.6 tangent to one contact gives myMin2 0 and a moving
			// volume of (0.6 - 0.1) / 0.9 ≈ 0.56.
			float myDot = Mathf.Abs(Vector3.Dot(myContact.normal, inRelativeVelocityDir));
			myMin2 = Mathf.Min(myMin2, myDot);
			myMax = Mathf.Max(myMax, myDot);
		}
		
		// for impact use inverse of the second dot
		outVolumeImpact = (myVelocity * myMax - m_VelocityThresholdImpactMinV)/(m_VelocityThresholdImpactMaxV - m_VelocityThresholdImpactMinV);
		// for moving (ie sand) use the normal which is parallel to the contact 
		outVolumeMoving = (myVelocity * ( 1 - myMin2 ) - m_VelocityThresholdMovingMinV)/(m_VelocityThresholdMovingMaxV - m_VelocityThresholdMovingMinV);
	}

    /// <summary>
    /// Plays a one-shot impact clip for the material pair on a new temporary object at a world
    /// position and returns its source. Returns null when the volume is not positive or the table
    /// has no impact clip. The volume is passed through unclamped.
    /// </summary>
    public static AudioSource PlaySoundImpact(SoundParticleTable.SoundID inID1, SoundParticleTable.SoundID inID2, Vector3 inPosition, float inVolume, float inPitch)
	{
		if (inVolume <= 0f)		// impoprtant to put zero volume for roll-off zero distance case
		{
			return null;
		}
		
		AudioClip myAS = SoundParticleTable.GetAudioClipImpact(inID1, inID2);
		
		if (myAS == null)
		{
			return null;
		}
		
        GameObject mySS = new GameObject("_TempSound");
        AudioSource myAudioSource = mySS.AddComponent<AudioSource>();		
		
        mySS.transform.position = inPosition;
        myAudioSource.volume = inVolume;
        myAudioSource.pitch = inPitch;
        myAudioSource.clip = myAS;
        myAudioSource.Play();

        // The object removes itself 5% after the clip length, e.g. after 2.1 s for a 2 s clip, so
        // callers need not clean it up.
        Destroy(mySS, myAS.length * 1.05f);
		
        return myAudioSource;
	}
	
    /// <summary>
    /// Emits impact and moving particles at up to the first two contacts of a collision. It only
    /// repositions particles from the table's pooled emitters and systems, so no objects are
    /// created. A volume at or below 0.2 skips its kind; volumes are capped at 1 but not raised,
    /// since only values above 0.2 are used.
    /// </summary>
    public static void CreateParticle(Collision inCollision, SoundParticleTable.SoundID inID1, SoundParticleTable.SoundID inID2, float inVolumeInpact, float inVolumeMoving, float inVelocityMulImpact, float inVelocityMulMoving)
    {
		Vector3 myVelocity = Vector3.zero;
		
		myVelocity = inCollision.relativeVelocity;
		
		ParticleEmitter myParticlesImpact;
		ParticleEmitter myParticlesMoving;
		
		ParticleSystem myParticlesSImpact;
		ParticleSystem myParticlesSMoving;
		
		float myVelocityMul;
		// get particlesc & velocity
        SoundParticleTable.GetParticle(inID1, inID2, out myParticlesImpact, out myParticlesMoving, out myParticlesSImpact, out myParticlesSMoving, out myVelocityMul);

		// A missing pair also reaches this return, because GetParticle then yields all nulls.
		if (myParticlesImpact == null && myParticlesMoving == null && myParticlesSImpact == null && myParticlesSMoving == null)
		{
			return;
		}
		
		// critical value to not spawn particle even the contact exist
		float inCriticalVal = 0.2f;
		if (inVolumeInpact <= inCriticalVal && inVolumeMoving <= inCriticalVal)
		{
			return;
		}
		
		inVolumeInpact = Mathf.Min(inVolumeInpact, 1f);
		inVolumeMoving = Mathf.Min(inVolumeMoving, 1f);
		
		// emit on at most two contact points
		int m_Counter = 0;
		
		// For each contact, impact particles move along the contact normal, scaled by the table
		// multiplier, 0.2 and the caller's impact multiplier. Moving particles go opposite the
		// relative velocity and are also scaled by the moving volume. One random vector jitters
		// both position and velocity.
		foreach (ContactPoint myContact in inCollision.contacts)
		{
			// add some random
			Vector3 myRandom = Random.insideUnitSphere;
			
			// set impact velocity
			Vector3 myVelocityI = myContact.normal * myVelocityMul * 0.2f *inVelocityMulImpact + myRandom * 0.2f;
			// set moving velocity
			Vector3 myVelocityM = -myVelocity * myVelocityMul * inVolumeMoving *inVelocityMulMoving + myRandom * 0.5f;
			
			// all spawned particles should be larger if the volume id higher
			if (inVolumeInpact > inCriticalVal)
			{
				EmitEmitter(myParticlesImpact, inVolumeInpact, myContact, myRandom, myVelocityI);
				EmitSystem(myParticlesSImpact, inVolumeInpact, myContact, myRandom, myVelocityI);
			}
			
			if (inVolumeMoving > inCriticalVal)
			{
				EmitEmitter(myParticlesMoving, inVolumeMoving, myContact, myRandom, myVelocityM);
				EmitSystem(myParticlesSMoving, inVolumeMoving, myContact, myRandom, myVelocityM);
			}
			
			m_Counter++;
			
			// The counter reaches 2 after the second contact, so at most two contacts emit, each
			// with up to four particles (impact and moving, from both an emitter and a system).
			if (m_Counter > 1)
			{
				break;
			}
		}
	}
	
	/// <summary>
	/// Scratch buffer shared by both EmitSystem helpers for GetParticles and SetParticles; it holds
	/// 200 particles, so at most that many are read back and rewritten per call.
	/// </summary>
	static private ParticleSystem.Particle[] G_PARTICLES = new ParticleSystem.Particle[ 200 ];
	
	/// <summary>
	/// Emits one particle from the pooled system, then reads the live particles back to move the
	/// last one to the contact, set its velocity and scale its size by volume before writing them
	/// back.
	/// </summary>
	static private void EmitSystem(ParticleSystem inSystem, float inVolume, ContactPoint inContact, Vector3 inRandom, Vector3 inVelocity)
	{	
		if (inSystem != null)
		{
			inSystem.Emit( 1 );
			// Placed like EmitEmitter's particle: the last one read back is the one just emitted.
			int Count = inSystem.GetParticles(G_PARTICLES);
			G_PARTICLES[Count - 1].position = inContact.point + inRandom * 0.1f;
			G_PARTICLES[Count - 1].velocity = inVelocity;
			G_PARTICLES[Count - 1].size *= inVolume;
			inSystem.SetParticles(G_PARTICLES, Count);
		}
	}
	
	/// <summary>
	/// Legacy emitter path: emits one white particle at the jittered contact point, with a size
	/// drawn from the emitter's size range scaled by volume and an energy drawn from its own energy
	/// range.
	/// </summary>
	static private void EmitEmitter(ParticleEmitter inEmitter, float inVolume, ContactPoint inContact, Vector3 inRandom, Vector3 inVelocity)
	{
		if (inEmitter != null)
		{
			inEmitter.Emit(inContact.point + inRandom * 0.1f, inVelocity, Random.Range(inEmitter.minSize * inVolume, inEmitter.maxSize * inVolume), Random.Range(inEmitter.minEnergy, inEmitter.maxEnergy), Color.white);
		}
	}
	
    // InVolume must be <0,1> !! min collision
    // velocity mul is use for pushing particles (hit, movingment)
    // adjust size and energy et al with volume
    // Position and normal must be in world coordinates !!
    public static void CreateParticle(Vector3 inPosition, Vector3 inNormal, SoundParticleTable.SoundID inID1, SoundParticleTable.SoundID inID2, float inVolumeInpact, float inVolumeMoving, float inVelocityMulImpact, float inVelocityMulMoving)
    {
		ParticleEmitter myParticlesImpact;
		ParticleEmitter myParticlesMoving;
		
		ParticleSystem myParticlesSImpact;
		ParticleSystem myParticlesSMoving;
		
		float myVelocityMul;
		// get particlesc & velocity
        SoundParticleTable.GetParticle(inID1, inID2, out myParticlesImpact, out myParticlesMoving, out myParticlesSImpact, out myParticlesSMoving, out myVelocityMul);

		if (myParticlesImpact == null && myParticlesMoving == null && myParticlesSImpact == null && myParticlesSMoving == null)
		{
			return;
		}
		
		// critical value to not spawn particle even the contact exist
		float inCriticalVal = 0;
		// The threshold here is 0, so any positive volume emits, unlike the 0.2 cut in the
		// Collision overload.
		if (inVolumeInpact <= inCriticalVal && inVolumeMoving <= inCriticalVal)
		{
			return;
		}
		
        // Clamping to 0..1 keeps the Lerp in EmitEmitter2 inside the emitter's own energy and size
        // ranges.
        inVolumeInpact = Mathf.Clamp(inVolumeInpact, 0f, 1f);
        inVolumeMoving = Mathf.Clamp(inVolumeMoving, 0f, 1f);

        // Random 
        Vector3 myRandom = Random.insideUnitSphere;

        // all spawned particles should be larger if the volume is higher
        if (inVolumeInpact > inCriticalVal)
        {
            // One random vector is shared by every emit of this call, and the velocity multiplier
            // is the caller's times the table's, e.g. 2 × 1.5 = 3.
            EmitEmitter2(myParticlesImpact, inPosition, inNormal, inVolumeInpact, inVelocityMulImpact * myVelocityMul, myRandom);
            EmitSystem2(myParticlesSImpact, inPosition, inNormal, inVolumeInpact, inVelocityMulImpact * myVelocityMul, myRandom);
        }

        if (inVolumeMoving > inCriticalVal)
        {
            EmitEmitter2(myParticlesMoving, inPosition, inNormal, inVolumeMoving, inVelocityMulMoving * myVelocityMul, myRandom);
            EmitSystem2(myParticlesSMoving, inPosition, inNormal, inVolumeMoving, inVelocityMulMoving * myVelocityMul, myRandom);
        }
    }
	
	/// <summary>
	/// Emits one particle just off the surface and pushes it along the normal at speed multiplier ×
	/// volume, scaling its size by the multiplier. Unlike EmitSystem, it also advances the system
	/// and starts it playing.
	/// </summary>
	static private void EmitSystem2(ParticleSystem inSystem, Vector3 inPosition, Vector3 inNormal, float inVolume, float inVelocityMul, Vector3 inRandom)
	{
        if (inSystem == null)
        {
            return;
        }
			
        // emit 
		inSystem.Emit( 1 );
		inSystem.Simulate(0.1f);
			
		// SPTableItem stops pooled systems when it creates them, so the system is started here if
		// it is not playing.
		if(!inSystem.isPlaying)
		{
			inSystem.Play();
		}
			
        // get last_emitted particle		
		int Count = inSystem.GetParticles(G_PARTICLES);
		// A restart by Simulate can leave no live particle to adjust.
		if (Count == 0)
		{
			return;
		}
		int Particle = Count - 1;
        Debug.Log(Count);
			
        // assign new values
		ParticleSystem.Particle Element = G_PARTICLES[Particle];
        // Offsets 0.1 along the normal plus up to 0.1 of random jitter.
        Element.position = inPosition + inRandom * 0.1f + inNormal * 0.1f;
        Element.velocity = inNormal * inVelocityMul * inVolume;
        Element.size *= inVelocityMul;

        G_PARTICLES[Particle] = Element;
			
        inSystem.SetParticles(G_PARTICLES, Count);
	}
	
	/// <summary>
	/// Temporarily reconfigures a shared pooled emitter for one burst. Damping is scaled by volume.
	/// Energy and size are fixed at the point of their ranges given by volume, e.g. minSize 1 and
	/// maxSize 3 at volume 0.5 give 2. All three velocities are scaled by volume × multiplier. The
	/// emitter is moved to the point and aimed along the normal, fired, and then every changed
	/// setting is restored so the next call starts from the prefab values.
	/// </summary>
	static private void EmitEmitter2(ParticleEmitter inEmitter, Vector3 inPosition, Vector3 inNormal, float inVolume, float inVelocityMul, Vector3 inRandom)
	{
        if (inEmitter == null)
            return;
		
		ParticleAnimator myParticleA = inEmitter.GetComponent<ParticleAnimator>();

        float myDumping = 0f;

        if (myParticleA != null)
        {
            myDumping = myParticleA.damping;
            myParticleA.damping *= inVolume;
        }

        float myMinEnergy = inEmitter.minEnergy;
        float myMaxEnergy = inEmitter.maxEnergy;

        float myMinSize = inEmitter.minSize;
        float myMaxSize = inEmitter.maxSize;

        Vector3 myLocalVelocity = inEmitter.localVelocity;
        Vector3 myWorldVelocity = inEmitter.worldVelocity;
        Vector3 myRndVelocity = inEmitter.rndVelocity;

        inEmitter.minEnergy = inEmitter.maxEnergy = Mathf.Lerp(myMinEnergy, myMaxEnergy, inVolume);

        inEmitter.minSize = inEmitter.maxSize = Mathf.Lerp(myMinSize, myMaxSize, inVolume);

        inEmitter.localVelocity *= inVolume * inVelocityMul;
        inEmitter.worldVelocity *= inVolume * inVelocityMul;
        inEmitter.rndVelocity *= inVolume * inVelocityMul;

        inEmitter.transform.position = inPosition  + inRandom * 0.1f + inNormal * 0.1f;
		inEmitter.transform.rotation = Quaternion.LookRotation(inNormal);
        // Emit() with no arguments uses the emitter's current settings, so the overrides must be
        // in place before it and restored only after it.
        inEmitter.Emit();

        if (myParticleA != null)
        {
            myParticleA.damping = myDumping;
        }

        inEmitter.minEnergy = myMinEnergy;
        inEmitter.maxEnergy = myMaxEnergy;
        inEmitter.minSize = myMinSize;
        inEmitter.maxSize = myMaxSize;

        inEmitter.localVelocity = myLocalVelocity;
        inEmitter.worldVelocity = myWorldVelocity;
        inEmitter.rndVelocity = myRndVelocity;
	}
	
    /// <summary>
    /// Plays one impact sound for this object's material against the other at the object's
    /// position, with pitch randomized within ±m_PitchChangeRangeStatic (0.75..1.25 by default).
    /// Calls are ignored while m_Timer runs, and the cooldown starts whenever a positive volume is
    /// passed, even if the table had no clip.
    /// </summary>
    public void CreateImpactSound(float inVolume, SoundParticleTable.SoundID inOtherMaterialID)
    {
		if (m_Timer > 0)
		{
			return;
		}
		
		if (inVolume > 0f)
		{
        	PlaySoundImpact(m_MaterialID, inOtherMaterialID, gameObject.transform.position, inVolume, Random.Range(1f - m_PitchChangeRangeStatic,  1f + m_PitchChangeRangeStatic));
			m_Timer = m_NextSoundDelay;
		}
    }

    /// <summary>
    /// Drives the single looping sliding or rolling sound and is called on each OnCollisionStay. A
    /// positive volume creates the child source at volume 0 on first use, or switches and restarts
    /// it when the table returns a different clip; any other volume only fades it. Pitch follows
    /// the clamped volume: with range 0.5, volume 0 gives pitch 0.5 and volume 1 gives pitch 1.5.
    /// </summary>
    public void CreateMovingSound(float inVolume,SoundParticleTable.SoundID inOtherMaterialID)
    {
		if (inVolume > 0f)
		{
			// get sound
			AudioClip myAudioClip = SoundParticleTable.GetAudioClipMoving(m_MaterialID, inOtherMaterialID);
			
			if (myAudioClip == null)
			{
				return;
			}
			
			// no audio soucre gameobject
			if (m_TempGameObject == null)
			{
				m_TempGameObject = new GameObject("_TempSoundMoving");
				m_TempGameObject.transform.parent = gameObject.transform;
				m_TempGameObject.transform.localPosition = Vector3.zero;
				m_TempGameObject.AddComponent<AudioSource>();
				
				m_TempGameObject.audio.pitch = 1;
				m_TempGameObject.audio.loop = true;
				m_TempGameObject.audio.clip = myAudioClip;
				
				m_TempGameObject.audio.volume = 0;
				m_TempGameObject.audio.Play();
			}
			else
			{
				// clip changed, so reasign
				if (m_TempGameObject.audio.clip != myAudioClip)
				{
					m_TempGameObject.audio.clip = myAudioClip;
					m_TempGameObject.audio.Play();
				}
			}
			
			// The volume jumps straight up to a louder input but otherwise decays at 5 per second,
			// so a brief dip in the input does not cut the loop.
			if (inVolume > m_TempGameObject.audio.volume)
			{
				m_TempGameObject.audio.volume = inVolume;
			}
			else
			{
				m_TempGameObject.audio.volume -= Time.deltaTime * 5f;
			}
			
			// set pitch
			m_TempGameObject.audio.pitch = 
				Mathf.Clamp(inVolume, 0, 1) * (2 * m_PitchChangeRangeDynamic) + 
					(1 - m_PitchChangeRangeDynamic);
		}
		else  // if have no collision fade out the audio if exist
		if (m_TempGameObject != null && m_TempGameObject.audio.volume > 0f)
		{
			// only when is soon available
			m_TempGameObject.audio.volume -= Time.deltaTime * 5f;
		}	
    }
	
    /// <summary>
    /// Passes a moving volume of 0, so a first touch emits only impact particles; objects without a
    /// rigidbody get no sound or particles.
    /// </summary>
    void OnCollisionEnter(Collision inCollision)
    {
		// must have rigidbody !!!
		if (m_RigidBody == null)
		{
			return;
		}
		
        SoundParticleTable.SoundID inOtherMaterial = GetMaterial(inCollision);

        float inVelocityI, inVelocityM;
        GetVolume(inCollision, out inVelocityI, out inVelocityM);

        CreateImpactSound(inVelocityI, inOtherMaterial);
        CreateParticle(inCollision, m_MaterialID, inOtherMaterial, inVelocityI, 0f, 1f, 1f);
    }

    void OnCollisionStay(Collision inCollision)
    {
        // Refreshed before the rigidbody check so Update holds off the fade-out until 0.3 s after
        // the last contact step.
        m_HaveCollision = 0.3f;
		// must have rigidbody !!!
		if (m_RigidBody == null)
		{
			return;
		}
        SoundParticleTable.SoundID inOtherMaterial = GetMaterial(inCollision);

        float inVelocityI, inVelocityM;
        GetVolume(inCollision, out inVelocityI, out inVelocityM);
		
        CreateImpactSound(inVelocityI, inOtherMaterial);
        CreateMovingSound(inVelocityM, inOtherMaterial);
        CreateParticle(inCollision, m_MaterialID, inOtherMaterial, inVelocityI, inVelocityM, 1f, 1f);
    }

    void OnCollisionExit(Collision inCollision)
    {
    }
}
