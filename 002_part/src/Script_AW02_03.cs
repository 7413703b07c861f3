/*
 * Counts battles by listening to the battle events of a uScript_OnBattleStateChanged component on
 * the parent GameObject. Each BattleStart adds 1 to local_battles, subtracts 2 from that count
 * into local_5, and compares local_5 with 0. When they are equal, a 3-second Delay node is started
 * and the count is reset. When the delay reports it is done, bullet time is activated. Update
 * keeps polling the delay after it starts. SetParent must supply the parent before Start, because
 * that is the only place the parent becomes the event owner.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_AW02_03 : uScriptLogic
{
   /// <summary>
   /// Set by SetParent. SyncUnityHooks copies it into owner_Connection_0, so it must be assigned
   /// before Start for any events to be subscribed.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Guards against subscribing twice. Start and OnEnable set it to true, and OnDisable clears it
   /// after unsubscribing.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   int local_5_System_Int32 = (int)0;
   /// <summary>
   /// Running battle count. It is incremented on each BattleStart and set back to the SetInt value
   /// (0) whenever local_5 equals 0.
   /// </summary>
   int local_battles_System_Int32 = (int)0;
   /// <summary>
   /// The GameObject whose battle component is subscribed to. It stays null until SyncUnityHooks
   /// runs, so RegisterForUnityHooks does nothing before that.
   /// </summary>
   GameObject owner_Connection_0 = null;
   /// <summary>
   /// Subscribes only when no owner is set yet or when not registered. This keeps the three
   /// handlers from being added a second time when Start runs after a registration has already
   /// happened.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      if ((UnityEngine.Object)(null) == (UnityEngine.Object)(owner_Connection_0) ||
            !m_RegisteredForEvents)
      {
         owner_Connection_0 = parentGameObject;
         if ((UnityEngine.Object)(null) != (UnityEngine.Object)(owner_Connection_0))
         {
            uScript_OnBattleStateChanged component_0 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            // Uses the existing battle component, or adds one when none is present, so that
            // subscribing always has a target.
            component_0 = ((null == component_0) ? owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>() : component_0   );
            if ((UnityEngine.Object)(null) != (UnityEngine.Object)(component_0))
            {
               component_0.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
               component_0.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
               component_0.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }
         }
         
      }
      
   }
   
   /// <summary>
   /// Re-subscribes after a disable, using the owner already recorded. If this runs before Start
   /// has set the owner, the null check skips it and Start does the subscribing instead.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (false == m_RegisteredForEvents && null != owner_Connection_0)
      {
         uScript_OnBattleStateChanged component_0 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
         component_0 = ((null == component_0) ? owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>() : component_0   );
         if ((UnityEngine.Object)(null) != (UnityEngine.Object)(component_0))
         {
            component_0.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
            component_0.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
            component_0.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
         }
      }
      
   }
   
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Looks up the component without adding one. The -= calls remove the same handler methods by
   /// delegate equality (same target and method), so they undo the matching += in the register
   /// paths.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_0)
      {
         uScript_OnBattleStateChanged component_0 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
         if (null != component_0)
         {
            component_0.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
            component_0.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
            component_0.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
         }
      }
      
   }
   
   /// <summary>
   /// Passes the parent on to every logic node so that each node shares the same GameObject
   /// context.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_AddInt_uScriptAct_AddInt_3.SetParent(g);
      logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_4.SetParent(g);
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_7.SetParent(g);
      logic_uScriptAct_SetInt_uScriptAct_SetInt_8.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_10.SetParent(g);
   }
   
   public void Awake()
   {
   }
   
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
   /// Polls the delay only while its driven flag is set. Relay_In_9 sets that flag, and
   /// Relay_DrivenDelay_9 refreshes it from the node.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_Delay_DrivenDelay_9) { Relay_DrivenDelay_9(); }
   }
   
   public void OnDestroy()
   {
   }
   
   /// <summary>
   /// Each handler stores the event's Combatants before relaying. Only BattleStart leads on to any
   /// node; the update and end relays are empty.
   /// </summary>
   void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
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
   
   
   private void Relay_BattleStart_1()
   {
      Relay_In_3();
   }
   
   private void Relay_BattleUpdate_1()
   {
   }
   
   private void Relay_BattleEnd_1()
   {
   }
   
   int event_UnityEngine_GameObject_Combatants_1 = (int)0;
   uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_3 = new uScriptAct_AddInt( );
   int[] logic_uScriptAct_AddInt_A_3 = new int[]{  };
   /// <summary>
   /// Fixed second operand. Every BattleStart adds exactly this 1 to the battle count.
   /// </summary>
   int[] logic_uScriptAct_AddInt_B_3 = new int[]{ (int)1 };
   bool logic_uScriptAct_AddInt_Out_3 = true;
   int logic_uScriptAct_AddInt_IntResult_3;
   float logic_uScriptAct_AddInt_FloatResult_3;
   
   /// <summary>
   /// Wraps the current count in a one-element array because the add node takes arrays. For
   /// example, with local_battles at 1, A is [1] and B is [1], so the result of 2 is written back
   /// to local_battles.
   /// </summary>
   void Relay_In_3()
   {
      System.Collections.Generic.List< int >  local_55_System_Collections_Generic_List_System_Int32_ = new System.Collections.Generic.List< int >();
      local_55_System_Collections_Generic_List_System_Int32_.Add((int)local_battles_System_Int32);
      logic_uScriptAct_AddInt_A_3 = local_55_System_Collections_Generic_List_System_Int32_.ToArray( );
      logic_uScriptAct_AddInt_uScriptAct_AddInt_3.In(logic_uScriptAct_AddInt_A_3, logic_uScriptAct_AddInt_B_3, out logic_uScriptAct_AddInt_IntResult_3, out logic_uScriptAct_AddInt_FloatResult_3);
      local_battles_System_Int32 = (int)logic_uScriptAct_AddInt_IntResult_3;
      // The chain continues to the subtraction only when the add node reports its Out signal.
      if (logic_uScriptAct_AddInt_uScriptAct_AddInt_3.Out == true)
         Relay_In_4();
   }
   
   int logic_uScriptAct_SubtractInt_A_4 = (int)0;
   int logic_uScriptAct_SubtractInt_B_4 = (int)2;
   uScriptAct_SubtractInt logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_4 = new uScriptAct_SubtractInt( );
   bool logic_uScriptAct_SubtractInt_Out_4 = true;
   int logic_uScriptAct_SubtractInt_IntResult_4;
   float logic_uScriptAct_SubtractInt_FloatResult_4;
   
   /// <summary>
   /// Computes local_battles minus B (2) into local_5. Continuing the example, 2 − 2 gives 0. A
   /// first battle gives 1 − 2 = −1, so the later comparison fails.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_SubtractInt_A_4 = (int)local_battles_System_Int32;
      logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_4.In(logic_uScriptAct_SubtractInt_A_4, logic_uScriptAct_SubtractInt_B_4, out logic_uScriptAct_SubtractInt_IntResult_4, out logic_uScriptAct_SubtractInt_FloatResult_4);
      local_5_System_Int32 = (int)logic_uScriptAct_SubtractInt_IntResult_4;
      if (logic_uScriptAct_SubtractInt_uScriptAct_SubtractInt_4.Out == true)
         Relay_In_10();
   }
   
   uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_7 = new uScriptAct_BulletTime( );
   float logic_uScriptAct_BulletTime_Duration_7 = (float)-1;
   bool logic_uScriptAct_BulletTime_Out_7 = true;
   
   /// <summary>
   /// Every bullet time relay passes the same stored duration to the node.
   /// </summary>
   void Relay_Activate_7()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_7.Activate(logic_uScriptAct_BulletTime_Duration_7);
   }
   
   void Relay_Deactivate_7()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_7.Deactivate(logic_uScriptAct_BulletTime_Duration_7);
   }
   
   void Relay_Enable_7()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_7.Enable(logic_uScriptAct_BulletTime_Duration_7);
   }
   
   void Relay_Disable_7()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_7.Disable(logic_uScriptAct_BulletTime_Duration_7);
   }
   
   int logic_uScriptAct_SetInt_Value_8 = (int)0;
   uScriptAct_SetInt logic_uScriptAct_SetInt_uScriptAct_SetInt_8 = new uScriptAct_SetInt( );
   bool logic_uScriptAct_SetInt_Out_8 = true;
   int logic_uScriptAct_SetInt_Target_8;
   
   /// <summary>
   /// Resets the battle count to the SetInt value (0), so the cycle of counting starts over.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_SetInt_uScriptAct_SetInt_8.In(logic_uScriptAct_SetInt_Value_8, out logic_uScriptAct_SetInt_Target_8);
      local_battles_System_Int32 = (int)logic_uScriptAct_SetInt_Target_8;
   }
   
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
   float logic_uScriptAct_Delay_Duration_9 = (float)3;
   bool logic_uScriptAct_Delay_Immediate_9 = true;
   bool logic_uScriptAct_Delay_AfterDelay_9 = true;
   /// <summary>
   /// When true, Update calls Relay_DrivenDelay_9 every frame.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_9 = false;
   
   /// <summary>
   /// Starts the 3-second delay and turns on per-frame polling. Bullet time is activated right away
   /// only if the node already reports AfterDelay at this point.
   /// </summary>
   void Relay_In_9()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9);
      logic_uScriptAct_Delay_DrivenDelay_9 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true)
         Relay_Activate_7();
   }
   
   /// <summary>
   /// Stores the node's DrivenDelay result back into the flag. Bullet time activates on a frame
   /// when both that result and AfterDelay are true.
   /// </summary>
   void Relay_DrivenDelay_9()
   {
      logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();
      if (true == logic_uScriptAct_Delay_DrivenDelay_9 && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true)
         Relay_Activate_7();
   }
   
   int logic_uScriptCon_CompareInt_A_10 = (int)0;
   int logic_uScriptCon_CompareInt_B_10 = (int)0;
   uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_10 = new uScriptCon_CompareInt( );
   bool logic_uScriptCon_CompareInt_GreaterThan_10 = true;
   bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_10 = true;
   bool logic_uScriptCon_CompareInt_EqualTo_10 = true;
   bool logic_uScriptCon_CompareInt_NotEqualTo_10 = true;
   bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_10 = true;
   bool logic_uScriptCon_CompareInt_LessThan_10 = true;
   
   /// <summary>
   /// Compares local_5 with B (0). Only the EqualTo outcome is wired, so the greater and less
   /// results are ignored.
   /// </summary>
   void Relay_In_10()
   {
      logic_uScriptCon_CompareInt_A_10 = (int)local_5_System_Int32;
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_10.In(logic_uScriptCon_CompareInt_A_10, logic_uScriptCon_CompareInt_B_10);
      if (logic_uScriptCon_CompareInt_uScriptCon_CompareInt_10.EqualTo == true)
      {
         // The delay is started before the reset, and the reset runs immediately without waiting.
         // A following BattleStart therefore counts from 0 again even while the delay is still
         // pending.
         Relay_In_9();
         Relay_In_8();
      }
   }
}
