/*
 * Runs a battle-end sequence for the object given to SetParent, subscribing at Start to that
 * object's uScript_OnBattleStateChanged component, which it adds if absent. On BattleEnd it sends
 * an enable event to Enable and their children, turns on EnableHelpers, plays a speech, and when
 * the speech finishes turns off the second toggle node's targets. A separate chain begins at
 * Relay_In_13: after a delay polled from Update, it takes the first object spawned by Emitter,
 * moves it to Target1, and despawns Emitter when the move finishes. Each step continues only when
 * the previous node reports Out, AfterDelay or a finish event; OnDisable and OnEnable drop and
 * restore the battle subscriptions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled","")]
[System.Serializable]
public class Script_SYS00_03_Battle : uScriptLogic
{
   
   

   /// <summary>
   /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_30, the object whose battle
   /// events this graph listens to.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True once Start or OnEnable has run and false after OnDisable. It decides whether
   /// RegisterForUnityHooks subscribes again, and it forces the _previous fields to resync.
   /// OnEnable sets it even when nothing was subscribed because no owner was known yet.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Recipients of the event sent by the Send relays of node 7; each call copies this array into a
   /// fresh one.
   /// </summary>
   public GameObject[] Enable = new GameObject[]{};
   /// <summary>
   /// Objects switched by toggle node 2 after the enable event reports Out.
   /// </summary>
   public GameObject[] EnableHelpers = new GameObject[]{  };
   /// <summary>
   /// Read by Relay_Get_6 for its first spawned object, and later despawned by Relay_Despawn_9.
   /// </summary>
   public GameObject Emitter = null;
   /// <summary>
   /// This field and local_Wagner_UnityEngine_GameObject_previous only record the last value seen;
   /// they are compared and copied but never handed to a node.
   /// </summary>
   private GameObject Emitter_previous = null;
   /// <summary>
   /// Holds the FirstSpawned result of Relay_Get_6 and is the object that Relay_Move_12 moves.
   /// </summary>
   private GameObject local_Wagner_UnityEngine_GameObject = default(GameObject);
   private GameObject local_Wagner_UnityEngine_GameObject_previous = default(GameObject);
   /// <summary>
   /// Destination handed to the move node.
   /// </summary>
   public Transform Target1 = default(Transform);
   
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Rebuilt from EnableHelpers on every toggle relay of node 2, so changes made to EnableHelpers
   /// between calls are picked up.
   /// </summary>
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = { };
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
   //owner
   GameObject owner_Connection_30 = null;
   
      private GameObject logic_uScriptAct_GetFromEmitter_Emitter_6 = null;
   
      bool logic_uScriptAct_GetFromEmitter_Out_6 = true;
   private uScriptAct_GetFromEmitter logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_6 = new uScriptAct_GetFromEmitter( );
   private GameObject logic_uScriptAct_GetFromEmitter_FirstSpawned_6 = default(GameObject);
   private GameObject[] logic_uScriptAct_GetFromEmitter_AllSpawned_6 = default(GameObject[]);
   
   
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7 = new uScriptAct_SendBehaviorEventToTarget( );
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = { };
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 = (bool)true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_7 = true;
   
      private GameObject logic_uScriptAct_Despawn_Emitter_9 = null;
   
   private uScriptAct_Despawn logic_uScriptAct_Despawn_uScriptAct_Despawn_9 = new uScriptAct_Despawn( );
   bool logic_uScriptAct_Despawn_Out_9 = true;
   
   
      /// <summary>
      /// Never assigned in this class, so null is what reaches PlaySpeech.In as the play-from
      /// object.
      /// </summary>
      private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = null;
   
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Speech identifier passed to PlaySpeech.In; the node writes SpeechDuration back through an out
   /// parameter.
   /// </summary>
   string logic_uScriptAct_PlaySpeech_inSpeechID_11 = "SYS00_004.W";
   float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = default(float);
   bool logic_uScriptAct_PlaySpeech_Out_11 = true;
   
      private GameObject logic_uScriptAct_ScriptMove_Zombie_12 = null;
   
      private Transform logic_uScriptAct_ScriptMove_Target_12 = null;
   
   
   private uScriptAct_ScriptMove logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_12 = new uScriptAct_ScriptMove( );
      bool logic_uScriptAct_ScriptMove_Out_12 = true;
   
   
      /// <summary>
      /// Duration handed to Delay.In when Relay_In_13 starts the delay.
      /// </summary>
      private float logic_uScriptAct_Delay_Duration_13 = 3f;
   
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
   /// <summary>
   /// Set true by Relay_In_13, then replaced each frame by the node's DrivenDelay() result, so
   /// Update keeps polling only while the node returns true.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_13 = false;
   bool logic_uScriptAct_Delay_Immediate_13 = true;
   bool logic_uScriptAct_Delay_AfterDelay_13 = true;
   
   //event nodes
   
   
   
   private int event_UnityEngine_GameObject_Combatants_15 = default(int);
   
   /// <summary>
   /// Second toggle node. Its target array is set only at its declaration, and its TurnOff is
   /// reached from the speech's FinishedPlaying event.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_14 = { };
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_14 = (bool)true;
   private bool logic_uScriptAct_ToggleGameObject_Out_14 = true;
   
   //functions
	void SyncUnityHooks()
	{
		// Called from Start. Resyncs the _previous copies on the first pass or when their sources
		// changed, then binds to the owner's battle events if no owner is cached or registration
		// is marked off.
		SyncEventListeners();
		
		if( local_Wagner_UnityEngine_GameObject_previous != local_Wagner_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_Wagner_UnityEngine_GameObject_previous = local_Wagner_UnityEngine_GameObject;
		}
		
		if( Emitter_previous != Emitter || m_RegisteredForEvents == false)
		{
			Emitter_previous = Emitter;
		}
		
		// Unity runs OnEnable before Start, so on first activation RegisterForUnityHooks has no
		// owner yet and subscribes nothing. This branch does the first subscription, using the
		// parent set by SetParent. With no parent the owner stays null and no battle events
		// arrive.
		if(owner_Connection_30 == null || m_RegisteredForEvents == false)
		{
			owner_Connection_30 =  parentGameObject;
			
			if(owner_Connection_30 != null)
			{
				uScript_OnBattleStateChanged onBattleStateChanged = owner_Connection_30.GetComponent<uScript_OnBattleStateChanged>();
				
				if(onBattleStateChanged == null)
				{
					// Adding the listener component when it is missing ensures the three events
					// exist to subscribe to.
					onBattleStateChanged = owner_Connection_30.AddComponent<uScript_OnBattleStateChanged>();
				}
				
				if(onBattleStateChanged != null)
				{
					// Each += here is undone by UnregisterEventListeners on disable. Without that
					// removal, the next OnEnable would add these handlers again and every battle
					// event would be relayed twice.
					onBattleStateChanged.BattleStart += Instance_BattleStart_15;
					onBattleStateChanged.BattleUpdate += Instance_BattleUpdate_15;
					onBattleStateChanged.BattleEnd += Instance_BattleEnd_15;
				}
			}
		}
		
	}
	
	void RegisterForUnityHooks()
	{
		// Called from OnEnable. It subscribes only when not registered and an owner was cached by
		// an earlier Start, which is the re-enable case after OnDisable.
		SyncEventListeners();
		
		if( local_Wagner_UnityEngine_GameObject_previous != local_Wagner_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_Wagner_UnityEngine_GameObject_previous = local_Wagner_UnityEngine_GameObject;
		}
		
		if( Emitter_previous != Emitter || m_RegisteredForEvents == false)
		{
			Emitter_previous = Emitter;
		}
		
		if(m_RegisteredForEvents == false && null != owner_Connection_30)
		{
			uScript_OnBattleStateChanged onBattleStateChanged = owner_Connection_30.GetComponent<uScript_OnBattleStateChanged>();
			
			if(onBattleStateChanged == null)
			{
				onBattleStateChanged = owner_Connection_30.AddComponent<uScript_OnBattleStateChanged>();
			}
			
			if(onBattleStateChanged != null)
			{
				onBattleStateChanged.BattleStart += Instance_BattleStart_15;
				onBattleStateChanged.BattleUpdate += Instance_BattleUpdate_15;
				onBattleStateChanged.BattleEnd += Instance_BattleEnd_15;
			}
		}
		
	}
	
	void SyncEventListeners()
	{
	}
	
	void UnregisterEventListeners()
	{
		// Uses GetComponent without adding, so if the listener component is gone there is nothing
		// to remove.
		if(null != owner_Connection_30)
			{
				uScript_OnBattleStateChanged onBattleStateChanged = owner_Connection_30.GetComponent<uScript_OnBattleStateChanged>();
				
				if(onBattleStateChanged != null)
				{
					onBattleStateChanged.BattleStart -= Instance_BattleStart_15;
					onBattleStateChanged.BattleUpdate -= Instance_BattleUpdate_15;
					onBattleStateChanged.BattleEnd -= Instance_BattleEnd_15;
				}
			}
	}
	
	#region NODE METHODS
	
	
	/// <summary>
	/// Must be called before Start, because parentGameObject becomes the owner whose battle events
	/// are subscribed. Every action node receives the same parent.
	/// </summary>
	public override void SetParent(GameObject g) 
	{
		parentGameObject = g;
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
      logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_6.SetParent(g);logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SetParent(g);logic_uScriptAct_Despawn_uScriptAct_Despawn_9.SetParent(g);logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_12.SetParent(g);logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.SetParent(g);}

	
	/// <summary>
	/// Binds each node's output events to the matching relay. OnDestroy removes the same eight
	/// handlers, so the two lists must be kept in step.
	/// </summary>
	public void Awake()
	{
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += uScriptAct_ToggleGameObject_OnOut_2;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += uScriptAct_ToggleGameObject_OffOut_2;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_2;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_11;
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_12.FinishedOut += uScriptAct_ScriptMove_FinishedOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut += uScriptAct_ToggleGameObject_OnOut_14;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut += uScriptAct_ToggleGameObject_OffOut_14;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_14;
      
   }
   

	/// <summary>
	/// Runs after OnEnable; SyncUnityHooks performs the first subscription here.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	
	
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Clearing the flag lets the next OnEnable subscribe again.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Polling stops once Relay_DrivenDelay_13 stores false into the flag.
	/// </summary>
	public void Update ()
	{
		SyncEventListeners();
		
            if (logic_uScriptAct_Delay_DrivenDelay_13 == true)
            {
                Relay_DrivenDelay_13();
            }
      
	}
	
   public void OnDestroy() 
	{
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= uScriptAct_ToggleGameObject_OnOut_2;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= uScriptAct_ToggleGameObject_OffOut_2;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_2;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_11;
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_12.FinishedOut -= uScriptAct_ScriptMove_FinishedOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut -= uScriptAct_ToggleGameObject_OnOut_14;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut -= uScriptAct_ToggleGameObject_OffOut_14;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_14;
   }
	
	// here is the event catch function for 'BattleStart_15'
	void Instance_BattleStart_15(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
		// Caches e.Combatants from the latest battle event before relaying; only BattleEnd
		// continues into further nodes.
		event_UnityEngine_GameObject_Combatants_15 = e.Combatants;
		Relay_BattleStart_15();
	}
	
	// here is the event catch function for 'BattleUpdate_15'
	void Instance_BattleUpdate_15(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
		event_UnityEngine_GameObject_Combatants_15 = e.Combatants;
		Relay_BattleUpdate_15();
	}
	
	// here is the event catch function for 'BattleEnd_15'
	void Instance_BattleEnd_15(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
		event_UnityEngine_GameObject_Combatants_15 = e.Combatants;
		Relay_BattleEnd_15();
	}
   
      /// <summary>
      /// These handlers adapt node events to relays. The OnOut, OffOut and ToggleOut relays of both
      /// toggle nodes have empty bodies, so only FinishedPlaying and FinishedOut carry the graph
      /// further.
      /// </summary>
      void uScriptAct_ToggleGameObject_OnOut_2(object o, System.EventArgs e)
   {
       Relay_OnOut_2();
   }

   void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e)
   {
       Relay_OffOut_2();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_2(object o, System.EventArgs e)
   {
       Relay_ToggleOut_2();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
   {
       Relay_FinishedPlaying_11();
   }

   void uScriptAct_ScriptMove_FinishedOut_12(object o, System.EventArgs e)
   {
       Relay_FinishedOut_12();
   }

   void uScriptAct_ToggleGameObject_OnOut_14(object o, System.EventArgs e)
   {
       Relay_OnOut_14();
   }

   void uScriptAct_ToggleGameObject_OffOut_14(object o, System.EventArgs e)
   {
       Relay_OffOut_14();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_14(object o, System.EventArgs e)
   {
       Relay_ToggleOut_14();
   }

   #endregion
   
   #region FUNCTION NODES
   private void Relay_OnOut_2()
   {
   }
   
   private void Relay_OffOut_2()
   {
   }
   
   private void Relay_ToggleOut_2()
   {
   }
   
   /// <summary>
   /// Copies EnableHelpers into a new array for the node; a null EnableHelpers would make
   /// List.AddRange throw ArgumentNullException. The TurnOff and Toggle variants below do the same
   /// and also continue to the speech on Out.
   /// </summary>
   private void Relay_TurnOn_2()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(EnableHelpers);
      
      
      logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
      
      // Continuing only on Out means the speech starts after the helpers have been switched.
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Out == true)
      {
         Relay_In_11();
      }
   }
   
   private void Relay_TurnOff_2()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(EnableHelpers);
      
      
      logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
      
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Out == true)
      {
         Relay_In_11();
      }
   }
   
   private void Relay_Toggle_2()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(EnableHelpers);
      
      
      logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
      
      if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Out == true)
      {
         Relay_In_11();
      }
   }
   
   /// <summary>
   /// Reached from Relay_In_13 or Relay_DrivenDelay_13 once the delay node reports AfterDelay.
   /// </summary>
   private void Relay_Get_6()
   {
      if( Emitter_previous != Emitter || m_RegisteredForEvents == false)
      {
         Emitter_previous = Emitter;
      }
      
      logic_uScriptAct_GetFromEmitter_Emitter_6 = Emitter;
      logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_6.Get(logic_uScriptAct_GetFromEmitter_Emitter_6, out logic_uScriptAct_GetFromEmitter_FirstSpawned_6, out logic_uScriptAct_GetFromEmitter_AllSpawned_6);
      
      // The first spawned object becomes the object to move.
      local_Wagner_UnityEngine_GameObject = logic_uScriptAct_GetFromEmitter_FirstSpawned_6;
      if( local_Wagner_UnityEngine_GameObject_previous != local_Wagner_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
         local_Wagner_UnityEngine_GameObject_previous = local_Wagner_UnityEngine_GameObject;
      }
      // The move starts only when the get node reports Out.
      if (logic_uScriptAct_GetFromEmitter_uScriptAct_GetFromEmitter_6.Out == true)
      {
         Relay_Move_12();
      }
   }
   
   /// <summary>
   /// Every Send relay of node 7 follows this pattern. It copies Enable into a fresh array, sends
   /// the named event to those targets with inToChildren true, then turns on EnableHelpers if the
   /// node reports Out.
   /// </summary>
   private void Relay_SendMessageOnEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   private void Relay_SendMessageOffEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   private void Relay_SendMessageToggleEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   private void Relay_SendMessageOneShotEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   private void Relay_SendMessageTriggerEnterEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   private void Relay_SendMessageTriggerLeaveEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   /// <summary>
   /// Relay_BattleEnd_15 calls this variant to start the battle-end chain.
   /// </summary>
   private void Relay_SendMessageEnableEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   private void Relay_SendMessageDisableEvent_7()
   {
      List<GameObject> list = new List<GameObject>();
       
      list.AddRange(Enable);
      
      
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
      
      if (logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out == true)
      {
         Relay_TurnOn_2();
      }
   }
   
   /// <summary>
   /// Reached from the move node's FinishedOut, so the emitter is despawned only after its spawned
   /// object finishes moving.
   /// </summary>
   private void Relay_Despawn_9()
   {
      if( Emitter_previous != Emitter || m_RegisteredForEvents == false)
      {
         Emitter_previous = Emitter;
      }
      
      logic_uScriptAct_Despawn_Emitter_9 = Emitter;
      
      
      logic_uScriptAct_Despawn_uScriptAct_Despawn_9.Despawn( logic_uScriptAct_Despawn_Emitter_9 );
   }
   
   private void Relay_FinishedPlaying_11()
   {
      Relay_TurnOff_14();
   }
   
   /// <summary>
   /// The end of the speech arrives later through FinishedPlaying, which Awake bound to
   /// Relay_FinishedPlaying_11.
   /// </summary>
   private void Relay_In_11()
   {
      
      
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
   }
   
   private void Relay_FinishedOut_12()
   {
      Relay_Despawn_9();
   }
   
   /// <summary>
   /// Moves local_Wagner_UnityEngine_GameObject, as set by the latest Relay_Get_6, toward Target1.
   /// The node's FinishedOut later leads to Relay_Despawn_9.
   /// </summary>
   private void Relay_Move_12()
   {
      if( local_Wagner_UnityEngine_GameObject_previous != local_Wagner_UnityEngine_GameObject || m_RegisteredForEvents == false)
      {
         local_Wagner_UnityEngine_GameObject_previous = local_Wagner_UnityEngine_GameObject;
      }
      
      logic_uScriptAct_ScriptMove_Zombie_12 = local_Wagner_UnityEngine_GameObject;
      logic_uScriptAct_ScriptMove_Target_12 = Target1;
      
      logic_uScriptAct_ScriptMove_uScriptAct_ScriptMove_12.Move(logic_uScriptAct_ScriptMove_Zombie_12, logic_uScriptAct_ScriptMove_Target_12);
   }
   
   /// <summary>
   /// Starts the delay with logic_uScriptAct_Delay_Duration_13 and arms Update polling. AfterDelay
   /// is also checked at once, so if the node reports it right after In, Relay_Get_6 runs without
   /// waiting for a frame.
   /// </summary>
   private void Relay_In_13()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
      logic_uScriptAct_Delay_DrivenDelay_13 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true)
      {
         Relay_Get_6();
      }
   }
   
   private void Relay_DrivenDelay_13()
   {
      // Stores the node's answer back into the flag. Returning false stops Update's polling, and
      // Relay_Get_6 runs on a frame where it returns true and AfterDelay is set.
      logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_13 == true && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true)
      {
         Relay_Get_6();
      }
   }
   
   private void Relay_OnOut_14()
   {
   }
   
   private void Relay_OffOut_14()
   {
   }
   
   private void Relay_ToggleOut_14()
   {
   }
   
   private void Relay_TurnOn_14()
   {
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOn(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
   }
   
   /// <summary>
   /// Reached when the speech finishes; it acts on logic_uScriptAct_ToggleGameObject_Target_14,
   /// which no relay rebuilds.
   /// </summary>
   private void Relay_TurnOff_14()
   {
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOff(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
   }
   
   private void Relay_Toggle_14()
   {
      
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Toggle(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
   }
   
   private void Relay_BattleStart_15()
   {
   }
   
   private void Relay_BattleUpdate_15()
   {
   }
   
   /// <summary>
   /// Entry point of the battle-end chain. The BattleStart and BattleUpdate relays above have empty
   /// bodies, so only BattleEnd changes anything.
   /// </summary>
   private void Relay_BattleEnd_15()
   {
      Relay_SendMessageEnableEvent_7();
   }
   
   #endregion
   
   #region PROPERTY NODES
   
   
   #endregion
}
