/*
 * Drives linked scene objects from a trigger volume. Colliders on layers in m_LayerMask are
 * tracked as they enter and leave, and each frame Update decides whether the targets should be
 * activated or deactivated, with m_IsOnAtStart inverting the rule. OnEnable wraps each inspector
 * array in a Container that registers every component with TriggerManager, and
 * ContainerOfContainers forwards each call to all nine containers. Each container maps the chosen
 * Regime to the handler delegate given for its type and skips types without one. OnDisable
 * restores the resting state and unregisters everything, and m_TriggerCount limits how many exits
 * the sensor survives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TriggerSensor : MonoBehaviour
{
	/// <summary>
	/// Holds the registered targets of one component type C, each wrapped in an info record T that
	/// keeps its SynchroObject and any per-type data. The six delegates are the regime handlers.
	/// Any of them may be null, and ActiveteAll and DeactivateAll then skip that regime for every
	/// entry.
	/// </summary>
	private class Container<T, C> : IDisposable where T : TriggerSensor.ContainerOfContainers.BaseInfo<C>, new() where C : Component
	{
		/// <summary>
		/// Handler signatures, one per regime. In the handlers that take a bool, true comes from
		/// ActiveteAll and false from DeactivateAll.
		/// </summary>
		public delegate void FunctionCallOnOff(T inObject, bool inActivate);

		public delegate void FunctionCallOn(T inObject, bool inActivate);

		public delegate void FunctionCallOff(T inObject, bool inActivate);

		public delegate void FunctionCallDirection(T inObject, TriggerSensor.Direction inDirection);

		public delegate void FunctionCallOneShot(T inObject, bool inActivate);

		public delegate void FunctionCallSpeed(T inObject, float inSpeed);

		/// <summary>
		/// Info records in registration order. Entries whose registration failed are never added,
		/// so indices here can differ from those of the inspector array.
		/// </summary>
		private List<T> m_Objects;

		private TriggerSensor m_Parent;

		private TriggerSensor.Container<T, C>.FunctionCallOnOff m_FunctionCallOnOff;

		private TriggerSensor.Container<T, C>.FunctionCallOn m_FunctionCallOn;

		private TriggerSensor.Container<T, C>.FunctionCallOff m_FunctionCallOff;

		private TriggerSensor.Container<T, C>.FunctionCallDirection m_FunctionCallDirection;

		private TriggerSensor.Container<T, C>.FunctionCallOneShot m_FunctionCallOneShot;

		private TriggerSensor.Container<T, C>.FunctionCallSpeed m_FunctionCallSpeed;

		public List<T> Objects
		{
			get
			{
				return this.m_Objects;
			}
		}

		/// <summary>
		/// Stores the handlers and registers each component of inObjects through Add with a freshly
		/// created T. A component that TriggerManager refuses with a null result is dropped without
		/// notice. An empty array yields an empty container whose calls do nothing.
		/// </summary>
		public Container(C[] inObjects, TriggerSensor.Container<T, C>.FunctionCallOnOff inFOnOff, TriggerSensor.Container<T, C>.FunctionCallOn inOnOnFinish, TriggerSensor.Container<T, C>.FunctionCallOff inOffFinish, TriggerSensor.Container<T, C>.FunctionCallDirection inFDir, TriggerSensor.Container<T, C>.FunctionCallOneShot inF1S, TriggerSensor.Container<T, C>.FunctionCallSpeed inFSpeed, TriggerSensor inParent)
		{
			this.m_FunctionCallOnOff = inFOnOff;
			this.m_FunctionCallOn = inOnOnFinish;
			this.m_FunctionCallOff = inOffFinish;
			this.m_FunctionCallDirection = inFDir;
			this.m_FunctionCallOneShot = inF1S;
			this.m_FunctionCallSpeed = inFSpeed;
			this.m_Objects = new List<T>();
			this.m_Parent = inParent;
			foreach (C inItem in inObjects)
			{
				// The new() constraint lets a separate record be made for each component, so
				// per-target data such as delays or original ranges never mixes between targets.
				T inObject = Activator.CreateInstance<T>();
				this.Add(inObject, inItem);
			}
		}

		/// <summary>
		/// Unregisters every entry from TriggerManager with this sensor as owner and empties the
		/// list, after which the container can be discarded, as OnDisable does.
		/// </summary>
		public void Dispose()
		{
			foreach (T current in this.m_Objects)
			{
				TriggerManager.UnregisterTrigger<C>(this.m_Parent, current.m_SynchroObject);
			}
			this.m_Objects.Clear();
		}

		/// <summary>
		/// Returns false and registers nothing if the same info instance is already held (a
		/// reference comparison, as BaseInfo does not override Equals) or if TriggerManager returns
		/// no SynchroObject. SetData runs before the record is listed, so subclasses capture
		/// original component values at registration time.
		/// </summary>
		public bool Add(T inObject, C inItem)
		{
			if (this.m_Objects.Contains(inObject))
			{
				return false;
			}
			TriggerManager.SynchroObject<C> synchroObject = TriggerManager.RegisterTrigger<C>(this.m_Parent, inItem);
			if (synchroObject == null)
			{
				return false;
			}
			inObject.SetData(synchroObject);
			this.m_Objects.Add(inObject);
			return true;
		}

		/// <summary>
		/// Unregisters first. The return value only reports whether the record was in the list.
		/// </summary>
		public bool Remove(T inObject)
		{
			TriggerManager.UnregisterTrigger<C>(this.m_Parent, inObject.m_SynchroObject);
			return this.m_Objects.Remove(inObject);
		}

		/// <summary>
		/// Invokes the activating side of the given regime on each entry that has a SynchroObject:
		/// true for the bool handlers, Forward for Direction, and the parent's current GetSpeed()
		/// for Speed. When the regime's handler is null the entry is passed over; for example,
		/// lights get no OneShot call.
		/// </summary>
		public void ActiveteAll(TriggerSensor.Regime inRegine)
		{
			foreach (T current in this.m_Objects)
			{
				if (current.m_SynchroObject != null)
				{
					switch (inRegine)
					{
					case TriggerSensor.Regime.OnOff:
						if (this.m_FunctionCallOnOff != null)
						{
							this.m_FunctionCallOnOff(current, true);
						}
						break;
					case TriggerSensor.Regime.Direction:
						if (this.m_FunctionCallDirection != null)
						{
							this.m_FunctionCallDirection(current, TriggerSensor.Direction.Forward);
						}
						break;
					case TriggerSensor.Regime.OneShot:
						if (this.m_FunctionCallOneShot != null)
						{
							this.m_FunctionCallOneShot(current, true);
						}
						break;
					case TriggerSensor.Regime.Speed:
						if (this.m_FunctionCallSpeed != null)
						{
							// GetSpeed is evaluated again for each entry. It depends only on the
							// sensor's tracked colliders and transform, so all entries in one pass
							// see the same value.
							this.m_FunctionCallSpeed(current, this.m_Parent.GetSpeed());
						}
						break;
					// In the On regime only the On handler is used. Activation passes true here
					// and deactivation passes false, and the handlers given for On return early on
					// false, so these targets are only ever switched one way.
					case TriggerSensor.Regime.On:
						if (this.m_FunctionCallOn != null)
						{
							this.m_FunctionCallOn(current, true);
						}
						break;
					// The Off regime mirrors On: the Off handler acts when the sensor activates
					// and ignores the false sent on deactivation.
					case TriggerSensor.Regime.Off:
						if (this.m_FunctionCallOff != null)
						{
							this.m_FunctionCallOff(current, true);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The deactivating counterpart of ActiveteAll. It passes false to the bool handlers,
		/// Backward for Direction and a speed of 0 for Speed.
		/// </summary>
		public void DeactivateAll(TriggerSensor.Regime inRegine)
		{
			foreach (T current in this.m_Objects)
			{
				if (current.m_SynchroObject != null)
				{
					switch (inRegine)
					{
					case TriggerSensor.Regime.OnOff:
						if (this.m_FunctionCallOnOff != null)
						{
							this.m_FunctionCallOnOff(current, false);
						}
						break;
					case TriggerSensor.Regime.Direction:
						if (this.m_FunctionCallDirection != null)
						{
							this.m_FunctionCallDirection(current, TriggerSensor.Direction.Backward);
						}
						break;
					case TriggerSensor.Regime.OneShot:
						if (this.m_FunctionCallOneShot != null)
						{
							this.m_FunctionCallOneShot(current, false);
						}
						break;
					case TriggerSensor.Regime.Speed:
						if (this.m_FunctionCallSpeed != null)
						{
							this.m_FunctionCallSpeed(current, 0f);
						}
						break;
					case TriggerSensor.Regime.On:
						if (this.m_FunctionCallOn != null)
						{
							this.m_FunctionCallOn(current, false);
						}
						break;
					case TriggerSensor.Regime.Off:
						if (this.m_FunctionCallOff != null)
						{
							this.m_FunctionCallOff(current, false);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Draws a Debug.DrawLine from each target to the sensor, which shows in the Scene view for
		/// one frame. Callers pass one color for each target type.
		/// </summary>
		public void DrawAll(Color inColor)
		{
			foreach (T current in this.m_Objects)
			{
				if (current != null)
				{
					Debug.DrawLine(current.m_SynchroObject.GetComponentTyped().gameObject.transform.position, this.m_Parent.gameObject.transform.position, inColor);
				}
			}
		}
	}

	/// <summary>
	/// Groups one Container per supported target type and forwards every lifecycle and regime call
	/// to all of them, in this order: animation, audio, music, emitters, lights, particle emitters,
	/// particle systems, others, uScript. Every field must be assigned, as OnEnable does, before
	/// any forwarding method runs, because they call each container without null checks.
	/// </summary>
	private class ContainerOfContainers : IDisposable
	{
		/// <summary>
		/// The record kept for each target. m_SynchroObject comes from
		/// TriggerManager.RegisterTrigger, and every handler reaches the component through it.
		/// </summary>
		public class BaseInfo<C> where C : Component
		{
			public TriggerManager.SynchroObject<C> m_SynchroObject;

			/// <summary>
			/// Overrides call this base first, so m_SynchroObject is set before they read the
			/// component.
			/// </summary>
			public virtual void SetData(TriggerManager.SynchroObject<C> inSO)
			{
				this.m_SynchroObject = inSO;
			}
		}

		/// <summary>
		/// Record for emitters. m_Delay is the stagger assigned in OnEnable, and m_WantEmit is the
		/// latest requested state, which the delayed coroutines read so they can drop stale
		/// requests.
		/// </summary>
		public class EmitterPlayedInfo<C> : TriggerSensor.ContainerOfContainers.BaseInfo<C> where C : Component
		{
			public float m_Delay;

			public bool m_WantEmit;
		}

		/// <summary>
		/// Keeps the light's range from registration time, so ActivateLightSpeed scales from that
		/// value and not from a range it has already shrunk.
		/// </summary>
		public class LightInfo : TriggerSensor.ContainerOfContainers.BaseInfo<Light>
		{
			public float m_OrigRange;

			public override void SetData(TriggerManager.SynchroObject<Light> inSO)
			{
				base.SetData(inSO);
				this.m_OrigRange = inSO.GetComponentTyped().range;
			}
		}

		/// <summary>
		/// Stores the three velocity vectors at registration, as LightInfo does for range, so
		/// ActivateParticleSpeed scales from the original values.
		/// </summary>
		public class ParticleInfo : TriggerSensor.ContainerOfContainers.BaseInfo<ParticleEmitter>
		{
			public Vector3 m_OrigWorldVelocity;

			public Vector3 m_OrigLocalVelocity;

			public Vector3 m_OrigRndVelocity;

			public override void SetData(TriggerManager.SynchroObject<ParticleEmitter> inSO)
			{
				base.SetData(inSO);
				// Captured once at registration, like LightInfo's range, so speed 0 does not lose them.
				this.m_OrigWorldVelocity = inSO.GetComponentTyped().worldVelocity;
				this.m_OrigLocalVelocity = inSO.GetComponentTyped().localVelocity;
				this.m_OrigRndVelocity = inSO.GetComponentTyped().rndVelocity;
			}
		}

		/// <summary>
		/// The music and others containers use the same record type and the same handler methods.
		/// They differ only in their inspector array and their debug color.
		/// </summary>
		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<Animation>, Animation> m_Animation;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<AudioSource>, AudioSource> m_Audio;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase>, EmitterBase> m_Emitters;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.LightInfo, Light> m_Lights;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.ParticleInfo, ParticleEmitter> m_Particle;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<ParticleSystem>, ParticleSystem> m_ParticleSystem;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour> m_Music;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour> m_Others;

		public TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode>, uScriptCode> m_uScriptObjects;

		public void Dispose()
		{
			this.m_Animation.Dispose();
			this.m_Audio.Dispose();
			this.m_Music.Dispose();
			this.m_Emitters.Dispose();
			this.m_Lights.Dispose();
			this.m_Particle.Dispose();
			this.m_ParticleSystem.Dispose();
			this.m_Others.Dispose();
			this.m_uScriptObjects.Dispose();
		}

		public void ActiveteAll(TriggerSensor.Regime inRegine)
		{
			this.m_Animation.ActiveteAll(inRegine);
			this.m_Audio.ActiveteAll(inRegine);
			this.m_Music.ActiveteAll(inRegine);
			this.m_Emitters.ActiveteAll(inRegine);
			this.m_Lights.ActiveteAll(inRegine);
			this.m_Particle.ActiveteAll(inRegine);
			this.m_ParticleSystem.ActiveteAll(inRegine);
			this.m_Others.ActiveteAll(inRegine);
			this.m_uScriptObjects.ActiveteAll(inRegine);
		}

		public void DeactivateAll(TriggerSensor.Regime inRegine)
		{
			this.m_Animation.DeactivateAll(inRegine);
			this.m_Audio.DeactivateAll(inRegine);
			this.m_Music.DeactivateAll(inRegine);
			this.m_Emitters.DeactivateAll(inRegine);
			this.m_Lights.DeactivateAll(inRegine);
			this.m_Particle.DeactivateAll(inRegine);
			this.m_ParticleSystem.DeactivateAll(inRegine);
			this.m_Others.DeactivateAll(inRegine);
			this.m_uScriptObjects.DeactivateAll(inRegine);
		}

		public void DrawAll()
		{
			this.m_Animation.DrawAll(Color.blue);
			this.m_Audio.DrawAll(Color.yellow);
			this.m_Music.DrawAll(Color.yellow);
			this.m_Emitters.DrawAll(Color.cyan);
			this.m_Lights.DrawAll(Color.green);
			this.m_Particle.DrawAll(Color.red);
			this.m_ParticleSystem.DrawAll(Color.red);
			this.m_Others.DrawAll(Color.white);
			this.m_uScriptObjects.DrawAll(Color.magenta);
		}
	}

	/// <summary>
	/// Inspector group for emitters. m_DelayBetweenEmits is the stagger between consecutive
	/// registered emitters and defaults to 0.05 s.
	/// </summary>
	[Serializable]
	public class EmitterHolder
	{
		public EmitterBase[] m_Emitters;

		public float m_DelayBetweenEmits;

		public EmitterHolder()
		{
			this.m_DelayBetweenEmits = 0.05f;
		}
	}

	/// <summary>
	/// The values +1 and -1 are the signs of the animation speed that ActivateAnimationDirection
	/// sets.
	/// </summary>
	public enum Direction
	{
		Forward = 1,
		Backward = -1
	}

	/// <summary>
	/// Selects which handler each container calls on activation and deactivation. Numbering starts
	/// at 1 and runs to 6 in declaration order.
	/// </summary>
	public enum Regime
	{
		OnOff = 1,
		Direction,
		OneShot,
		Speed,
		On,
		Off
	}

	/// <summary>
	/// Coroutine factory signature shared by EnableEmitterDelayed and DoOneShotEmitterDelayed,
	/// which lets ProcessEmitterRequest start either one.
	/// </summary>
	private delegate IEnumerator RequestDelegate(float inAfter, TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inEnable);

	/// <summary>
	/// Largest half-extent of the collider's world bounds, computed in Awake. GetSpeed divides
	/// distances by it.
	/// </summary>
	private float m_MaxDist;

	/// <summary>
	/// Records whether the activating side was applied last. Update uses it to call ActiveteAll or
	/// DeactivateAll only on transitions, except in the Speed regime.
	/// </summary>
	private bool m_IsRunning;

	public TriggerSensor.Regime m_Type;

	/// <summary>
	/// Inverts the sensor. When true, targets are activated while nothing is inside and deactivated
	/// while something is.
	/// </summary>
	public bool m_IsOnAtStart;

	public TriggerSensor.EmitterHolder m_EmitterHolder;

	public OneShotMonoBehaviour[] m_MusicChangers;

	public AudioSource[] m_Audio;

	public Light[] m_Lights;

	public UnityEngine.Animation[] m_Animation;

	public ParticleEmitter[] m_Particle;

	public ParticleSystem[] m_ParticleSystem;

	public OneShotMonoBehaviour[] m_Others;

	public uScriptCode[] m_uScriptObjects;

	public PhysX.LayerMask m_LayerMask = PhysX.LayerMask.Player;

	/// <summary>
	/// Number of matching exits allowed. Each exit decrements it, and Update removes the trigger
	/// parts once it reaches 0. The default of 1 means the sensor works for a single pass.
	/// </summary>
	public int m_TriggerCount = 1;

	/// <summary>
	/// Matching colliders currently inside. A collider appears more than once if it enters twice
	/// without an exit in between.
	/// </summary>
	private List<Collider> m_WhatIsInside = new List<Collider>();

	private TriggerSensor.ContainerOfContainers m_BigOne;

	/// <summary>
	/// Checks the setup. The Direction regime only has an animation handler, so emitters or audio
	/// on a Direction sensor are logged as errors but kept. At play time the volume's renderer is
	/// hidden. A missing collider disables the component and throws, so nothing after it runs.
	/// </summary>
	private void Awake()
	{
		if (this.m_Type == TriggerSensor.Regime.Direction)
		{
			if (this.m_EmitterHolder.m_Emitters.Length > 0)
			{
				Debug.LogError(string.Concat(new string[]
				{
					"[",
					base.name,
					"]: Trigger Type: [",
					this.m_Type.ToString(),
					"] error - has Emitters!"
				}));
			}
			if (this.m_Audio.Length > 0)
			{
				Debug.LogError(string.Concat(new string[]
				{
					"[",
					base.name,
					"]: Trigger Type: [",
					this.m_Type.ToString(),
					"] error - has Audio!"
				}));
			}
		}
		if (Application.isPlaying && base.renderer)
		{
			base.renderer.enabled = false;
		}
		if (base.collider == null)
		{
			base.enabled = false;
			throw new Exception("[" + base.name + "]: Has NO collider!");
		}
		// Example: bounds of 4×2×6 give half-extents of 2, 1 and 3, so m_MaxDist is 3.
		float a = base.collider.bounds.size.x / 2f;
		float b = base.collider.bounds.size.y / 2f;
		float c = base.collider.bounds.size.z / 2f;
		this.m_MaxDist = Mathf.Max(a, Mathf.Max(b, c));
	}

	/// <summary>
	/// OnEnable has already built the containers and deactivated them, and this repeats the
	/// deactivation. On a network client the sensor does nothing. Disabling it runs OnDisable,
	/// which restores and unregisters the targets, and then the whole GameObject is destroyed.
	/// </summary>
	private void Start()
	{
		this.m_IsRunning = false;
		this.m_BigOne.DeactivateAll(this.m_Type);
		if (Network.isClient)
		{
			base.enabled = false;
			this.m_IsRunning = false;
			UnityEngine.Object.Destroy(base.gameObject);
			return;
		}
	}

	/// <summary>
	/// Per-frame state machine driven by m_WhatIsInside.
	/// </summary>
	private void Update()
	{
		// Drops colliders destroyed while inside, because those never raise OnTriggerExit. Unity's
		// null comparison is true for destroyed objects.
		this.m_WhatIsInside.RemoveAll((Collider c) => c == null);
		// The activating condition is "something inside" XOR m_IsOnAtStart. For example, with
		// m_IsOnAtStart false, one player entering activates the targets and that player's exit
		// deactivates them.
		if ((this.m_WhatIsInside.Count > 0 && !this.m_IsOnAtStart) || (this.m_WhatIsInside.Count == 0 && this.m_IsOnAtStart))
		{
			// In the Speed regime ActiveteAll runs every frame while the activating condition
			// holds, so the speed keeps following the player.
			if (!this.m_IsRunning || this.m_Type == TriggerSensor.Regime.Speed)
			{
				this.m_IsRunning = true;
				this.m_BigOne.ActiveteAll(this.m_Type);
			}
		}
		else if ((this.m_WhatIsInside.Count > 0 && this.m_IsOnAtStart) || (this.m_WhatIsInside.Count == 0 && !this.m_IsOnAtStart))
		{
			// Deactivates only once per transition, unlike Speed activation.
			if (this.m_IsRunning)
			{
				this.m_IsRunning = false;
				this.m_BigOne.DeactivateAll(this.m_Type);
			}
		}
		// After the allowed number of exits, the rigidbody, the collider and this component are
		// destroyed at the end of the frame. Destroying the component runs OnDisable, which
		// applies the resting state and unregisters all targets.
		if (this.m_TriggerCount <= 0)
		{
			UnityEngine.Object.Destroy(base.rigidbody);
			UnityEngine.Object.Destroy(base.collider);
			UnityEngine.Object.Destroy(this);
		}
	}

	/// <summary>
	/// Builds a fresh set of containers each time the component is enabled, registering every
	/// inspector target, then applies the deactivated state to match m_IsRunning being false. The
	/// handlers passed here decide which regimes each type supports, and a null slot means
	/// unsupported; audio, for example, has no On, Off, Direction or Speed handler.
	/// </summary>
	private void OnEnable()
	{
		this.m_BigOne = new TriggerSensor.ContainerOfContainers();
		this.m_BigOne.m_Animation = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation>, UnityEngine.Animation>(this.m_Animation, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation>, UnityEngine.Animation>.FunctionCallOnOff(this.ActivateAnimationOnOff), null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation>, UnityEngine.Animation>.FunctionCallDirection(this.ActivateAnimationDirection), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation>, UnityEngine.Animation>.FunctionCallOneShot(this.ActivateAnimationOneShot), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation>, UnityEngine.Animation>.FunctionCallSpeed(this.ActivateAnimationSpeed), this);
		this.m_BigOne.m_Audio = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<AudioSource>, AudioSource>(this.m_Audio, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<AudioSource>, AudioSource>.FunctionCallOnOff(this.ActivateSoundOnOff), null, null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<AudioSource>, AudioSource>.FunctionCallOneShot(this.ActivateSoundOneShot), null, this);
		this.m_BigOne.m_Emitters = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase>, EmitterBase>(this.m_EmitterHolder.m_Emitters, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase>, EmitterBase>.FunctionCallOnOff(this.ActivateEmitterOnOff), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase>, EmitterBase>.FunctionCallOn(this.ActivateEmitter), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase>, EmitterBase>.FunctionCallOff(this.DeactivateEmitter), null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase>, EmitterBase>.FunctionCallOneShot(this.ActivateEmitterOneShot), null, this);
		this.m_BigOne.m_Lights = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.LightInfo, Light>(this.m_Lights, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.LightInfo, Light>.FunctionCallOnOff(this.ActivateLightOnOff), null, null, null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.LightInfo, Light>.FunctionCallSpeed(this.ActivateLightSpeed), this);
		this.m_BigOne.m_Particle = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.ParticleInfo, ParticleEmitter>(this.m_Particle, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.ParticleInfo, ParticleEmitter>.FunctionCallOnOff(this.ActivateParticleOnOff), null, null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.ParticleInfo, ParticleEmitter>.FunctionCallOneShot(this.ActivateParticleOneShot), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.ParticleInfo, ParticleEmitter>.FunctionCallSpeed(this.ActivateParticleSpeed), this);
		this.m_BigOne.m_ParticleSystem = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<ParticleSystem>, ParticleSystem>(this.m_ParticleSystem, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<ParticleSystem>, ParticleSystem>.FunctionCallOnOff(this.ActivateParticleSystemOnOff), null, null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<ParticleSystem>, ParticleSystem>.FunctionCallOneShot(this.ActivateParticleSystemOneShot), null, this);
		this.m_BigOne.m_Music = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour>(this.m_MusicChangers, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour>.FunctionCallOnOff(this.ActivateBehaviorOnOff<OneShotMonoBehaviour>), null, null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour>.FunctionCallOneShot(this.ActivateBehaviorOneShot<OneShotMonoBehaviour>), null, this);
		this.m_BigOne.m_Others = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour>(this.m_Others, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour>.FunctionCallOnOff(this.ActivateBehaviorOnOff<OneShotMonoBehaviour>), null, null, null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<OneShotMonoBehaviour>, OneShotMonoBehaviour>.FunctionCallOneShot(this.ActivateBehaviorOneShot<OneShotMonoBehaviour>), null, this);
		this.m_BigOne.m_uScriptObjects = new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode>, uScriptCode>(this.m_uScriptObjects, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode>, uScriptCode>.FunctionCallOnOff(this.ActivateUScriptOnOff), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode>, uScriptCode>.FunctionCallOn(this.ActivateUScriptOn), new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode>, uScriptCode>.FunctionCallOff(this.ActivateUScriptOff), null, new TriggerSensor.Container<TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode>, uScriptCode>.FunctionCallOneShot(this.ActivateUScriptOneShot), null, this);
		// Emitter delays count only the registered emitters. With 0.05 s spacing the first gets 0,
		// the second 0.05 and the third 0.1.
		int emitterIndex = 0;
		foreach (TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> current in this.m_BigOne.m_Emitters.Objects)
		{
			current.m_Delay = emitterIndex * this.m_EmitterHolder.m_DelayBetweenEmits;
			emitterIndex++;
		}
		this.m_IsRunning = false;
		this.m_BigOne.DeactivateAll(this.m_Type);
	}

	/// <summary>
	/// Leaves targets in their resting state before releasing them: activated if the sensor is
	/// inverted, deactivated otherwise. m_BigOne is set to null so that a second call does nothing.
	/// </summary>
	private void OnDisable()
	{
		if (this.m_BigOne == null)
		{
			return;
		}
		if (this.m_IsOnAtStart)
		{
			this.m_BigOne.ActiveteAll(this.m_Type);
		}
		else
		{
			this.m_BigOne.DeactivateAll(this.m_Type);
		}
		this.m_BigOne.Dispose();
		this.m_BigOne = null;
	}

	/// <summary>
	/// Draws debug lines from every registered target to the sensor through DrawAll.
	/// </summary>
	private void RenderConnections()
	{
		this.m_BigOne.DrawAll();
	}

	/// <summary>
	/// Returns a value from 0 to 1 based on the nearest tracked collider's distance to the sensor's
	/// position, relative to m_MaxDist. The value falls off with the square of that ratio and is
	/// multiplied by 1.2, so it reaches 1 within about 0.41 of m_MaxDist. Examples with m_MaxDist
	/// 2: distance 1 gives a ratio of 0.5 and 1 − 0.25 = 0.75, times 1.2 = 0.9; distance 0.5 gives
	/// 0.9375 × 1.2 = 1.125, clamped to 1; distance 2 or more gives 0.
	/// </summary>
	private float GetSpeed()
	{
		if (this.m_WhatIsInside.Count == 0)
		{
			return 0f;
		}
		// Compares squared distances so that only the minimum needs a square root.
		float nearestSqrDistance = float.MaxValue;
		foreach (Collider current in this.m_WhatIsInside)
		{
			float sqrMagnitude = (current.transform.position - base.transform.position).sqrMagnitude;
			if (sqrMagnitude < nearestSqrDistance)
			{
				nearestSqrDistance = sqrMagnitude;
			}
		}
		float nearestDistance = Mathf.Sqrt(nearestSqrDistance);
		float distanceRatio = nearestDistance / this.m_MaxDist;
		float closeness = 1f - (Mathf.Clamp(distanceRatio * distanceRatio, 0f, 1f));
		return Mathf.Clamp(closeness * 1.2f, 0f, 1f);
	}

	/// <summary>
	/// Copies the Animation's states in enumeration order. Callers use only index 0, so an
	/// Animation with no states makes them throw ArgumentOutOfRangeException.
	/// </summary>
	private List<AnimationState> GetAnimationStates(UnityEngine.Animation inAnim)
	{
		List<AnimationState> list = new List<AnimationState>();
		foreach (AnimationState current in inAnim)
		{
			list.Add(current);
		}
		return list;
	}

	public bool IsRunning()
	{
		return this.m_IsRunning;
	}

	/// <summary>
	/// The bit (1 &lt;&lt; layer) must be set in the mask; layer 8, for example, needs bit 256.
	/// Colliders that do not match are neither tracked nor counted.
	/// </summary>
	private void OnTriggerEnter(Collider inOther)
	{
		if ((1 << inOther.gameObject.layer & (int)this.m_LayerMask) == 0)
		{
			return;
		}
		this.m_WhatIsInside.Add(inOther);
	}

	/// <summary>
	/// Only matching exits remove the collider and use up one of m_TriggerCount.
	/// </summary>
	private void OnTriggerExit(Collider inOther)
	{
		if ((1 << inOther.gameObject.layer & (int)this.m_LayerMask) == 0)
		{
			return;
		}
		this.m_WhatIsInside.Remove(inOther);
		this.m_TriggerCount--;
	}

	/// <summary>
	/// On activation, starts the clip with ClampForever if it is idle, then sets the first state's
	/// speed to 1. On deactivation, sets that speed to 0, which pauses at the current frame rather
	/// than stopping, so the next activation resumes from there.
	/// </summary>
	private void ActivateAnimationOnOff(TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation> inObject, bool inActivate)
	{
		if (inActivate && !inObject.m_SynchroObject.GetComponentTyped().isPlaying)
		{
			inObject.m_SynchroObject.GetComponentTyped().wrapMode = WrapMode.ClampForever;
			inObject.m_SynchroObject.GetComponentTyped().Play();
		}
		if (inActivate)
		{
			this.GetAnimationStates(inObject.m_SynchroObject.GetComponentTyped())[0].speed = 1f;
		}
		else
		{
			this.GetAnimationStates(inObject.m_SynchroObject.GetComponentTyped())[0].speed = 0f;
		}
	}

	/// <summary>
	/// Runs the first state forward at speed 1 or backward at speed -1. If the animation is idle
	/// and must run backward from time 0, it first jumps to normalizedTime 1, so the reverse
	/// playback starts from the end.
	/// </summary>
	private void ActivateAnimationDirection(TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation> inObject, TriggerSensor.Direction inDir)
	{
		this.GetAnimationStates(inObject.m_SynchroObject.GetComponentTyped())[0].speed = (inDir != TriggerSensor.Direction.Backward) ? 1f : -1f;
		if (!inObject.m_SynchroObject.GetComponentTyped().isPlaying)
		{
			if (inDir == TriggerSensor.Direction.Backward && this.GetAnimationStates(inObject.m_SynchroObject.GetComponentTyped())[0].time == 0f)
			{
				this.GetAnimationStates(inObject.m_SynchroObject.GetComponentTyped())[0].normalizedTime = 1f;
			}
			inObject.m_SynchroObject.GetComponentTyped().Play();
		}
	}

	/// <summary>
	/// Plays once per SynchroObject. WasPlayed is set before Play, and later activations return
	/// early. Deactivation does nothing.
	/// </summary>
	private void ActivateAnimationOneShot(TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		if (inObject.m_SynchroObject.WasPlayed)
		{
			return;
		}
		inObject.m_SynchroObject.WasPlayed = true;
		inObject.m_SynchroObject.GetComponentTyped().Play();
	}

	/// <summary>
	/// Starts the animation with ClampForever if it is idle, then uses the sensor speed directly as
	/// the playback speed, so 0 pauses and 1 plays at normal speed.
	/// </summary>
	private void ActivateAnimationSpeed(TriggerSensor.ContainerOfContainers.BaseInfo<UnityEngine.Animation> inObject, float inSpeed)
	{
		if (!inObject.m_SynchroObject.GetComponentTyped().isPlaying)
		{
			inObject.m_SynchroObject.GetComponentTyped().wrapMode = WrapMode.ClampForever;
			inObject.m_SynchroObject.GetComponentTyped().Play();
		}
		this.GetAnimationStates(inObject.m_SynchroObject.GetComponentTyped())[0].speed = inSpeed;
	}

	/// <summary>
	/// Registers the source with TimeManager before Play. On deactivation it unregisters the source
	/// after Stop.
	/// </summary>
	private void ActivateSoundOnOff(TriggerSensor.ContainerOfContainers.BaseInfo<AudioSource> inObject, bool inActivate)
	{
		if (inActivate)
		{
			TimeManager.RegisterWorldObject(inObject.m_SynchroObject.GetComponentTyped(), false);
			inObject.m_SynchroObject.GetComponentTyped().Play();
		}
		else
		{
			inObject.m_SynchroObject.GetComponentTyped().Stop();
			TimeManager.UnregisterWorldObject(inObject.m_SynchroObject.GetComponentTyped());
		}
	}

	/// <summary>
	/// Uses the same one-time WasPlayed guard as the animation one-shot and registers the source
	/// with TimeManager before playing.
	/// </summary>
	private void ActivateSoundOneShot(TriggerSensor.ContainerOfContainers.BaseInfo<AudioSource> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		if (inObject.m_SynchroObject.WasPlayed)
		{
			return;
		}
		inObject.m_SynchroObject.WasPlayed = true;
		TimeManager.RegisterWorldObject(inObject.m_SynchroObject.GetComponentTyped(), false);
		inObject.m_SynchroObject.GetComponentTyped().Play();
	}

	/// <summary>
	/// The On/Off, On and Off emitter handlers all go through ProcessEmitterRequest with
	/// EnableEmitterDelayed. On ignores deactivation, and Off acts only on activation, requesting
	/// false.
	/// </summary>
	private void ActivateEmitterOnOff(TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inActivate)
	{
		this.ProcessEmitterRequest(inObject, inActivate, new TriggerSensor.RequestDelegate(this.EnableEmitterDelayed));
	}

	private void ActivateEmitter(TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		this.ProcessEmitterRequest(inObject, true, new TriggerSensor.RequestDelegate(this.EnableEmitterDelayed));
	}

	private void DeactivateEmitter(TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		this.ProcessEmitterRequest(inObject, false, new TriggerSensor.RequestDelegate(this.EnableEmitterDelayed));
	}

	/// <summary>
	/// Skipped once WasPlayed is set, which ProcessEmitterRequest does on the first activation.
	/// </summary>
	private void ActivateEmitterOneShot(TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		if (inObject.m_SynchroObject.WasPlayed)
		{
			return;
		}
		this.ProcessEmitterRequest(inObject, true, new TriggerSensor.RequestDelegate(this.DoOneShotEmitterDelayed));
	}

	/// <summary>
	/// Records the requested state in m_WantEmit and keeps WasPlayed true once any activation has
	/// happened. It then starts the chosen coroutine on the emitter component, not on the sensor,
	/// with that emitter's own m_Delay.
	/// </summary>
	private void ProcessEmitterRequest(TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inActivate, TriggerSensor.RequestDelegate inRequest)
	{
		inObject.m_WantEmit = inActivate;
		inObject.m_SynchroObject.WasPlayed = (inActivate || inObject.m_SynchroObject.WasPlayed);
		EmitterBase componentTyped = inObject.m_SynchroObject.GetComponentTyped();
		componentTyped.StartCoroutine(inRequest(inObject.m_Delay, inObject, inActivate));
	}

	/// <summary>
	/// Waits for the stagger delay, then fires DoOneShot only if m_WantEmit is still true. A
	/// request for false made during the wait cancels it.
	/// </summary>
	private IEnumerator DoOneShotEmitterDelayed(float inAfter, TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inEnabled)
	{
		if (!inEnabled)
		{
			yield break;
		}
		yield return new WaitForSeconds(inAfter);
		if (!inObject.m_WantEmit)
		{
			yield break;
		}
		inObject.m_SynchroObject.GetComponentTyped().DoOneShot();
		yield break;
	}

	/// <summary>
	/// Applies the request only if it is still the latest one. Example with a 0.1 s delay: a
	/// request to turn on at t=0 and one to turn off at t=0.05 leave m_WantEmit false, so at t=0.1
	/// the enable finds a mismatch and exits, and the off request disables the emitter at t=0.15.
	/// </summary>
	private IEnumerator EnableEmitterDelayed(float inAfter, TriggerSensor.ContainerOfContainers.EmitterPlayedInfo<EmitterBase> inObject, bool inEnable)
	{
		yield return new WaitForSeconds(inAfter);
		if (inObject.m_WantEmit != inEnable)
		{
			yield break;
		}
		inObject.m_SynchroObject.GetComponentTyped().enabled = inEnable;
		yield break;
	}

	/// <summary>
	/// Enables or disables the behaviour itself. Both the music changers and the others use this
	/// handler.
	/// </summary>
	private void ActivateBehaviorOnOff<T>(TriggerSensor.ContainerOfContainers.BaseInfo<T> inObject, bool inActivate) where T : MonoBehaviour
	{
		if (inActivate)
		{
			inObject.m_SynchroObject.GetComponentTyped().enabled = true;
		}
		else
		{
			inObject.m_SynchroObject.GetComponentTyped().enabled = false;
		}
	}

	/// <summary>
	/// Calls DoOneShot once per SynchroObject, guarded by WasPlayed like the other one-shots.
	/// </summary>
	private void ActivateBehaviorOneShot<T>(TriggerSensor.ContainerOfContainers.BaseInfo<T> inObject, bool inActivate) where T : OneShotMonoBehaviour
	{
		if (!inActivate)
		{
			return;
		}
		if (inObject.m_SynchroObject.WasPlayed)
		{
			return;
		}
		inObject.m_SynchroObject.WasPlayed = true;
		inObject.m_SynchroObject.GetComponentTyped().DoOneShot();
	}

	/// <summary>
	/// Toggles the Light component and leaves its range unchanged.
	/// </summary>
	private void ActivateLightOnOff(TriggerSensor.ContainerOfContainers.LightInfo inObject, bool inActivate)
	{
		if (inActivate)
		{
			inObject.m_SynchroObject.GetComponentTyped().enabled = true;
		}
		else
		{
			inObject.m_SynchroObject.GetComponentTyped().enabled = false;
		}
	}

	/// <summary>
	/// Speed 0 turns the light off. Any positive speed enables it, first resetting the stored range
	/// if the light was off, and sets the range to speed × original range, with a floor of 0.1.
	/// Example: an original range of 10 at speed 0.9 gives 9; at speed 0.005 it gives 0.05, which
	/// is raised to 0.1.
	/// </summary>
	private void ActivateLightSpeed(TriggerSensor.ContainerOfContainers.LightInfo inObject, float inSpeed)
	{
		if (inObject.m_SynchroObject == null)
		{
			return;
		}
		if (inSpeed > 0f)
		{
			if (!inObject.m_SynchroObject.GetComponentTyped().enabled)
			{
				inObject.m_SynchroObject.GetComponentTyped().range = inObject.m_OrigRange;
				inObject.m_SynchroObject.GetComponentTyped().enabled = true;
			}
			inObject.m_SynchroObject.GetComponentTyped().range = Mathf.Max(inSpeed * inObject.m_OrigRange, 0.1f);
		}
		else if (inObject.m_SynchroObject.GetComponentTyped().enabled)
		{
			inObject.m_SynchroObject.GetComponentTyped().enabled = false;
		}
	}

	/// <summary>
	/// Continuous emission follows the activation flag.
	/// </summary>
	private void ActivateParticleOnOff(TriggerSensor.ContainerOfContainers.BaseInfo<ParticleEmitter> inObject, bool inActivate)
	{
		inObject.m_SynchroObject.GetComponentTyped().emit = inActivate;
	}

	/// <summary>
	/// Emits a single particle per activation. Unlike the other one-shots it has no WasPlayed
	/// guard, so every activation emits again.
	/// </summary>
	private void ActivateParticleOneShot(TriggerSensor.ContainerOfContainers.BaseInfo<ParticleEmitter> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		inObject.m_SynchroObject.GetComponentTyped().Emit(1);
	}

	/// <summary>
	/// Scales the three velocities from the values captured at registration, so speed 0 stops the
	/// motion and speed 1 restores the originals exactly.
	/// </summary>
	private void ActivateParticleSpeed(TriggerSensor.ContainerOfContainers.ParticleInfo inObject, float inSpeed)
	{
		inObject.m_SynchroObject.GetComponentTyped().worldVelocity = inObject.m_OrigWorldVelocity * inSpeed;
		inObject.m_SynchroObject.GetComponentTyped().localVelocity = inObject.m_OrigLocalVelocity * inSpeed;
		inObject.m_SynchroObject.GetComponentTyped().rndVelocity = inObject.m_OrigRndVelocity * inSpeed;
	}

	/// <summary>
	/// Plays or stops the particle system according to the activation flag.
	/// </summary>
	private void ActivateParticleSystemOnOff(TriggerSensor.ContainerOfContainers.BaseInfo<ParticleSystem> inObject, bool inActivate)
	{
		if (inActivate)
		{
			inObject.m_SynchroObject.GetComponentTyped().Play();
		}
		else
		{
			inObject.m_SynchroObject.GetComponentTyped().Stop();
		}
	}

	/// <summary>
	/// Plays on each activation, also without a WasPlayed guard.
	/// </summary>
	private void ActivateParticleSystemOneShot(TriggerSensor.ContainerOfContainers.BaseInfo<ParticleSystem> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		inObject.m_SynchroObject.GetComponentTyped().Play();
	}

	/// <summary>
	/// Sends MESSAGE_ON or MESSAGE_OFF as a uScript CustomEvent to the target's GameObject, with
	/// this sensor's GameObject as the sender. RequireReceiver makes Unity log an error if nothing
	/// there handles CustomEvent.
	/// </summary>
	private void ActivateUScriptOnOff(TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode> inObject, bool inActivate)
	{
		uScriptCustomEvent.CustomEventData variable = new uScriptCustomEvent.CustomEventData((!inActivate) ? "MESSAGE_OFF" : "MESSAGE_ON", null, base.gameObject);
		inObject.m_SynchroObject.GetComponent().gameObject.SendMessage("CustomEvent", variable, SendMessageOptions.RequireReceiver);
	}

	/// <summary>
	/// Uses the same delivery path with MESSAGE_ONESHOT, sent on every activation.
	/// </summary>
	private void ActivateUScriptOneShot(TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		uScriptCustomEvent.CustomEventData variable = new uScriptCustomEvent.CustomEventData("MESSAGE_ONESHOT", null, base.gameObject);
		inObject.m_SynchroObject.GetComponent().gameObject.SendMessage("CustomEvent", variable, SendMessageOptions.RequireReceiver);
	}

	/// <summary>
	/// Handler for the On regime: sends MESSAGE_ON on activation and nothing on deactivation.
	/// </summary>
	private void ActivateUScriptOn(TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		uScriptCustomEvent.CustomEventData variable = new uScriptCustomEvent.CustomEventData("MESSAGE_ON", null, base.gameObject);
		inObject.m_SynchroObject.GetComponent().gameObject.SendMessage("CustomEvent", variable, SendMessageOptions.RequireReceiver);
	}

	/// <summary>
	/// Handler for the Off regime: sends MESSAGE_OFF when the sensor activates.
	/// </summary>
	private void ActivateUScriptOff(TriggerSensor.ContainerOfContainers.BaseInfo<uScriptCode> inObject, bool inActivate)
	{
		if (!inActivate)
		{
			return;
		}
		uScriptCustomEvent.CustomEventData variable = new uScriptCustomEvent.CustomEventData("MESSAGE_OFF", null, base.gameObject);
		inObject.m_SynchroObject.GetComponent().gameObject.SendMessage("CustomEvent", variable, SendMessageOptions.RequireReceiver);
	}

	/// <summary>
	/// Editor-only view of the links, drawn only outside play mode. It draws a colored line from
	/// every assigned target to the sensor, then marks the volume with a cube: translucent cyan
	/// when every array slot is filled, solid red when any slot is empty.
	/// </summary>
	private void OnDrawGizmos()
	{
		if (Application.isPlaying)
		{
			return;
		}
		bool anyLinkEmpty = false;
		foreach (EmitterBase emitterBase in this.m_EmitterHolder.m_Emitters)
		{
			if (emitterBase != null)
			{
				Gizmos.color = Color.cyan;
				Gizmos.DrawLine(emitterBase.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (OneShotMonoBehaviour musicChanger in this.m_MusicChangers)
		{
			if (musicChanger != null)
			{
				Gizmos.color = Color.red;
				Gizmos.DrawLine(musicChanger.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (AudioSource audioSource in this.m_Audio)
		{
			if (audioSource != null)
			{
				Gizmos.color = Color.yellow;
				Gizmos.DrawLine(audioSource.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (Light light in this.m_Lights)
		{
			if (light != null)
			{
				Gizmos.color = Color.white;
				Gizmos.DrawLine(light.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (UnityEngine.Animation animation in this.m_Animation)
		{
			if (animation != null)
			{
				Gizmos.color = Color.magenta;
				Gizmos.DrawLine(animation.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (ParticleEmitter particleEmitter in this.m_Particle)
		{
			if (particleEmitter != null)
			{
				Gizmos.color = new Color(1f, 0.5f, 0f);
				Gizmos.DrawLine(particleEmitter.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (ParticleSystem particleSystem in this.m_ParticleSystem)
		{
			if (particleSystem != null)
			{
				Gizmos.color = new Color(1f, 0.5f, 0f);
				Gizmos.DrawLine(particleSystem.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (OneShotMonoBehaviour other in this.m_Others)
		{
			if (other != null)
			{
				Gizmos.color = Color.blue;
				Gizmos.DrawLine(other.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		foreach (uScriptCode uScriptCode in this.m_uScriptObjects)
		{
			if (uScriptCode != null)
			{
				Gizmos.color = Color.magenta;
				Gizmos.DrawLine(uScriptCode.transform.position, base.transform.position);
			}
			else
			{
				anyLinkEmpty = true;
			}
		}
		Gizmos.color = ((!anyLinkEmpty) ? new Color(0f, 1f, 1f, 0.3f) : new Color(1f, 0f, 0f, 1f));
		// The local-to-world matrix makes the unit cube take the sensor's position, rotation and
		// scale.
		Gizmos.matrix = base.transform.localToWorldMatrix;
		Gizmos.DrawCube(new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f));
	}
}
