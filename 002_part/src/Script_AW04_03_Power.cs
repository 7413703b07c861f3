/*
 * Reacts to a message-on behavior event raised on the parent object by running a fixed chain of
 * graph nodes. It sends an enable event to Enable and a disable event to DisableTemp, marks
 * objective AW04_P_Obj3 finished, and turns on EnableSpawner and then CheckDead1. After a
 * one-second delay it plays two speech lines in turn, then sets AW04_P_Obj4 in progress. SetParent
 * supplies the object that raises the events, lifecycle methods attach and detach listeners, and
 * Update polls the delay node. Each Relay_ method calls one node and reads its Out or AfterDelay
 * flag to decide whether control moves on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
public class Script_AW04_03_Power : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent. Start copies it into owner_Connection_0, and that is the only
   /// assignment of owner_Connection_0, so it must be set before Start or no behavior events are
   /// ever received.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until the first OnEnable or Start completes, and false again after OnDisable. The hook
   /// methods read it as "subscription still owed", and the _previous refresh checks treat false as
   /// "always refresh".
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Target of the second toggle node (25), which turns it on with DeactivateChildren set to true.
   /// </summary>
   public GameObject CheckDead1;
   /// <summary>
   /// Each _previous field caches the last value seen of its public reference. It is refreshed when
   /// the reference changes or while m_RegisteredForEvents is false, and only the refresh checks
   /// themselves read it.
   /// </summary>
   GameObject CheckDead1_previous;
   /// <summary>
   /// Receives the disable behavior event from send node 11, with the event also passed on to its
   /// children.
   /// </summary>
   public GameObject DisableTemp;
   GameObject DisableTemp_previous;
   /// <summary>
   /// Receives the enable behavior event from send node 5, with the event also passed on to its
   /// children.
   /// </summary>
   public GameObject Enable;
   GameObject Enable_previous;
   /// <summary>
   /// Turned on by toggle node 9, whose success leads on to toggle node 25.
   /// </summary>
   public GameObject EnableSpawner;
   GameObject EnableSpawner_previous;
   /// <summary>
   /// Called once, from Start. Unlike RegisterForUnityHooks, it also assigns owner_Connection_0
   /// from parentGameObject, so this is where the event source is first bound.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // The four blocks below only bring each _previous cache up to date. No listener depends on
      // them.
      if ( Enable_previous != Enable || m_RegisteredForEvents == false)
      {
         Enable_previous = Enable;
      }
      if ( EnableSpawner_previous != EnableSpawner || m_RegisteredForEvents == false)
      {
         EnableSpawner_previous = EnableSpawner;
      }
      if ( DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
      {
         DisableTemp_previous = DisableTemp;
      }
      if ( CheckDead1_previous != CheckDead1 || m_RegisteredForEvents == false)
      {
         CheckDead1_previous = CheckDead1;
      }
      // At Start, OnEnable has usually already set m_RegisteredForEvents to true, so this branch
      // is entered because owner_Connection_0 is still null. If that is so, the first subscription
      // happens here and not in RegisterForUnityHooks.
      if (null == owner_Connection_0 || m_RegisteredForEvents == false)
      {
         // If SetParent was never called, this stays null, the block below is skipped, and no
         // behavior events are ever delivered.
         owner_Connection_0 = parentGameObject;
         if (null != owner_Connection_0)
         {
            {
               // Fetches the behavior component, and adds one to the owner if it has none, so
               // subscription cannot fail for lack of a component.
               uScript_BehaviorCustom uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
               if (null == uScriptCom_ComponentM_Gv_BehaviorCustom)
               {
                  uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != uScriptCom_ComponentM_Gv_BehaviorCustom)
               {
                  // Copies the stored trigger count (0) to the component. The next block fetches
                  // the component again, which finds the one obtained or added here.
                  uScriptCom_ComponentM_Gv_BehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
               }
            }
            {
               uScript_BehaviorCustom uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
               if (null == uScriptCom_ComponentM_Gv_BehaviorCustom)
               {
                  uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
               }
               if (null != uScriptCom_ComponentM_Gv_BehaviorCustom)
               {
                  // Eight handlers are attached, but only OnMessageOn leads anywhere. The other
                  // seven store the event's GameObject and then reach Relay_ methods with no nodes
                  // attached.
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                  uScriptCom_ComponentM_Gv_BehaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
               }
            }
         }
      }
   }

   /// <summary>
   /// Called from every OnEnable. It never assigns owner_Connection_0, so it can only resubscribe
   /// to a source that Start has already bound, for example when the object is re-enabled after
   /// OnDisable.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( Enable_previous != Enable || m_RegisteredForEvents == false)
      {
         Enable_previous = Enable;
      }
      if ( EnableSpawner_previous != EnableSpawner || m_RegisteredForEvents == false)
      {
         EnableSpawner_previous = EnableSpawner;
      }
      if ( DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
      {
         DisableTemp_previous = DisableTemp;
      }
      if ( CheckDead1_previous != CheckDead1 || m_RegisteredForEvents == false)
      {
         CheckDead1_previous = CheckDead1;
      }
      // Both conditions are needed. m_RegisteredForEvents being false means the handlers were
      // removed by OnDisable or never added, and a non-null owner means Start has bound a source.
      // This keeps the first OnEnable, which runs before the source exists, from subscribing.
      if ( m_RegisteredForEvents == false && null != owner_Connection_0 )
      {
         {
            uScript_BehaviorCustom uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == uScriptCom_ComponentM_Gv_BehaviorCustom)
            {
               uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != uScriptCom_ComponentM_Gv_BehaviorCustom)
            {
               uScriptCom_ComponentM_Gv_BehaviorCustom.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
         }
         {
            uScript_BehaviorCustom uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null == uScriptCom_ComponentM_Gv_BehaviorCustom)
            {
               uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != uScriptCom_ComponentM_Gv_BehaviorCustom)
            {
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
         }
      }
   }

   /// <summary>
   /// Empty. It is still called from both hook methods and from every Update.
   /// </summary>
   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the same eight handlers that the hook methods add. C# delegate removal matches on
   /// target and method, so the freshly built delegates detach the earlier ones.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_0)
      {
         {
            uScript_BehaviorCustom uScriptCom_ComponentM_Gv_BehaviorCustom = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            // Unlike subscription, this never adds a component. If the owner has no behavior
            // component, there is nothing to detach.
            if (null != uScriptCom_ComponentM_Gv_BehaviorCustom)
            {
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
               uScriptCom_ComponentM_Gv_BehaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
         }
      }
   }

   /// <summary>
   /// Gives the parent to every node instance so they act on the same object, and stores it for
   /// Start to use as the event source.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.SetParent(g);}

   /// <summary>
   /// Attaches this graph to the completion events of the two speech nodes and the two toggle
   /// nodes. OnDestroy detaches exactly this set.
   /// </summary>
   public void Awake()
   {
      // Completion of speech node 4 starts speech node 8, and completion of speech node 8 updates
      // objective 2. This is how the two lines play in sequence.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut += new EventHandler(uScriptAct_ToggleGameObject_OnOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut += new EventHandler(uScriptAct_ToggleGameObject_OffOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut += new EventHandler(uScriptAct_ToggleGameObject_ToggleOut_25);
   }
   /// <summary>
   /// SyncUnityHooks runs before the flag is set, so any remaining _previous refreshes and the
   /// first binding to the parent happen inside it.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Setting the flag after the call marks subscription as done even when owner_Connection_0 was
   /// still null. Start compensates by checking for a null owner.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Clearing the flag lets the next OnEnable resubscribe to the same owner.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Polls the delay node on every frame while its driven flag is true. The flag is raised in
   /// Relay_In_7 and lowered when DrivenDelay() returns false.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_Delay_DrivenDelay_7)
      {
         Relay_DrivenDelay_7();
      }
}

   /// <summary>
   /// Mirrors Awake. Behavior-component listeners are not removed here, only in OnDisable.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OnOut -= new EventHandler(uScriptAct_ToggleGameObject_OnOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.OffOut -= new EventHandler(uScriptAct_ToggleGameObject_OffOut_25);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.ToggleOut -= new EventHandler(uScriptAct_ToggleGameObject_ToggleOut_25);
   }

     /// <summary>
     /// The object whose uScript_BehaviorCustom component raises the events this graph handles. It
     /// is null until Start binds it.
     /// </summary>
     GameObject owner_Connection_0 = null;
    /// <summary>
    /// Written to the component's TimesToTrigger in both hook methods.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_1 = (int)0;
    
     /// <summary>
     /// Each behavior-event handler stores e.GameObject in the shared field below before relaying.
     /// Nothing shown here reads that field afterwards.
     /// </summary>
     void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnMessageOn_1();
     }
     
    /// <summary>
    /// Holds the GameObject carried by the most recent behavior event of any kind. Each handler
    /// overwrites it.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_1 = null;
     void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnMessageOff_1();
     }
     
     void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnMessageToggle_1();
     }
     
     void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnMessageOneShot_1();
     }
     
     void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnTriggerEnter_1();
     }
     
     void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnTriggerLeave_1();
     }
     
     void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnEnable_1();
     }
     
     void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
     {
         event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
         Relay_OnDisable_1();
     }
     
     /// <summary>
     /// The node-event handlers discard their arguments and forward to the matching Relay_ method.
     /// </summary>
     void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
     {
         Relay_FinishedPlaying_4();
     }
     
     void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
     {
         Relay_FinishedPlaying_8();
     }
     
     void uScriptAct_ToggleGameObject_OnOut_9(object o, System.EventArgs e)
     {
         Relay_OnOut_9();
     }
     
     void uScriptAct_ToggleGameObject_OffOut_9(object o, System.EventArgs e)
     {
         Relay_OffOut_9();
     }
     
     void uScriptAct_ToggleGameObject_ToggleOut_9(object o, System.EventArgs e)
     {
         Relay_ToggleOut_9();
     }
     
     void uScriptAct_ToggleGameObject_OnOut_25(object o, System.EventArgs e)
     {
         Relay_OnOut_25();
     }
     
     void uScriptAct_ToggleGameObject_OffOut_25(object o, System.EventArgs e)
     {
         Relay_OffOut_25();
     }
     
     void uScriptAct_ToggleGameObject_ToggleOut_25(object o, System.EventArgs e)
     {
         Relay_ToggleOut_25();
     }
     
    /// <summary>
    /// Objective node 2 runs last in the chain. It sets AW04_P_Obj4 to InProgress with the
    /// first-helper flag true.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)true;
    /// <summary>
    /// Out fields start as true. For nodes whose relay never reads Out, such as objective node 2
    /// and the speech nodes, they keep that initial value.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_Out_2 = (bool)true;
    
    /// <summary>
    /// Objective node 3 sets AW04_P_Obj3 to Finished with the first-helper flag false. Its Out
    /// decides whether the delay and toggle steps run.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW04_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool)false;
    bool logic_uScriptAct_UpdateObjective_Out_3 = (bool)true;
    
    /// <summary>
    /// The only behavior event with attached nodes. The sends to Enable and DisableTemp finish
    /// before the objective update begins.
    /// </summary>
    void Relay_OnMessageOn_1()
    {
        // Sends to Enable and then, if the send reports Out, sends the disable event to
        // DisableTemp.
        Relay_SendMessageEnableEvent_5();
        // Everything after this point depends on objective node 3 reporting Out.
        Relay_In_3();
    }

    
    /// <summary>
    /// This relay and the six below have no nodes attached, so those events end in their Instance_
    /// handlers.
    /// </summary>
    void Relay_OnMessageOff_1()
    {
    }

    
    void Relay_OnMessageToggle_1()
    {
    }

    
    void Relay_OnMessageOneShot_1()
    {
    }

    
    void Relay_OnTriggerEnter_1()
    {
    }

    
    void Relay_OnTriggerLeave_1()
    {
    }

    
    void Relay_OnEnable_1()
    {
    }

    
    void Relay_OnDisable_1()
    {
    }

    
    /// <summary>
    /// Reached only from the completion of speech node 8. Out is not read, so nothing follows the
    /// objective update.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
    }

    
    /// <summary>
    /// Marks objective 3 finished. If Out is true, it starts the delay and then turns on
    /// EnableSpawner, in that order.
    /// </summary>
    void Relay_In_3()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
        logic_uScriptAct_UpdateObjective_Out_3 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
        if ( logic_uScriptAct_UpdateObjective_Out_3 == true )
        {
            // The delay runs first. If it reports AfterDelay immediately, speech node 4 starts
            // before EnableSpawner is turned on.
            Relay_In_7();
            Relay_TurnOn_9();
        }
    }

    
    /// <summary>
    /// Speech node 4 plays the line with ID "AWA04_001.S". Its completion event starts speech node
    /// 8.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    string logic_uScriptAct_PlaySpeech_inSpeechID_4 = (string)"AWA04_001.S";
    /// <summary>
    /// Written by the node's out parameter on each play. Nothing shown here reads it.
    /// </summary>
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = (float)0;
    /// <summary>
    /// Null, so no play-from object is passed to the speech node.
    /// </summary>
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
    bool logic_uScriptAct_PlaySpeech_Out_4 = (bool)true;
    
    /// <summary>
    /// Chains the second line directly after the first finishes.
    /// </summary>
    void Relay_FinishedPlaying_4()
    {
        Relay_In_8();
    }

    
    /// <summary>
    /// Reached from the delay node, either at once from Relay_In_7 or later from
    /// Relay_DrivenDelay_7, whenever AfterDelay is true at that point.
    /// </summary>
    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }

    
    /// <summary>
    /// Send node 5 targets Enable with inToChildren true. Of its eight Relay_ entry points, only
    /// Relay_SendMessageEnableEvent_5 is called in this graph.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt on every send as a one-element array holding Enable's current value, which may be
    /// null.
    /// </summary>
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = new GameObject[] { };
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = (bool)true;
    
    /// <summary>
    /// Every send-5 relay follows the same steps: refresh Enable_previous, wrap Enable in a
    /// one-element array, call the node's method for that event kind, then continue to the disable
    /// send on DisableTemp if Out is true.
    /// </summary>
    void Relay_SendMessageOnEvent_5()
    {
        // Built fresh on each call, so the target array never holds more than one entry or a stale
        // value.
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        // Whichever event kind was sent to Enable, success always continues to the disable event
        // on DisableTemp.
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    void Relay_SendMessageOffEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    void Relay_SendMessageToggleEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    void Relay_SendMessageOneShotEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    void Relay_SendMessageTriggerEnterEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    void Relay_SendMessageTriggerLeaveEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    /// <summary>
    /// The variant reached from Relay_OnMessageOn_1. It sends the enable event to Enable, including
    /// its children.
    /// </summary>
    void Relay_SendMessageEnableEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        // The node's Out is read right after the call, so any result the node sets later is not
        // seen here.
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    void Relay_SendMessageDisableEvent_5()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_5 = new List<GameObject>();
        if (Enable_previous != Enable || m_RegisteredForEvents == false)
        {
            Enable_previous = Enable;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_5.Add(Enable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5 = logic_uScriptAct_SendBehaviorEventToTarget_Target_5.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_5, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_5);
        logic_uScriptAct_SendBehaviorEventToTarget_Out_5 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_5.Out;
        if ( logic_uScriptAct_SendBehaviorEventToTarget_Out_5 == true )
        {
            Relay_SendMessageDisableEvent_11();
        }
    }

    
    /// <summary>
    /// Delay node 7 is started with a 1-second duration. Its result arrives either at once through
    /// AfterDelay or later through DrivenDelay() polled from Update.
    /// </summary>
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
    System.Single logic_uScriptAct_Delay_Duration_7 = (float)1;
    /// <summary>
    /// Not passed to the node by any relay shown here.
    /// </summary>
    bool logic_uScriptAct_Delay_Immediate_7 = (bool)true;
    /// <summary>
    /// Starts false, so Update does nothing until Relay_In_7 runs.
    /// </summary>
    bool logic_uScriptAct_Delay_DrivenDelay_7 = false;
    bool logic_uScriptAct_Delay_AfterDelay_7 = (bool)true;
    
    /// <summary>
    /// Starting the delay also turns on the Update polling, before AfterDelay is checked.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        // If the node already reports AfterDelay here, speech node 4 starts without waiting for
        // Update.
        logic_uScriptAct_Delay_AfterDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
        if ( logic_uScriptAct_Delay_AfterDelay_7 == true )
        {
            Relay_In_4();
        }
    }

    
    /// <summary>
    /// Called from Update only while the driven flag is true. The node's return value both updates
    /// that flag and gates the speech call.
    /// </summary>
    void Relay_DrivenDelay_7()
    {
        // Once this returns false, Update stops calling here until Relay_In_7 raises the flag
        // again.
        logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
        // Both must hold. A true return alone does not start the speech unless the node also
        // reports AfterDelay on the same frame.
        if (logic_uScriptAct_Delay_DrivenDelay_7 == true && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true )
        {
            Relay_In_4();
        }
    }

    
    /// <summary>
    /// Speech node 8 plays "AWA04_004.W" after node 4 finishes, and its own completion triggers
    /// objective node 2.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    string logic_uScriptAct_PlaySpeech_inSpeechID_8 = (string)"AWA04_004.W";
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float)0;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
    bool logic_uScriptAct_PlaySpeech_Out_8 = (bool)true;
    
    /// <summary>
    /// The final step: the second line finishing sets objective AW04_P_Obj4 to InProgress.
    /// </summary>
    void Relay_FinishedPlaying_8()
    {
        Relay_In_2();
    }

    
    /// <summary>
    /// Reached only from speech node 4's completion event.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }

    
    /// <summary>
    /// Toggle node 9 acts on EnableSpawner with DeactivateChildren false. Its TurnOn, TurnOff and
    /// Toggle relays all continue to Relay_TurnOn_25 when Out is true.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new GameObject[] { };
    /// <summary>
    /// Passed unchanged to whichever toggle method is called.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool)false;
    bool logic_uScriptAct_ToggleGameObject_Out_9 = (bool)true;
    
    /// <summary>
    /// The node's OnOut, OffOut and ToggleOut events reach these three relays, which have no nodes
    /// attached.
    /// </summary>
    void Relay_OnOut_9()
    {
    }

    
    void Relay_OffOut_9()
    {
    }

    
    void Relay_ToggleOut_9()
    {
    }

    
    /// <summary>
    /// Called from Relay_In_3 after objective 3 succeeds. It turns on EnableSpawner and then, if
    /// Out is true, turns on CheckDead1.
    /// </summary>
    void Relay_TurnOn_9()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Toggle_9 = new List<GameObject>();
        if (EnableSpawner_previous != EnableSpawner || m_RegisteredForEvents == false)
        {
            EnableSpawner_previous = EnableSpawner;
        }
        // The current EnableSpawner value is added even if it is null, so the node always gets
        // exactly one entry.
        logic_uScriptAct_ToggleGameObject_Toggle_9.Add(EnableSpawner);
        logic_uScriptAct_ToggleGameObject_Target_9 = logic_uScriptAct_ToggleGameObject_Toggle_9.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
        logic_uScriptAct_ToggleGameObject_Out_9 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
        // This is the only route to toggle node 25.
        if ( logic_uScriptAct_ToggleGameObject_Out_9 == true )
        {
            Relay_TurnOn_25();
        }
    }

    
    /// <summary>
    /// Same steps as Relay_TurnOn_9 but calls TurnOff. Success still leads to turning CheckDead1
    /// on, not off.
    /// </summary>
    void Relay_TurnOff_9()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Toggle_9 = new List<GameObject>();
        if (EnableSpawner_previous != EnableSpawner || m_RegisteredForEvents == false)
        {
            EnableSpawner_previous = EnableSpawner;
        }
        logic_uScriptAct_ToggleGameObject_Toggle_9.Add(EnableSpawner);
        logic_uScriptAct_ToggleGameObject_Target_9 = logic_uScriptAct_ToggleGameObject_Toggle_9.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
        logic_uScriptAct_ToggleGameObject_Out_9 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
        if ( logic_uScriptAct_ToggleGameObject_Out_9 == true )
        {
            Relay_TurnOn_25();
        }
    }

    
    /// <summary>
    /// Same steps as Relay_TurnOn_9 but calls Toggle. Success still leads to Relay_TurnOn_25.
    /// </summary>
    void Relay_Toggle_9()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Toggle_9 = new List<GameObject>();
        if (EnableSpawner_previous != EnableSpawner || m_RegisteredForEvents == false)
        {
            EnableSpawner_previous = EnableSpawner;
        }
        logic_uScriptAct_ToggleGameObject_Toggle_9.Add(EnableSpawner);
        logic_uScriptAct_ToggleGameObject_Target_9 = logic_uScriptAct_ToggleGameObject_Toggle_9.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle(logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9);
        logic_uScriptAct_ToggleGameObject_Out_9 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
        if ( logic_uScriptAct_ToggleGameObject_Out_9 == true )
        {
            Relay_TurnOn_25();
        }
    }

    
    /// <summary>
    /// Send node 11 targets DisableTemp with inToChildren true. Its relays end after the send
    /// without reading Out, so the chain from send node 5 stops here.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new GameObject[] { };
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_11 = (bool)true;
    
    /// <summary>
    /// Each send-11 relay refreshes DisableTemp_previous, wraps DisableTemp in a one-element array
    /// and calls the node's method for its event kind.
    /// </summary>
    void Relay_SendMessageOnEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    void Relay_SendMessageOffEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    void Relay_SendMessageToggleEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    void Relay_SendMessageOneShotEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    void Relay_SendMessageTriggerEnterEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    void Relay_SendMessageTriggerLeaveEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    void Relay_SendMessageEnableEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    /// <summary>
    /// The only send-11 variant reached, and only from send node 5 when its Out is true.
    /// </summary>
    void Relay_SendMessageDisableEvent_11()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_Target_11 = new List<GameObject>();
        if (DisableTemp_previous != DisableTemp || m_RegisteredForEvents == false)
        {
            DisableTemp_previous = DisableTemp;
        }
        // DisableTemp's current value is used as is, so a reassignment takes effect on the next
        // send.
        logic_uScriptAct_SendBehaviorEventToTarget_Target_11.Add(DisableTemp);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = logic_uScriptAct_SendBehaviorEventToTarget_Target_11.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
    }

    
    /// <summary>
    /// Toggle node 25 acts on CheckDead1 with DeactivateChildren true, which differs from node 9's
    /// false. None of its relays continue to another node.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_25 = new GameObject[] { };
    /// <summary>
    /// Passed to TurnOn, TurnOff and Toggle alike for this node.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_25 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_25 = (bool)true;
    
    void Relay_OnOut_25()
    {
    }

    
    void Relay_OffOut_25()
    {
    }

    
    void Relay_ToggleOut_25()
    {
    }

    
    /// <summary>
    /// The last action of the toggle chain, reached from any of node 9's three relays when Out is
    /// true. The node's Out is not read afterwards.
    /// </summary>
    void Relay_TurnOn_25()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Toggle_25 = new List<GameObject>();
        if (CheckDead1_previous != CheckDead1 || m_RegisteredForEvents == false)
        {
            CheckDead1_previous = CheckDead1;
        }
        logic_uScriptAct_ToggleGameObject_Toggle_25.Add(CheckDead1);
        logic_uScriptAct_ToggleGameObject_Target_25 = logic_uScriptAct_ToggleGameObject_Toggle_25.ToArray();
        // Called with a one-element array holding CheckDead1's current value.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOn(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
    }

    
    /// <summary>
    /// Same steps as Relay_TurnOn_25 but calls TurnOff. No other relay in this graph calls it.
    /// </summary>
    void Relay_TurnOff_25()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Toggle_25 = new List<GameObject>();
        if (CheckDead1_previous != CheckDead1 || m_RegisteredForEvents == false)
        {
            CheckDead1_previous = CheckDead1;
        }
        logic_uScriptAct_ToggleGameObject_Toggle_25.Add(CheckDead1);
        logic_uScriptAct_ToggleGameObject_Target_25 = logic_uScriptAct_ToggleGameObject_Toggle_25.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.TurnOff(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
    }

    
    /// <summary>
    /// Same steps as Relay_TurnOn_25 but calls Toggle. No other relay in this graph calls it.
    /// </summary>
    void Relay_Toggle_25()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Toggle_25 = new List<GameObject>();
        if (CheckDead1_previous != CheckDead1 || m_RegisteredForEvents == false)
        {
            CheckDead1_previous = CheckDead1;
        }
        logic_uScriptAct_ToggleGameObject_Toggle_25.Add(CheckDead1);
        logic_uScriptAct_ToggleGameObject_Target_25 = logic_uScriptAct_ToggleGameObject_Toggle_25.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_25.Toggle(logic_uScriptAct_ToggleGameObject_Target_25, logic_uScriptAct_ToggleGameObject_DeactivateChildren_25);
    }

}
