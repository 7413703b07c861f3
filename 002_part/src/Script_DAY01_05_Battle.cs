/*
 * Runs a battle-end sequence for the GameObject given to SetParent. Start binds the BattleStart,
 * BattleUpdate and BattleEnd events of a uScript_OnBattleStateChanged component on that object,
 * adding the component if it is missing. OnDisable unbinds these events, and OnEnable binds them
 * again. When BattleEnd fires, a reward is given for one level value and a 6 second delay starts.
 * Update then polls the delay each frame until it reports done, and at that point the scene
 * changes at once to a second level value.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_DAY01_05_Battle : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent, and copied into owner_Connection_1 by SyncUnityHooks, so SetParent
   /// must run before Start or no events get bound.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   
   private uScript_GUI thisScriptsOnGuiListener;
   
   /// <summary>
   /// True while the battle events are bound; OnDisable clears it so that a later OnEnable binds
   /// them again.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   //External Parameters 
   // No parameters.
   
   //Owner Nodes
   private UnityEngine.GameObject owner_Connection_1 = null;
   //Event Nodes
   // No events.
   //Predefined Nodes
   // No predefined nodes.
   //Action Nodes
   // Wait
   private bool logic_uScriptAct_Delay_DrivenDelay_3 = false;
   
   //Behaviour Node
   // No behavior.
   
   //Properties - Event Listener Values 
   private int event_UnityEngine_GameObject_Combatants_0;
   //Property values for events are stored here because the properties may be hidden in the inspector.
   
   //Properties - Predefined Nodes 
   // No predefined nodes.
   
   //Properties - Action/Branch Nodes
   private uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_2 = new uScriptAct_ChangeLevel( );
   /// <summary>
   /// The level that both Relay_Instant_2 and Relay_Warp_2 pass to the change-level action.
   /// </summary>
   private LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_2 = (LevelLoaderData.Levels)150;
   private bool logic_uScriptAct_ChangeLevel_Out_2 = true;
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_3 = new uScriptAct_Delay( );
   /// <summary>
   /// Seconds handed to the delay action when the battle ends.
   /// </summary>
   private float logic_uScriptAct_Delay_Duration_3 = 6f;
   private bool logic_uScriptAct_Delay_Immediate_3 = true;
   private bool logic_uScriptAct_Delay_AfterDelay_3 = true;
   private uScriptAct_GiveReward logic_uScriptAct_GiveReward_uScriptAct_GiveReward_4 = new uScriptAct_GiveReward( );
   /// <summary>
   /// Level value handed to GiveReward at battle end.
   /// </summary>
   private LevelLoaderData.Levels logic_uScriptAct_GiveReward_inLevel_4 = (LevelLoaderData.Levels)501;
   private bool logic_uScriptAct_GiveReward_Out_4 = true;
   
   //Local Variables
   // No variables.
   
   //Functions 
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // Binds only when no owner is cached yet or the events are not bound, which keeps repeat
      // calls from adding handlers twice.
      if (null == owner_Connection_1 || m_RegisteredForEvents == false) 
      {
          owner_Connection_1 = parentGameObject;
          if (null != owner_Connection_1) 
          {
              // Gets the event component, or adds one when the owner lacks it, so the handlers
              // always have a source to attach to.
              uScript_OnBattleStateChanged component1 = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent(typeof(uScript_OnBattleStateChanged));
              if (null == component1)
                 component1 = (uScript_OnBattleStateChanged)owner_Connection_1.AddComponent(typeof(uScript_OnBattleStateChanged));
              if (null != component1)
              {
                  component1.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_0);
                  component1.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_0);
                  component1.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_0);
              }
          }
      }
   }
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
         // Unity calls OnEnable before Start, so on first enable the owner is still null and this
         // does nothing; after a disable and re-enable the cached owner lets it bind again.
         if (m_RegisteredForEvents == false && null != owner_Connection_1)
         {
            uScript_OnBattleStateChanged component2 = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent(typeof(uScript_OnBattleStateChanged));
            if (null == component2)
               component2 = (uScript_OnBattleStateChanged)owner_Connection_1.AddComponent(typeof(uScript_OnBattleStateChanged));
            if (null != component2)
            {
                component2.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_0);
                component2.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_0);
                component2.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_0);
            }
         }
   }
   
   void SyncEventListeners()
   {
   }
   
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         // The delegates built here compare equal to the ones added earlier because they share the
         // same target and method, so -= removes them.
         uScript_OnBattleStateChanged component3 = (uScript_OnBattleStateChanged)owner_Connection_1.GetComponent(typeof(uScript_OnBattleStateChanged));
         if (null != component3)
         {
            component3.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_0);
            component3.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_0);
            component3.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_0);
         }
      }
   }
   
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_2.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_3.SetParent(g);
      logic_uScriptAct_GiveReward_uScriptAct_GiveReward_4.SetParent(g);
   }
   
   public void Awake()
   {
   }
   
   public void Start()
   {
      SyncUnityHooks();
      // Set after SyncUnityHooks so that its guard still saw the unbound state.
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_Delay_DrivenDelay_3 == true)
         Relay_DrivenDelay_3();
   }
   
   public void OnDestroy()
   {
   }
   
   void Instance_BattleStart_0(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // The combatant value from the event is kept in a field; the start and update relays do
      // nothing more with it.
      event_UnityEngine_GameObject_Combatants_0 = e.Combatants;
      Relay_BattleStart_0();
   }
   
   void Instance_BattleUpdate_0(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_0 = e.Combatants;
      Relay_BattleUpdate_0();
   }
   
   void Instance_BattleEnd_0(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_0 = e.Combatants;
      Relay_BattleEnd_0();
   }
   
   void Relay_BattleStart_0()
   {
   }
   
   void Relay_BattleUpdate_0()
   {
   }
   
   void Relay_BattleEnd_0()
   {
      // The delay starts before the reward is given, so if the delay already reports done, the
      // level change runs before GiveReward.
      Relay_In_3();
      Relay_GiveReward_4();
   }
   
   void Relay_Warp_2()
   {
      logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_2.Warp(logic_uScriptAct_ChangeLevel_Level_2);
   }
   
   void Relay_Instant_2()
   {
      logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_2.Instant(logic_uScriptAct_ChangeLevel_Level_2);
   }
   
   void Relay_In_3()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_3.In(logic_uScriptAct_Delay_Duration_3);
      logic_uScriptAct_Delay_DrivenDelay_3 = true;
      // The delay is checked right after it starts, for the case where it completes at once;
      // otherwise the Update polling takes over.
      bool test = logic_uScriptAct_Delay_uScriptAct_Delay_3.AfterDelay;
      if (test == true)
      {
         Relay_Instant_2();
      }
   }
   
   void Relay_DrivenDelay_3()
   {
      // Polling goes on only while DrivenDelay returns true, and the level changes only when
      // AfterDelay is also set.
      logic_uScriptAct_Delay_DrivenDelay_3 = logic_uScriptAct_Delay_uScriptAct_Delay_3.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_3 == true && logic_uScriptAct_Delay_uScriptAct_Delay_3.AfterDelay == true)
      {
         Relay_Instant_2();
      }
   }
   
   void Relay_GiveReward_4()
   {
      logic_uScriptAct_GiveReward_uScriptAct_GiveReward_4.GiveReward(logic_uScriptAct_GiveReward_inLevel_4);
   }
}
