using System.Collections.Generic;
using System;

using UnityEngine;


[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
public class Script_DAY03_02_SecondWave : uScriptLogic
{
   /// <summary>
   /// parentGameObject is set by SetParent. It is also the owner for the trigger and battle events,
   /// and the object that is switched off at the end of the sequence.
   /// </summary>
   private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	private bool m_RegisteredForEvents = false;
   public AudioClip Alarm;
   public GameObject SecondSpawner;
   GameObject SecondSpawner_previous= null;
   /// <summary>
   /// openDoor receives the toggle event, soundEmitor plays the alarm, and thirdWave is turned on
   /// when the battle ends. An empty array skips that step's targets, but the chain carries on as
   /// long as the action reports Out.
   /// </summary>
   public GameObject[] openDoor = new GameObject[]{};
   public GameObject[] soundEmitor = new GameObject[]{};
   public GameObject[] thirdWave = new GameObject[]{};
   GameObject owner_Connection_1 = null;
   GameObject owner_Connection_13 = null;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
      //this is the ID that gets passed into UpdateObjective
      ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj2;
      //this is the state that gets passed into UpdateObjective
      ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
      //used to determine whether or not the helper should be activated after the objective has been updated
      bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool) false;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_UpdateObjective_Out_2 = true;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
      //Gameobject to get reference to
      GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[] { };
      //i.e. if active, set inactive (and vice versa)
      bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool) true;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
      //out event signals
      //declare the action
      uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
      //the recipients, either multiple GameObject ports or a single GameObject array port, but not both
      GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new GameObject[] { };
      //whether to send the event also to all children of the active GameObject(s)
      bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = (bool) true;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = true;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
      //This is the target receiver of the sound, from which the audio is heard. The Prefab tag is enabled on the SpeechDefinition that is being played.
      GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
      //ID of the speech definition that will play, found in SpeechDefinitions.xml
      string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY03_002.W";
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_PlaySpeech_Out_7 = true;
      //timeInSeconds, caches off the current duration of the audio, good for setting up timed event sequences
      float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = (float) 0.0;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
      //This is the target receiver of the sound, from which the audio is heard. The Prefab tag is enabled on the SpeechDefinition that is being played.
      GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
      //ID of the speech definition that will play, found in SpeechDefinitions.xml
      string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY03_002";
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_PlaySpeech_Out_8 = true;
      //timeInSeconds, caches off the current duration of the audio, good for setting up timed event sequences
      float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = (float) 0.0;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
      //Gameobject to get reference to
      GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[] { };
      //i.e. if active, set inactive (and vice versa)
      bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool) true;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
      //out event signals
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
      //Gameobject to get reference to
      GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new GameObject[] { };
      //i.e. if active, set inactive (and vice versa)
      bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = (bool) true;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_ToggleGameObject_Out_12 = true;
      //out event signals
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14 = new uScriptAct_UpdateObjective( );
      //this is the ID that gets passed into UpdateObjective
      ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_14 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj1;
      //this is the state that gets passed into UpdateObjective
      ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_14 = ObjectiveManager.ObjectiveState.Finished;
      //used to determine whether or not the helper should be activated after the objective has been updated
      bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14 = (bool) false;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_UpdateObjective_Out_14 = true;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );
      //Triggers the Out flow when the start function is called, in seconds
      float logic_uScriptAct_Delay_Duration_15 = (float) 3;
      //When using a 0 length delay just run through the code (prevents function from waiting until late in the frame)
      bool logic_uScriptAct_Delay_Immediate_15 = true;
      //True when the Out flow is about to be triggered or was triggered in the previous frame
      bool logic_uScriptAct_Delay_AfterDelay_15 = (bool) true;
      //True when there's a delay, enabling you to use the async function here
      bool logic_uScriptAct_Delay_DrivenDelay_15 = false;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_17 = new uScriptAct_Delay( );
      //Triggers the Out flow when the start function is called, in seconds
      float logic_uScriptAct_Delay_Duration_17 = (float) 6;
      //When using a 0 length delay just run through the code (prevents function from waiting until late in the frame)
      bool logic_uScriptAct_Delay_Immediate_17 = true;
      //True when the Out flow is about to be triggered or was triggered in the previous frame
      bool logic_uScriptAct_Delay_AfterDelay_17 = (bool) true;
      //True when there's a delay, enabling you to use the async function here
      bool logic_uScriptAct_Delay_DrivenDelay_17 = false;
      //pool vars on gameobject: _check if state has changed
      //declare the action
      uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19 = new uScriptAct_PlaySound( );
      //the sound to use
      AudioClip logic_uScriptAct_PlaySound_audioClip_19 = null;
      //all objects to use as sound emitters
      GameObject[] logic_uScriptAct_PlaySound_target_19 = new GameObject[] { };
      //audio level for the entire audio source or individual sounds
      float logic_uScriptAct_PlaySound_volume_19 = (float) 1;
      //if set to true, the audio source will loop after play has been called. note: does not apply to persistent/cached audio sources
      bool logic_uScriptAct_PlaySound_loop_19 = (bool) true;
      //when the action finishes successfully, this is true (opposite happens when action fails)
      bool logic_uScriptAct_PlaySound_Out_19 = true;
		/// <summary>
		/// TimesToTrigger is handed to the owner's uScript_BehaviorCustom when the hooks are
		/// registered. Combatants holds the count from the most recent battle event.
		/// </summary>
		int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
		GameObject event_UnityEngine_GameObject_GameObject_0 = null;
		int event_UnityEngine_GameObject_Combatants_9 = 0;
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      // SecondSpawner_previous only records the last spawner that was seen. Nothing in this class
      // reacts when the value changes.
      if ((SecondSpawner_previous!=SecondSpawner||!m_RegisteredForEvents)) {
      SecondSpawner_previous = SecondSpawner;
      }
      if (null == owner_Connection_1 || !m_RegisteredForEvents) {
         owner_Connection_1 = parentGameObject;//on start or when variable changes
         if (null != owner_Connection_1)
         {
         //build out event data per property
         uScript_BehaviorCustom instance_owner_Connection_1_v1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null==instance_owner_Connection_1_v1) {
            instance_owner_Connection_1_v1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         // TimesToTrigger is 0 here, and this value is passed to the behaviour component before
         // its handlers are attached.
         if(null!=instance_owner_Connection_1_v1)instance_owner_Connection_1_v1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         
         //build out event data per property
         uScript_BehaviorCustom instance_owner_Connection_1_v35 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null==instance_owner_Connection_1_v35) {
            instance_owner_Connection_1_v35 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null!=instance_owner_Connection_1_v35) {
            instance_owner_Connection_1_v35.OnMessageOn += Instance_OnMessageOn_0;
            instance_owner_Connection_1_v35.OnMessageOff += Instance_OnMessageOff_0;
            instance_owner_Connection_1_v35.OnMessageToggle += Instance_OnMessageToggle_0;
            instance_owner_Connection_1_v35.OnMessageOneShot += Instance_OnMessageOneShot_0;
            instance_owner_Connection_1_v35.OnTriggerEnter += Instance_OnTriggerEnter_0;
            instance_owner_Connection_1_v35.OnTriggerLeave += Instance_OnTriggerLeave_0;
            instance_owner_Connection_1_v35.OnEnable += Instance_OnEnable_0;
            instance_owner_Connection_1_v35.OnDisable += Instance_OnDisable_0;
         }
         //build out event data per property
         uScript_OnBattleStateChanged instance_owner_Connection_1_v38 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         // The battle state component is added when it is missing, so BattleEnd can reach this
         // graph without setting it up in the editor first.
         if (null==instance_owner_Connection_1_v38) {
            instance_owner_Connection_1_v38 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
         }
         if (null!=instance_owner_Connection_1_v38) {
            instance_owner_Connection_1_v38.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_9);
            instance_owner_Connection_1_v38.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_9);
            instance_owner_Connection_1_v38.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_9);
         }
         }
      }
      if (null == owner_Connection_13 || !m_RegisteredForEvents) {
         owner_Connection_13 = parentGameObject;//on start or when variable changes
      }
   }
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((SecondSpawner_previous!=SecondSpawner||!m_RegisteredForEvents)) {
      SecondSpawner_previous = SecondSpawner;
      }
      // OnEnable runs before Start, and at that point owner_Connection_1 is still null because
      // SyncUnityHooks has not run yet. On the first enable this block therefore adds nothing. The
      // hooks are attached from Start, and from OnEnable only when the object is enabled again
      // later.
      if(!m_RegisteredForEvents){
      if (null != owner_Connection_1)
      {
      //build out event data per property
      uScript_BehaviorCustom instance_owner_Connection_1_v1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      if (null==instance_owner_Connection_1_v1) {
         instance_owner_Connection_1_v1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
      }
      if(null!=instance_owner_Connection_1_v1)instance_owner_Connection_1_v1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
      
      //build out event data per property
      uScript_BehaviorCustom instance_owner_Connection_1_v35 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      if (null==instance_owner_Connection_1_v35) {
         instance_owner_Connection_1_v35 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
      }
      if (null!=instance_owner_Connection_1_v35) {
         instance_owner_Connection_1_v35.OnMessageOn += Instance_OnMessageOn_0;
         instance_owner_Connection_1_v35.OnMessageOff += Instance_OnMessageOff_0;
         instance_owner_Connection_1_v35.OnMessageToggle += Instance_OnMessageToggle_0;
         instance_owner_Connection_1_v35.OnMessageOneShot += Instance_OnMessageOneShot_0;
         instance_owner_Connection_1_v35.OnTriggerEnter += Instance_OnTriggerEnter_0;
         instance_owner_Connection_1_v35.OnTriggerLeave += Instance_OnTriggerLeave_0;
         instance_owner_Connection_1_v35.OnEnable += Instance_OnEnable_0;
         instance_owner_Connection_1_v35.OnDisable += Instance_OnDisable_0;
      }
      //build out event data per property
      uScript_OnBattleStateChanged instance_owner_Connection_1_v38 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
      if (null==instance_owner_Connection_1_v38) {
         instance_owner_Connection_1_v38 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
      }
      if (null!=instance_owner_Connection_1_v38) {
         instance_owner_Connection_1_v38.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_9);
         instance_owner_Connection_1_v38.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_9);
         instance_owner_Connection_1_v38.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_9);
      }
      }
      }
   }
   private void SyncEventListeners()
   {
   }
   /// <summary>
   /// Only the handlers this class attached are removed. Any components added by AddComponent stay
   /// on the owner object.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
      //build out event data per property
      uScript_BehaviorCustom instance_owner_Connection_1_v1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      // The handlers are detached through the first uScript_BehaviorCustom found. That is the same
      // instance the registration code attached them to, because GetComponent returned it there
      // too.
      if (null!=instance_owner_Connection_1_v1) {
         instance_owner_Connection_1_v1.OnMessageOn -= Instance_OnMessageOn_0;
         instance_owner_Connection_1_v1.OnMessageOff -= Instance_OnMessageOff_0;
         instance_owner_Connection_1_v1.OnMessageToggle -= Instance_OnMessageToggle_0;
         instance_owner_Connection_1_v1.OnMessageOneShot -= Instance_OnMessageOneShot_0;
         instance_owner_Connection_1_v1.OnTriggerEnter -= Instance_OnTriggerEnter_0;
         instance_owner_Connection_1_v1.OnTriggerLeave -= Instance_OnTriggerLeave_0;
         instance_owner_Connection_1_v1.OnEnable -= Instance_OnEnable_0;
         instance_owner_Connection_1_v1.OnDisable -= Instance_OnDisable_0;
      }
      //build out event data per property
      uScript_OnBattleStateChanged instance_owner_Connection_1_v38 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
      if (null!=instance_owner_Connection_1_v38) {
         instance_owner_Connection_1_v38.BattleStart -= Instance_BattleStart_9;
         instance_owner_Connection_1_v38.BattleUpdate -= Instance_BattleUpdate_9;
         instance_owner_Connection_1_v38.BattleEnd -= Instance_BattleEnd_9;
      }
      }
   }
   /// <summary>
   /// Every action node gets the same parent as the graph. SetParent has to run before Start,
   /// because Start copies parentGameObject into both owner connections.
   /// </summary>
   public override void SetParent(GameObject g) 
	{
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_17.SetParent(g);
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.SetParent(g);
	}
   /// <summary>
   /// These node events are attached once in Awake and detached in OnDestroy, not in OnEnable and
   /// OnDisable. Enabling and disabling the object therefore never doubles them.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += uScriptAct_ToggleGameObject_OnOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += uScriptAct_ToggleGameObject_OffOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_4;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += uScriptAct_ToggleGameObject_OnOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += uScriptAct_ToggleGameObject_OffOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_12;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Finished += uScriptAct_PlaySound_Finished_19;
   }
	/// <summary>
	/// Start runs while m_RegisteredForEvents is still false, so SyncUnityHooks binds both owner
	/// connections to parentGameObject and attaches every handler. The flag is set afterwards so
	/// later syncs skip that work.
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
   /// Clearing the flag makes the next OnEnable run the registration block again. The handlers
   /// removed here are then re-added, and each event still fires only once.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// The sound node is updated every frame. Each delay is advanced only while its driven flag is
   /// set, so a delay that was never started costs nothing here.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Update();
      if ( logic_uScriptAct_Delay_DrivenDelay_15 )
      {
         Relay_DrivenDelay_15();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_17 )
      {
         Relay_DrivenDelay_17();
      }
   }
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= uScriptAct_ToggleGameObject_OnOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= uScriptAct_ToggleGameObject_OffOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_4;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= uScriptAct_ToggleGameObject_OnOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= uScriptAct_ToggleGameObject_OffOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_12;
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Finished -= uScriptAct_PlaySound_Finished_19;
   }
   void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0();
   }
   void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0();
   }
   void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0();
   }
   void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0();
   }
   void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0();
   }
   void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0();
   }
   void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0();
   }
   void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0();
   }
   void Instance_BattleStart_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
      Relay_BattleStart_9();
   }
   void Instance_BattleUpdate_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
      Relay_BattleUpdate_9();
   }
   void Instance_BattleEnd_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      //pass the event data to the event node and trigger it
      event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
      Relay_BattleEnd_9();
   }
   //forward events
   void uScriptAct_ToggleGameObject_OnOut_4(object o, EventArgs e)
   {
      Relay_OnOut_4();
   }
   void uScriptAct_ToggleGameObject_OffOut_4(object o, EventArgs e)
   {
      Relay_OffOut_4();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_4(object o, EventArgs e)
   {
      Relay_ToggleOut_4();
   }
   void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }
   void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }
   void uScriptAct_ToggleGameObject_OnOut_10(object o, EventArgs e)
   {
      Relay_OnOut_10();
   }
   void uScriptAct_ToggleGameObject_OffOut_10(object o, EventArgs e)
   {
      Relay_OffOut_10();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_10(object o, EventArgs e)
   {
      Relay_ToggleOut_10();
   }
   void uScriptAct_ToggleGameObject_OnOut_12(object o, EventArgs e)
   {
      Relay_OnOut_12();
   }
   void uScriptAct_ToggleGameObject_OffOut_12(object o, EventArgs e)
   {
      Relay_OffOut_12();
   }
   void uScriptAct_ToggleGameObject_ToggleOut_12(object o, EventArgs e)
   {
      Relay_ToggleOut_12();
   }
   void uScriptAct_PlaySound_Finished_19(object o, EventArgs e)
   {
      Relay_Finished_19();
   }
   private void Relay_OnMessageOn_0()
   {
   }
   private void Relay_OnMessageOff_0()
   {
   }
   private void Relay_OnMessageToggle_0()
   {
   }
   private void Relay_OnMessageOneShot_0()
   {
   }
   /// <summary>
   /// Entering the trigger finishes the first objective at once and starts the 3 second delay. When
   /// the delay ends, speech 7 plays, and its finish drives the rest of the sequence through
   /// Relay_FinishedPlaying_7.
   /// </summary>
   private void Relay_OnTriggerEnter_0()
   {
      Relay_In_14();
      Relay_In_15();
   }
   private void Relay_OnTriggerLeave_0()
   {
   }
   private void Relay_OnEnable_0()
   {
   }
   private void Relay_OnDisable_0()
   {
   }
   /// <summary>
   /// The spawner is turned on before speech 8 starts, so the wave, the door event and the alarm
   /// are already running while the speech plays.
   /// </summary>
   private void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      logic_uScriptAct_UpdateObjective_Out_2 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      if (logic_uScriptAct_UpdateObjective_Out_2 == true)
      {
         Relay_TurnOn_4();
         
         Relay_In_8();
      }
   }
   private void Relay_OnOut_4()
   {
   }
   private void Relay_OffOut_4()
   {
   }
   private void Relay_ToggleOut_4()
   {
   }
   /// <summary>
   /// The list always holds exactly one entry, SecondSpawner, even when that entry is null. What
   /// happens with a null target is left to TurnOn.
   /// </summary>
   private void Relay_TurnOn_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      // The spawner is recorded before the toggle, the same way it is in the sync methods.
      if ((SecondSpawner_previous!=SecondSpawner||!m_RegisteredForEvents)) {
      SecondSpawner_previous = SecondSpawner;
      }
      collect.Add(SecondSpawner);
      logic_uScriptAct_ToggleGameObject_Target_4 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
      logic_uScriptAct_ToggleGameObject_Out_4 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Out;
      // The door event and the alarm depend on the toggle succeeding. If Out is false, neither the
      // doors nor the alarm are started, so the 6 second stop delay is never armed.
      if (logic_uScriptAct_ToggleGameObject_Out_4 == true)
      {
         // The door event has to run before Play, so the stop delay is already running when the
         // looping alarm starts. With the 6 second delay, the alarm therefore stops about 6
         // seconds after the spawner turns on.
         Relay_SendMessageToggleEvent_6();
         Relay_Play_19();
      }
   }
   private void Relay_TurnOff_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ((SecondSpawner_previous!=SecondSpawner||!m_RegisteredForEvents)) {
      SecondSpawner_previous = SecondSpawner;
      }
      collect.Add(SecondSpawner);
      logic_uScriptAct_ToggleGameObject_Target_4 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
      logic_uScriptAct_ToggleGameObject_Out_4 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Out;
      if (logic_uScriptAct_ToggleGameObject_Out_4 == true)
      {
         Relay_SendMessageToggleEvent_6();
         Relay_Play_19();
      }
   }
   private void Relay_Toggle_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      if ((SecondSpawner_previous!=SecondSpawner||!m_RegisteredForEvents)) {
      SecondSpawner_previous = SecondSpawner;
      }
      collect.Add(SecondSpawner);
      logic_uScriptAct_ToggleGameObject_Target_4 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
      logic_uScriptAct_ToggleGameObject_Out_4 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Out;
      if (logic_uScriptAct_ToggleGameObject_Out_4 == true)
      {
         Relay_SendMessageToggleEvent_6();
         Relay_Play_19();
      }
   }
   /// <summary>
   /// openDoor is copied into a new array on every call. An empty openDoor sends no events, but it
   /// still goes on to the stop delay when Out is true.
   /// </summary>
   private void Relay_SendMessageOnEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageOffEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageToggleEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageOneShotEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageTriggerEnterEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageTriggerLeaveEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageEnableEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   private void Relay_SendMessageDisableEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(openDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = collect.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6);
      logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (logic_uScriptAct_SendBehaviorEventToTarget_Out_6 == true)
      {
         Relay_In_17();
      }
   }
   /// <summary>
   /// The second objective, the spawner and the alarm start only after speech 7 has played to the
   /// end. If that speech never reports that it finished, nothing after the trigger delay happens.
   /// </summary>
   private void Relay_FinishedPlaying_7()
   {
      Relay_In_2();
   }
   private void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }
   private void Relay_FinishedPlaying_8()
   {
   }
   /// <summary>
   /// The speech duration is written to a field but nothing reads it, and the finish of speech 8
   /// triggers no further step.
   /// </summary>
   private void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }
   private void Relay_BattleStart_9()
   {
   }
   private void Relay_BattleUpdate_9()
   {
   }
   /// <summary>
   /// The battle end fires the third wave. BattleStart and BattleUpdate only store the combatant
   /// count and trigger nothing.
   /// </summary>
   private void Relay_BattleEnd_9()
   {
      Relay_TurnOn_10();
   }
   private void Relay_OnOut_10()
   {
   }
   private void Relay_OffOut_10()
   {
   }
   private void Relay_ToggleOut_10()
   {
   }
   /// <summary>
   /// thirdWave is copied each time. An empty array still reaches TurnOff_12 when Out is true, so
   /// the trigger switches off even without a third wave.
   /// </summary>
   private void Relay_TurnOn_10()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(thirdWave);
      logic_uScriptAct_ToggleGameObject_Target_10 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      logic_uScriptAct_ToggleGameObject_Out_10 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out;
      // The trigger owner is turned off only after the third wave toggled successfully. Once the
      // owner is off, its trigger and battle events can no longer restart the sequence.
      if (logic_uScriptAct_ToggleGameObject_Out_10 == true)
      {
         Relay_TurnOff_12();
         
      }
   }
   private void Relay_TurnOff_10()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(thirdWave);
      logic_uScriptAct_ToggleGameObject_Target_10 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      logic_uScriptAct_ToggleGameObject_Out_10 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out;
      if (logic_uScriptAct_ToggleGameObject_Out_10 == true)
      {
         Relay_TurnOff_12();
         
      }
   }
   private void Relay_Toggle_10()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(thirdWave);
      logic_uScriptAct_ToggleGameObject_Target_10 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle(logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
      logic_uScriptAct_ToggleGameObject_Out_10 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out;
      if (logic_uScriptAct_ToggleGameObject_Out_10 == true)
      {
         Relay_TurnOff_12();
         
      }
   }
   private void Relay_OnOut_12()
   {
   }
   private void Relay_OffOut_12()
   {
   }
   private void Relay_ToggleOut_12()
   {
   }
   /// <summary>
   /// owner_Connection_13 is set to parentGameObject only in SyncUnityHooks. Before Start has run
   /// it is null, and the toggle gets a single null target.
   /// </summary>
   private void Relay_TurnOn_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.Add(owner_Connection_13);
      logic_uScriptAct_ToggleGameObject_Target_12 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
   }
   private void Relay_TurnOff_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.Add(owner_Connection_13);
      logic_uScriptAct_ToggleGameObject_Target_12 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
   }
   private void Relay_Toggle_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.Add(owner_Connection_13);
      logic_uScriptAct_ToggleGameObject_Target_12 = collect.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle(logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12);
   }
   /// <summary>
   /// Objective 1 is marked Finished, and the result is ignored, so the delay runs even if this
   /// update fails.
   /// </summary>
   private void Relay_In_14()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.In(logic_uScriptAct_UpdateObjective_inObjectiveID_14, logic_uScriptAct_UpdateObjective_inState_14, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14);
   }
   /// <summary>
   /// When the delay reports AfterDelay at once, speech 7 starts in this call. Otherwise Update
   /// keeps calling Relay_DrivenDelay_15 each frame until the 3 seconds have passed.
   /// </summary>
   private void Relay_In_15()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_15.In(logic_uScriptAct_Delay_Duration_15);
      // The flag is set whether or not the delay finished immediately. DrivenDelay then decides
      // whether Update keeps polling this delay.
      logic_uScriptAct_Delay_DrivenDelay_15 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay == true)
      {
         Relay_In_7();
      }
   }
   /// <summary>
   /// Storing the result of DrivenDelay back into the flag stops the per-frame polling once the
   /// delay stops driving itself. Speech 7 plays only on a frame where the delay is still driven
   /// and AfterDelay is true.
   /// </summary>
   private void Relay_DrivenDelay_15()
   {
      logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_15 && logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay)
      {
         Relay_In_7();
      }
   }
   /// <summary>
   /// This arms the timer that ends the looping alarm. Without it, the alarm would keep playing,
   /// because loop is set to true.
   /// </summary>
   private void Relay_In_17()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_17.In(logic_uScriptAct_Delay_Duration_17);
      logic_uScriptAct_Delay_DrivenDelay_17 = true;
      if (logic_uScriptAct_Delay_uScriptAct_Delay_17.AfterDelay == true)
      {
         Relay_Stop_19();
      }
   }
   /// <summary>
   /// This works the same way as Relay_DrivenDelay_15, but after 6 seconds it stops the alarm on
   /// the soundEmitor objects.
   /// </summary>
   private void Relay_DrivenDelay_17()
   {
      logic_uScriptAct_Delay_DrivenDelay_17 = logic_uScriptAct_Delay_uScriptAct_Delay_17.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_17 && logic_uScriptAct_Delay_uScriptAct_Delay_17.AfterDelay)
      {
         Relay_Stop_19();
      }
   }
   private void Relay_Finished_19()
   {
   }
   /// <summary>
   /// volume is 1 and loop is true, so the alarm plays until Relay_Stop_19 runs. It never ends on
   /// its own.
   /// </summary>
   private void Relay_Play_19()
   {
      logic_uScriptAct_PlaySound_audioClip_19 = Alarm;
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(soundEmitor);
      logic_uScriptAct_PlaySound_target_19 = collect.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Play(logic_uScriptAct_PlaySound_audioClip_19, logic_uScriptAct_PlaySound_target_19, logic_uScriptAct_PlaySound_volume_19, logic_uScriptAct_PlaySound_loop_19);
   }
   private void Relay_UpdateVolume_19()
   {
      logic_uScriptAct_PlaySound_audioClip_19 = Alarm;
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(soundEmitor);
      logic_uScriptAct_PlaySound_target_19 = collect.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.UpdateVolume(logic_uScriptAct_PlaySound_audioClip_19, logic_uScriptAct_PlaySound_target_19, logic_uScriptAct_PlaySound_volume_19, logic_uScriptAct_PlaySound_loop_19);
   }
   /// <summary>
   /// Stop is given the same clip and the same emitters as Play, so it targets the same looping
   /// sound. If Alarm or soundEmitor changed in between, it would target the new values instead.
   /// </summary>
   private void Relay_Stop_19()
   {
      logic_uScriptAct_PlaySound_audioClip_19 = Alarm;
      System.Collections.Generic.List<UnityEngine.GameObject> collect = new System.Collections.Generic.List<UnityEngine.GameObject>();
      collect.AddRange(soundEmitor);
      logic_uScriptAct_PlaySound_target_19 = collect.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Stop(logic_uScriptAct_PlaySound_audioClip_19, logic_uScriptAct_PlaySound_target_19, logic_uScriptAct_PlaySound_volume_19, logic_uScriptAct_PlaySound_loop_19);
   }
}
