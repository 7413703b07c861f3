/*
 * Forwards damage and destruction notifications from a Destruction component on this GameObject or
 * its children as two node events, passing only the damage type's enum name. Awake looks up the
 * Destruction once, and OnEnable and OnDisable add and remove the handlers on it. This relies on
 * Unity calling Awake before the first OnEnable.
 */
using UnityEngine;
using System;

[FriendlyName("Hit or Destruction Events", "Fires an event signal when Instance takes damage or is destroyed.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodePath("!Project-Z/Events")]	
public class uScript_OnHitOrDestroyed : uScriptEvent
{

	//via NodeEventArgs.cs
	public class DamageInfo : System.EventArgs 
	{
		protected string m_DamageType	= "";
		
		public DamageInfo(string inType)
		{
			this.m_DamageType 			= inType;			
		}

		[SocketState(false, false)]
		[FriendlyName("Damage Type", "")]
		public string DamageType		{ get { return this.m_DamageType; } }

	};

	//via NodeEventHandlers.cs.
	public delegate void uScriptEventHandler(System.Object sender, DamageInfo args); 

	[FriendlyName("On Damage Received")]   
	public event uScriptEventHandler DamageEvent;
	
	[FriendlyName("On Destroyed")]
	public event uScriptEventHandler DestroyedEvent;

	/// <summary>
	/// Stays null when no Destruction is found; OnEnable and OnDisable then skip subscription
	/// instead of throwing.
	/// </summary>
	Destruction	m_Destruction = null;


	void Awake()
	{
		m_Destruction = gameObject.GetComponentInChildren<Destruction>();
		if (m_Destruction == null)
		{
			Debug.LogError("[" + name + "]" + "Destruction is NULL");
		}
	}
	
	void OnEnable()
	{
		// Unity's object-to-bool test, which is false for a null reference and for a Destruction
		// that has since been destroyed.
		if (m_Destruction)
		{
			m_Destruction.OnDamageReceivedEvent += OnDamageReceived;
			m_Destruction.OnDestructionEvent += OnDestruction;
		}
	}
	
	void OnDisable()
	{
		if (m_Destruction)
		{
			m_Destruction.OnDamageReceivedEvent -= OnDamageReceived;
			m_Destruction.OnDestructionEvent -= OnDestruction;
		}
	}
	
	bool OnDamageReceived(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType
						, float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		if (DamageEvent != null)
		{
			// The damage amount, SP and HP values and hit source are dropped; only the damage
			// type's name reaches the graph.
			DamageEvent(this, new DamageInfo(inDamageType.ToString()));
		}
		return (true);
	}

	bool OnDestruction(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType)
	{
		if (DestroyedEvent != null)
		{
			DestroyedEvent(this, new DamageInfo(inDamageType.ToString()));
		}
		return (true);
	}

	
}
