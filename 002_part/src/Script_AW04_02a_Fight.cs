/*
 * Reacts to the end of a battle on the parent GameObject by sending an enable event to every
 * object in EnableLift and then turning the parent off through a toggle node. SetParent supplies
 * the GameObject, and Start or OnEnable copy it into owner_Connection_0, make sure it carries a
 * uScript_OnBattleStateChanged component, and subscribe to its start, update and end events.
 * OnDisable removes those subscriptions. Each battle callback stores the event's Combatants value
 * before relaying, but only the end relay does work. m_RegisteredForEvents and owner_Connection_0
 * together decide whether a lifecycle call subscribes again.
 */
using System;


using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
public class Script_AW04_02a_Fight : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent, and copied into owner_Connection_0 by SyncUnityHooks, so SetParent has
   /// to run before Start for any battle events to be heard.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True after Start or OnEnable and false after OnDisable; while false, the next Start or
   /// OnEnable subscribes to the battle events again.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   //pubic variables

public GameObject[] EnableLift = new GameObject[] { };
   
   /// <summary>
   /// The GameObject whose battle events are heard and which the toggle node turns off; it stays
   /// null until SyncUnityHooks copies parentGameObject into it.
   /// </summary>
   private GameObject owner_Connection_0 = null;
   
   //nodes
   
   private int event_UnityEngine_GameObject_Combatants_1 = (int) 0;
   
   //logic nodes

   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Rebuilt from EnableLift on every send relay, so changes to EnableLift between battles take
   /// effect the next time a send runs.
   /// </summary>
   private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] {};
   /// <summary>
   /// Passed on every send call, so the event is also sent to the targets' children.
   /// </summary>
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool) true;
   //internal variables
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;

   /// <summary>
   /// Toggle node; its OnOut, OffOut and ToggleOut events are hooked in Awake and released in
   /// OnDestroy.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
   private GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] {};
   /// <summary>
   /// Passed to every TurnOn, TurnOff and Toggle call on the owner.
   /// </summary>
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool) true;
   //internal variables
   private bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
   
   /// <summary>
   /// Called from Start; it binds the owner and subscribes, whereas RegisterForUnityHooks only
   /// subscribes when an owner is already bound.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      
      // Rebinding happens when no owner is bound yet or after OnDisable cleared the flag, so a
      // parent changed through SetParent is only picked up on one of those paths.
      if ((null == owner_Connection_0) || (false == m_RegisteredForEvents))
      {
         owner_Connection_0 = parentGameObject;
         
         
         // Add a listener to the game object for: owner_Connection_0
         
         if (null != owner_Connection_0)
         {
            // The component is added when it is missing, so the owner always ends up with a
            // listener to subscribe to.
            uScript_OnBattleStateChanged listener_BattleStart = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            if (null == listener_BattleStart)
            {
listener_BattleStart = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
            }
            if (null != listener_BattleStart)
            {
               // One listener carries all three events, and every handler is added with +=, so
               // each subscribing pass adds one more handler per event.
               listener_BattleStart.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
               listener_BattleStart.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
               listener_BattleStart.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. When OnEnable runs before Start, owner_Connection_0 is still null and
   /// nothing is subscribed here; Start then does the subscribing. After a disable and re-enable,
   /// the owner is set and this method subscribes again.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if (false == m_RegisteredForEvents)
      {
         if (null != owner_Connection_0)
         {
            uScript_OnBattleStateChanged listener_BattleStart = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            if (null == listener_BattleStart)
            {
listener_BattleStart = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
            }
            if (null != listener_BattleStart)
            {
               listener_BattleStart.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
               listener_BattleStart.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
               listener_BattleStart.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }
         }
      }
      
      
      
   }
   
   /// <summary>
   /// Empty body, yet it is called from SyncUnityHooks, RegisterForUnityHooks and Update.
   /// </summary>
   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the three battle handlers. It never adds a listener component, and it does nothing
   /// when the owner is null or has no listener.
   /// </summary>
   void UnregisterEventListeners()
   {

      if ( null != owner_Connection_0 )
      {
         uScript_OnBattleStateChanged listener_BattleStart = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
         if ( null != listener_BattleStart )
         {
            owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>().BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
            owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>().BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
            owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>().BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
         }
      }
   }
   
   /// <summary>
   /// Hooks the toggle node's output events to the local relays. These relays have empty bodies, so
   /// turning the owner on or off triggers nothing further here.
   /// </summary>
   public void Awake()
   {

      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
   }
   
   /// <summary>
   /// Mirrors Awake by removing the same three toggle-node handlers.
   /// </summary>
   public void OnDestroy()
   {
      /* Release events on Destroy */
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
   }

   //Functions for Event System
   //--
   void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Stores the combatant value before relaying, so any relay sees the value from the current
      // event.
      event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
      Relay_BattleStart_1();
   }
   
   void Instance_BattleUpdate_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
      Relay_BattleUpdate_1();
   }
   
   void Instance_BattleEnd_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
      Relay_BattleEnd_1();
   }
   //--


   //Functions for each Logic Node
   
   //event relays
   void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
   {
      Relay_OnOut_4();
   }
   void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
   {
      Relay_OffOut_4();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
   {
      Relay_ToggleOut_4();
   }
   
   /// <summary>
   /// Start binds and subscribes, then marks the script as registered, so a later OnEnable skips
   /// subscribing until OnDisable clears the flag.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   
   /// <summary>
   /// Sets the flag even when RegisterForUnityHooks subscribed nothing because no owner was bound
   /// yet.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag after unsubscribing lets the next OnEnable or Start subscribe again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   //Update Cycle
   //--
   public void Update()
   {
      // Runs the empty SyncEventListeners once per update.
      SyncEventListeners();
   }
   //--
   
   
   
   
   void Relay_BattleStart_1()
   {
   }
   
   
   /// <summary>
   /// Battle start and battle update have empty relays, so those events only overwrite the stored
   /// Combatants value.
   /// </summary>
   void Relay_BattleUpdate_1()
   {
   }
   
   
   
   
   /// <summary>
   /// The only battle relay with an effect: each battle end sends an enable event to EnableLift and
   /// may then turn the owner off.
   /// </summary>
   void Relay_BattleEnd_1()
   {
      Relay_SendMessageEnableEvent_3();
   }
   
   /// <summary>
   /// The send relays share one pattern: copy EnableLift into a new target array, make one send
   /// call on node 3 with inToChildren, read the node's Out flag, and call Relay_TurnOff_4 when it
   /// is true.
   /// </summary>
   void Relay_SendMessageOnEvent_3()
   {
      {
         // The list copy gives the node a fresh array each time. If EnableLift is null, AddRange
         // throws ArgumentNullException before any send.
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   void Relay_SendMessageOffEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   void Relay_SendMessageToggleEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   void Relay_SendMessageOneShotEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   /// <summary>
   /// Reached from Relay_BattleEnd_1. With the default empty EnableLift, the send gets a
   /// zero-length target array.
   /// </summary>
   void Relay_SendMessageEnableEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      // The turn-off step depends on the node's Out flag, which is read back right after the send.
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         // Turns off the owner itself, together with its children, after the lift objects were
         // sent the enable event.
         Relay_TurnOff_4();
      }
   }
   
   void Relay_SendMessageDisableEvent_3()
   {
      {
         List < GameObject > temp = new List<GameObject>();
         temp.AddRange(EnableLift);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = temp.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_3 == true)
      {
         Relay_TurnOff_4();
      }
   }
   
   void Relay_OnOut_4()
   {
      
      
   }
   
   void Relay_OffOut_4()
   {
      
      
   }
   
   void Relay_ToggleOut_4()
   {
      
      
   }
   
   /// <summary>
   /// Each toggle relay wraps owner_Connection_0 in a one-element array. If no owner is bound yet,
   /// that single element is null.
   /// </summary>
   void Relay_TurnOn_4()
   {
      // setup initialized parameters
      logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] { owner_Connection_0 };
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
   }
   
   void Relay_TurnOff_4()
   {
      // setup initialized parameters
      logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] { owner_Connection_0 };
      // Uses the DeactivateChildren setting, which is true, so the owner's children are included
      // in the turn-off.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
   }
   
   void Relay_Toggle_4()
   {
      // setup initialized parameters
      logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] { owner_Connection_0 };
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
   }
   
   
   /// <summary>
   /// Forwards the same GameObject to both nodes, so they share the parent this script listens to.
   /// It should run before Start so that SyncUnityHooks has a parent to bind.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
   }
   
   
}
