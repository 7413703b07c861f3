/*
 * Runs a fixed chain of game actions when the parent object gets a one-shot behavior message.
 * First it marks objective DAY00_P_Obj2 finished, then plays two speech lines one after the other,
 * sets DAY00_P_Obj3 in progress, sends an enable event to the OpenDoor2 objects and their
 * children, and finally turns on the TurnOnZombies objects. Script_DAY00_02a_Codes holds the
 * action nodes and their inputs, and Script_DAY00_02a_Codes_Component is the MonoBehaviour that
 * passes Unity's lifecycle calls to it. Control goes from Instance_ handlers into Relay_ methods,
 * and each of these calls one node and moves on only when that node allows it. The speech steps
 * continue only through the nodes' FinishedPlaying events, so one run of the chain spans several
 * frames.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


using UnityEngine;
using Behave.Runtime;










/// <summary>
/// Graph logic object with no Unity lifecycle of its own: the component below must call SetParent,
/// Awake, Start, OnEnable, OnDisable, Update and OnDestroy on it, or no hooks are attached and no
/// node gets its parent.
/// </summary>
[System.Serializable()]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Script_DAY00_02a_Codes : uScriptLogic
{
   /// <summary>
   /// Set by SetParent; SyncUnityHooks copies it into owner_Connection_1, which is the object whose
   /// behavior events start the chain.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True once Start or OnEnable has run and false after OnDisable; SyncUnityHooks and
   /// RegisterForUnityHooks read it to decide whether handlers still need attaching.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   public Script_DAY00_02a_Codes () {}
   /// <summary>
   /// Called from Start. In Unity, OnEnable runs before Start, so on first enable
   /// owner_Connection_1 is still null and RegisterForUnityHooks attaches nothing; this method is
   /// where the handlers first get attached, after owner_Connection_1 is taken from the parent.
   /// </summary>
   void SyncUnityHooks()
   {
   SyncEventListeners();
   
         // Entered when the owner is unknown or hooks are marked unregistered; on the first Start
         // the owner is null, so this branch runs even though OnEnable has already set the flag to
         // true.
         if (null == owner_Connection_1 || m_RegisteredForEvents == false)
         {
            owner_Connection_1 = parentGameObject;
             if (null != owner_Connection_1)
             {
// Reuses the parent's existing uScript_BehaviorCustom or adds one, so the graph works on an object
// that has no such component yet; the TimesToTrigger field is copied onto it unchanged.
uScript_BehaviorCustom evtHooks23 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
                if (null == evtHooks23) evtHooks23 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
                if (null != evtHooks23) evtHooks23.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
// Looks the same component up again, so evtHooks24 is the instance configured just above, and all
// eight event handlers are attached to it.
uScript_BehaviorCustom evtHooks24 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
                if (null == evtHooks24) evtHooks24 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
                if (null != evtHooks24) 
                {
                evtHooks24.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                evtHooks24.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                evtHooks24.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                evtHooks24.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                evtHooks24.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                evtHooks24.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                evtHooks24.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                evtHooks24.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
         }
   }
   
   /// <summary>
   /// Called from OnEnable. It attaches the same handlers as SyncUnityHooks, but only after an
   /// OnDisable has cleared the flag and only once the owner is known, which makes it the path for
   /// re-enabling the component.
   /// </summary>
   void RegisterForUnityHooks()
   {
   SyncEventListeners();
      // The flag check keeps a re-enable from stacking a second copy of each handler; with a null
      // owner, as on the very first enable, it does nothing.
      if (m_RegisteredForEvents == false && null != owner_Connection_1)
      {
uScript_BehaviorCustom evtHooks23 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
         if (null == evtHooks23) evtHooks23 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
         if (null != evtHooks23) evtHooks23.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
uScript_BehaviorCustom evtHooks24 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
         if (null == evtHooks24) evtHooks24 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent(typeof(uScript_BehaviorCustom));
         if (null != evtHooks24)
         {
          evtHooks24.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
          evtHooks24.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
          evtHooks24.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
          evtHooks24.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
          evtHooks24.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
          evtHooks24.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
          evtHooks24.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
          evtHooks24.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
      }
   }
   
   /// <summary>
   /// Empty here, but called at the start of both hook methods and on every Update.
   /// </summary>
   void SyncEventListeners()
   {
    }
   /// <summary>
   /// Called from OnDisable. It detaches every handler from the owner's behavior component, and if
   /// that component is gone, nothing is removed.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component25 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent(typeof(uScript_BehaviorCustom));
         if (null != component25)
         {
         // Removing a freshly built delegate works because C# delegate equality compares target
         // and method, so the handler added earlier for this instance is the one removed.
         component25.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
         component25.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
         component25.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
         component25.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
         component25.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
         component25.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
         component25.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
         component25.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
      }
   }
   
   /// <summary>
   /// Stores the parent for later hook setup and hands the same object to every action node, so
   /// each node acts in the context of this graph's GameObject.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;

      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17.SetParent(g);
}
   /// <summary>
   /// Subscribes to the node events that carry the chain across frames: each speech node's
   /// FinishedPlaying and the toggle node's three outputs. OnDestroy removes the same five
   /// subscriptions.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
   }
   /// <summary>
   /// Attaches the behavior event hooks for the first time, then marks them registered.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Sets the flag even when RegisterForUnityHooks attached nothing, which is the case before the
   /// first Start.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Detaches the hooks and clears the flag so the next OnEnable attaches them again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Does no per-frame work besides the empty SyncEventListeners call, because every step is
   /// driven by events.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
   }
   /// <summary>
   /// Undoes the node subscriptions made in Awake; the behavior hooks are handled separately by
   /// OnDisable.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
   }
   /// <summary>
   /// Each Instance_ handler stores the GameObject from the event arguments before relaying; only
   /// the one-shot relay goes on to any action.
   /// </summary>
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnMessageOn_0(); }
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnMessageOff_0(); }
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnMessageToggle_0(); }
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnMessageOneShot_0(); }
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnTriggerEnter_0(); }
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnTriggerLeave_0(); }
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnEnable_0(); }
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) { event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
Relay_OnDisable_0(); }
   /// <summary>
   /// The speech and toggle callbacks drop their arguments and call the matching Relay_ method, so
   /// each node event goes through one path.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, EventArgs e)
   {
      Relay_FinishedPlaying_4();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_11(object o, EventArgs e)
   {
      Relay_OnOut_11();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_11(object o, EventArgs e)
   {
      Relay_OffOut_11();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_11(object o, EventArgs e)
   {
      Relay_ToggleOut_11();
   }
   
   /// <summary>
   /// Relays with empty bodies are events that are received but lead nowhere in this graph.
   /// </summary>
   void Relay_OnMessageOn_0()
   {
   }
   
   void Relay_OnMessageOff_0()
   {
   }
   
   void Relay_OnMessageToggle_0()
   {
   }
   
   /// <summary>
   /// Start of the chain: a one-shot message on the owner leads to objective 17, then speech 4,
   /// speech 5, objective 2, the enable event and finally the toggle.
   /// </summary>
   void Relay_OnMessageOneShot_0()
   {
      
      Relay_In_17();
   }
   
   void Relay_OnTriggerEnter_0()
   {
   }
   
   void Relay_OnTriggerLeave_0()
   {
   }
   
   void Relay_OnEnable_0()
   {
   }
   
   void Relay_OnDisable_0()
   {
   }
   
   /// <summary>
   /// Sets objective 2 to InProgress after the second speech ends and, only if the node reports
   /// Out, goes on to send the enable event to OpenDoor2.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      logic_uScriptAct_UpdateObjective_Out_2 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      
         // Out is read from the node right after In, so the initial true in the field never
         // decides this branch.
         if (true == logic_uScriptAct_UpdateObjective_Out_2)
         {
            Relay_SendMessageEnableEvent_12();
         }
   }
   
   /// <summary>
   /// The first speech ending starts the second, so the two lines play one after the other rather
   /// than overlapping.
   /// </summary>
   void Relay_FinishedPlaying_4()
   {
      
      Relay_In_5();
   }
   
   /// <summary>
   /// Plays speech 4 from a null source object; the duration the node returns is stored but not
   /// read anywhere here. The chain continues only when the node raises FinishedPlaying.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
   }
   
   /// <summary>
   /// The second speech ending leads to the objective 2 update.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      
      Relay_In_2();
   }
   
   /// <summary>
   /// Plays speech 5 the same way; its FinishedPlaying leads to Relay_In_2.
   /// </summary>
   void Relay_In_5()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }
   
   void Relay_OnOut_11()
   {
   }
   
   void Relay_OffOut_11()
   {
   }
   
   void Relay_ToggleOut_11()
   {
   }
   
   /// <summary>
   /// Turns on the TurnOnZombies objects with DeactivateChildren set to true. This is the last step
   /// of the chain, reached only from the enable event on the OpenDoor2 objects.
   /// </summary>
   void Relay_TurnOn_11()
   {
      // Copies the public array into a new array and stores it in the node's target field, so the
      // node gets a fresh array on each call; an empty TurnOnZombies gives the node an empty
      // target list.
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(TurnOnZombies);
      logic_uScriptAct_ToggleGameObject_Target_11 = TmpTargets.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }
   
   /// <summary>
   /// Turn-off and toggle entry points use the same target copy, but nothing in this graph calls
   /// them.
   /// </summary>
   void Relay_TurnOff_11()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(TurnOnZombies);
      logic_uScriptAct_ToggleGameObject_Target_11 = TmpTargets.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }
   
   void Relay_Toggle_11()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(TurnOnZombies);
      logic_uScriptAct_ToggleGameObject_Target_11 = TmpTargets.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle(logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11);
   }
   
   /// <summary>
   /// Every SendMessage…Event_12 relay builds its targets from OpenDoor2, sends a different
   /// behavior event with inToChildren true, and on Out turns the zombies on. Only the enable
   /// variant is part of the chain.
   /// </summary>
   void Relay_SendMessageOnEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         // Out is taken from the node after the send, so the zombies are turned on only if the
         // node reports success for this call.
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   void Relay_SendMessageOffEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   void Relay_SendMessageToggleEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   void Relay_SendMessageOneShotEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   void Relay_SendMessageTriggerEnterEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   /// <summary>
   /// The variant reached from Relay_In_2: it sends the enable event to every OpenDoor2 object and
   /// its children, then goes on to Relay_TurnOn_11.
   /// </summary>
   void Relay_SendMessageEnableEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   void Relay_SendMessageDisableEvent_12()
   {
      var TmpTargets = new List<GameObject>();
      TmpTargets.AddRange(OpenDoor2);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = TmpTargets.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.Out;
      
         if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_12)
         {
            Relay_TurnOn_11();
         }
   }
   
   /// <summary>
   /// Marks objective 17 finished; only if the node's Out is true does the first speech start, so a
   /// false Out ends the chain here.
   /// </summary>
   void Relay_In_17()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17.In(logic_uScriptAct_UpdateObjective_inObjectiveID_17, logic_uScriptAct_UpdateObjective_inState_17, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_17);
      logic_uScriptAct_UpdateObjective_Out_17 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17.Out;
      
         if (true == logic_uScriptAct_UpdateObjective_Out_17)
         {
            Relay_In_4();
         }
   }
   
   /// <summary>
   /// Object whose uScript_BehaviorCustom events drive the graph. It stays null until the first
   /// Start copies parentGameObject into it.
   /// </summary>
   GameObject owner_Connection_1 = null;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) false;

    /// <summary>
    /// Public and exposed through the component's OpenDoor2 property; empty by default, in which
    /// case the enable event goes to no objects.
    /// </summary>
    public GameObject[] OpenDoor2 = new GameObject[]{};
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective 2 settings: DAY00_P_Obj3 is set to InProgress without activating the first helper.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    /// <summary>
    /// Out fields start as true but are overwritten from the node before any branch reads them.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_Out_2 = (bool) true;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = (GameObject) null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float) 0;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech IDs are passed to the PlaySpeech nodes exactly as written; speech 4 plays before
    /// speech 5.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY00_004";
    bool logic_uScriptAct_PlaySpeech_Out_4 = (bool) true;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = (GameObject) null;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float) 0;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY00_003.W";
    bool logic_uScriptAct_PlaySpeech_Out_5 = (bool) true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[]{};
    /// <summary>
    /// Passed to every toggle call on node 11.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new GameObject[]{};
    /// <summary>
    /// Makes each behavior event on node 12 reach the children of the OpenDoor2 targets as well.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12 = (bool) true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12 = new uScriptAct_SendBehaviorEventToTarget( );
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_17 = (bool) false;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_17 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective 17 settings: DAY00_P_Obj2 is set to Finished at the start of the chain.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_17 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_17 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_17 = true;

    /// <summary>
    /// Public and exposed through the component's TurnOnZombies property; these are the objects
    /// switched on at the end of the chain.
    /// </summary>
    public GameObject[] TurnOnZombies = new GameObject[]{};
    /// <summary>
    /// Copied onto the owner's behavior component as its TimesToTrigger whenever hooks are
    /// attached.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int) 0;
    /// <summary>
    /// Overwritten by every behavior event with that event's GameObject; the relays here do not
    /// read it.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = null;
    
}

/// <summary>
/// MonoBehaviour wrapper that owns one graph instance and forwards each Unity callback to it, so
/// the graph only runs while this component is on a GameObject.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_DAY00_02a_Codes")]
public class Script_DAY00_02a_Codes_Component : uScriptCode
{
   /// <summary>
   /// Created with the component; Awake may set it to null when the runtime version check fails.
   /// </summary>
   public Script_DAY00_02a_Codes ExposedVariables = new Script_DAY00_02a_Codes();


   /// <summary>
   /// The two properties read and write the graph's fields directly, so a value set through the
   /// component is the array the relays copy.
   /// </summary>
   public GameObject[] TurnOnZombies { get { return ExposedVariables.TurnOnZombies; } set { ExposedVariables.TurnOnZombies = value; } }

   public GameObject[] OpenDoor2 { get { return ExposedVariables.OpenDoor2; } set { ExposedVariables.OpenDoor2 = value; } }
   
   //Awake is called when the script instance is being loaded, uScript overrides this method to perform any pre-initialization necessary
   private void Awake()
   {
      // Setting useGUILayout to false lets Unity skip GUI layout for this behaviour.
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent(gameObject);
      // Compares against the runtime's version string; on a mismatch it logs an error, drops the
      // graph instance and pauses the editor through Debug.Break.
      if (uScript_MasterComponent.Version != "1.CMR")
      {  
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         Debug.Break();
      }
   }
   //Start is called just before any of the Update methods is called the first time, uScript overrides this method to perform any initialization necessary
   private void Start()
   {
      // Start attaches the behavior hooks for the first time.
      ExposedVariables.Start();
   }
   //OnEnable is called when the object becomes enabled and active, uScript overrides this method to perform any logic necessary when the object is enabled
   private void OnEnable()
   {
      // On re-enable this reattaches the hooks that OnDisable removed.
      ExposedVariables.OnEnable();
   }
   //OnDisable is called when the object becomes disabled and inactive, uScript overrides this method to perform any logic necessary when the object is disabled
   private void OnDisable()
   {
      // Detaches the hooks, so behavior messages sent while the component is disabled do not start
      // the chain.
      ExposedVariables.OnDisable();
   }
   //Update is called every frame, if the MonoBehaviour is enabled
   private void Update()
   {
      ExposedVariables.Update();
   }
   //OnDestroy is called when the MonoBehaviour will be destroyed
   private void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }
}
