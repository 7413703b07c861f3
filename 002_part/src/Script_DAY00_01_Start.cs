/*
 * Runs a fixed chain of scene actions when a trigger is entered on the object it is parented to.
 * The companion component forwards Unity's lifecycle calls: it calls Awake, then SetParent with
 * its own GameObject. Start then finds or adds a uScript_BehaviorCustom on that object and
 * subscribes to its events, while OnDisable and OnEnable remove and restore those subscriptions. A
 * trigger enter starts speech DAY00_001 and turns off the TurnOff objects, and a successful
 * turn-off sends a disable event to the LockDoor objects. After that, each speech's
 * FinishedPlaying event starts the next step: DAY00_001.W, then objective DAY00_P_Obj1 set to
 * InProgress, then DAY00_002, then DAY00_001.S.
 */
using UnityEngine;

[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
[System.Serializable]
public class Script_DAY00_01_Start : uScriptLogic
{

   /// <summary>
   /// Set by SetParent and copied into owner_Connection_1 by Start, so SetParent must run before
   /// Start; if it is still null then, no relay component is found or added and no trigger reaches
   /// this class.
   /// </summary>
   private GameObject parentGameObject;

   private uScript_GUI thisScriptsOnGuiListener;

   /// <summary>
   /// Objects that get a disable behavior event, children included, after the TurnOff objects are
   /// switched off; the component's LockDoor property reads and writes this same field.
   /// </summary>
   public GameObject[] LockDoor = new GameObject[] {};
   /// <summary>
   /// Objects deactivated when the trigger is entered; it is copied into a new array on every
   /// toggle call, so changes made before a trigger are seen by the action.
   /// </summary>
   public GameObject[] TurnOff = new GameObject[] {};
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Objective and state passed to the objective action once DAY00_001.W finishes, together with a
   /// helper flag of false.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = (bool)false;
   bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4 = new uScriptAct_SendBehaviorEventToTarget( );
   /// <summary>
   /// Overwritten with a fresh copy of LockDoor before every send, so its initial empty value never
   /// reaches the action.
   /// </summary>
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = new GameObject[] {};
   /// <summary>
   /// True, so each send goes to the targets' children as well as to the targets themselves.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4 = (bool)true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_4 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// First line of the chain, started by a trigger enter; its FinishedPlaying event starts
   /// DAY00_001.W.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = (string)"DAY00_001";
   /// <summary>
   /// Every speech action in this class is given a null source object.
   /// </summary>
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_5 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Played after DAY00_001 finishes; its FinishedPlaying event leads to the objective update.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = (string)"DAY00_001.W";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_6 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] {};
   /// <summary>
   /// Passed as the second argument to TurnOn, TurnOff and Toggle alike.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool)true;
   bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Started only if the objective action reports Out as true; its FinishedPlaying event starts
   /// DAY00_001.S.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = (string)"DAY00_002";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_9 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
   /// <summary>
   /// Last speech in the chain; its FinishedPlaying relay starts no further step.
   /// </summary>
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = (string)"DAY00_001.S";
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = null;
   float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = (float)0;
   bool logic_uScriptAct_PlaySpeech_Out_10 = true;
   /// <summary>
   /// Copied into the relay component's TimesToTrigger each time this class finds or adds that
   /// relay; nothing in this class changes it from 0.
   /// </summary>
   int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
   /// <summary>
   /// Overwritten by every Instance_ handler, so it holds the GameObject of the most recent relay
   /// event of any type.
   /// </summary>
   GameObject event_UnityEngine_GameObject_GameObject_0 = null;


   // Use this for initialization
   public void Awake()
   {
   // Each speech's end is wired to the next step here, in Awake, before Start registers the
   // trigger relay, so a chain started by the first trigger can go on.
   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);

   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
   }

   public void OnDestroy()
   {
   // Using -= with a new delegate still removes the earlier one, because C# delegates compare
   // equal when they share target and method; these removals match the Awake subscriptions one for
   // one.
   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_6);

   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
   }

   /// <summary>
   /// Stores the host object and hands the same object to each of the seven action objects.
   /// </summary>
   public override void SetParent(GameObject g)
   {
   parentGameObject = g;

   logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);

   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SetParent(g);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);

   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);

   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
   }
   /// <summary>
   /// Set true by Start and OnEnable and false by OnDisable. OnEnable sets it even when
   /// RegisterForUnityHooks registered nothing, which is harmless at startup only because
   /// SyncUnityHooks also subscribes when owner_Connection_1 is null.
   /// </summary>
   private bool m_RegisteredForEvents = false;


   /// <summary>
   /// Null until Start runs SyncUnityHooks. In Unity's order the first OnEnable comes before Start,
   /// so that first RegisterForUnityHooks call finds this null and registers nothing, and Start
   /// does the subscribing.
   /// </summary>
   private GameObject owner_Connection_1 = null;

   /// <summary>
   /// Called from Start; subscribes when owner_Connection_1 is null or m_RegisteredForEvents is
   /// false. On the first Start the owner is null, so it copies parentGameObject in, makes sure a
   /// uScript_BehaviorCustom exists there and adds the eight handlers.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();

      if ((null == owner_Connection_1 || false == m_RegisteredForEvents))
      {
         owner_Connection_1 = parentGameObject;

         if (null != owner_Connection_1)
         {
            // Relay the Event
            uScript_BehaviorCustom evtRelay_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // Adds the relay component when the owner has none, so the host object needs no prior
            // setup.
            if (null == evtRelay_0)
            {
               evtRelay_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != evtRelay_0)
            {
               evtRelay_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }
            // Relay the Event
            uScript_BehaviorCustom evtRelay_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            // This second lookup returns the component found or added just above, so both
            // variables refer to one relay.
            if (null == evtRelay_1)
            {
               evtRelay_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != evtRelay_1)
            {
               // These eight subscriptions must match the eight removals in
               // UnregisterEventListeners, or a disable would leave a handler attached and a later
               // enable would add it twice.
               evtRelay_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
               evtRelay_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
               evtRelay_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
               evtRelay_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
               evtRelay_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
               evtRelay_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
               evtRelay_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
               evtRelay_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
         }
      }
   }

   /// <summary>
   /// Called from OnEnable; it only subscribes again after a disable, since the flag must be false
   /// and owner_Connection_1 already set. Example: the host is disabled, so OnDisable clears the
   /// flag; when it is enabled again, this finds the existing relay and adds the eight handlers
   /// back.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();

      if (m_RegisteredForEvents == false && null != owner_Connection_1)
      {
         // Relay the Event
         uScript_BehaviorCustom evtRelay_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == evtRelay_0)
         {
            evtRelay_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != evtRelay_0)
         {
            evtRelay_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
         }
         // Relay the Event
         uScript_BehaviorCustom evtRelay_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null == evtRelay_1)
         {
            evtRelay_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
         }
         if (null != evtRelay_1)
         {
            evtRelay_1.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            evtRelay_1.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            evtRelay_1.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            evtRelay_1.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            evtRelay_1.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            evtRelay_1.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            evtRelay_1.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            evtRelay_1.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
      }
   }

   void SyncEventListeners()
   {
   }

   /// <summary>
   /// Removes the eight handlers from the owner's relay if there is one, but keeps the component,
   /// so a later enable reuses it. Before Start has run the owner is null and nothing happens.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_1)
      {
         uScript_BehaviorCustom component_evtRelay_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if (null != component_evtRelay_0)
         {
            component_evtRelay_0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
            component_evtRelay_0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
            component_evtRelay_0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
            component_evtRelay_0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
            component_evtRelay_0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
            component_evtRelay_0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
            component_evtRelay_0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
            component_evtRelay_0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
         }
      }
   }

   public void Start()
   {
      SyncUnityHooks();
      // Set after the sync, so later OnEnable calls re-register only after OnDisable has cleared
      // the flag.
      m_RegisteredForEvents = true;
   }

   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Marks the handlers as registered right after the attempt, whether or not anything was
      // added.
      m_RegisteredForEvents = true;
   }

   public void OnDisable()
   {
      UnregisterEventListeners();
      // Cleared so the next OnEnable passes the check in RegisterForUnityHooks and subscribes
      // again.
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Each relay event handler stores the event's GameObject before relaying, so that field is
   /// updated by events of every type, not only trigger enters.
   /// </summary>
   void Instance_OnMessageOn_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnMessageOn_0();
   }

   void Instance_OnMessageOff_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnMessageOff_0();
   }

   void Instance_OnMessageToggle_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnMessageToggle_0();
   }

   void Instance_OnMessageOneShot_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnMessageOneShot_0();
   }

   /// <summary>
   /// Trigger enter is the only relay event whose chain leads on to actions; the speech and toggle
   /// sequence starts here.
   /// </summary>
   void Instance_OnTriggerEnter_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnTriggerEnter_0();
   }

   void Instance_OnTriggerLeave_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnTriggerLeave_0();
   }

   void Instance_OnEnable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnEnable_0();
   }

   void Instance_OnDisable_0(System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      // Store Event Variables
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

      // Relay Event Through
      Relay_OnDisable_0();
   }

   public void Update()
   {
      SyncEventListeners();
   }

   void Relay_OnMessageOn_0()
   {
   }

   void Relay_OnMessageOff_0()
   {
   }

   void Relay_OnMessageToggle_0()
   {
   }

   void Relay_OnMessageOneShot_0()
   {
   }

   /// <summary>
   /// Action events are forwarded to the matching Relay_ methods, which hold the step logic.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_5();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_6();
   }

   void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
   {
      Relay_OnOut_7();
   }

   void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
   {
      Relay_OffOut_7();
   }

   void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
   {
      Relay_ToggleOut_7();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_9();
   }

   void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_10();
   }

   /// <summary>
   /// Starts speech DAY00_001 first and then turns off the TurnOff objects. The speech path
   /// continues through FinishedPlaying events, while the toggle path continues straight away
   /// through the toggle's Out flag.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_In_5();
      Relay_TurnOff_7();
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
   /// Reached when DAY00_001.W finishes. Out is read right after In returns; only a true value
   /// starts DAY00_002, and a false value ends the chain here.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      if (test_0 == true)
      {
         Relay_In_9();
      }
   }

   void Relay_SendMessageOnEvent_4()
   {
      // A new array copied from LockDoor on each call, so the action gets the current contents but
      // not the public field's own array; a null LockDoor makes the List constructor throw before
      // the send.
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   void Relay_SendMessageOffEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   void Relay_SendMessageToggleEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   void Relay_SendMessageOneShotEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   void Relay_SendMessageTriggerEnterEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   void Relay_SendMessageTriggerLeaveEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   void Relay_SendMessageEnableEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   /// <summary>
   /// Reached from the TurnOn, TurnOff and Toggle relays once the toggle reports Out as true; sends
   /// to all LockDoor objects and their children.
   /// </summary>
   void Relay_SendMessageDisableEvent_4()
   {
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4 = (new System.Collections.Generic.List<GameObject>(LockDoor)).ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_4.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_4, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_4);
   }

   /// <summary>
   /// DAY00_001 has ended, so DAY00_001.W starts.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_6();
   }

   void Relay_In_5()
   {
      // The speech duration comes back through the out argument into its field.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
   }

   /// <summary>
   /// DAY00_001.W has ended, so the objective update runs next.
   /// </summary>
   void Relay_FinishedPlaying_6()
   {
      Relay_In_2();
   }

   void Relay_In_6()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
   }

   void Relay_OnOut_7()
   {
   }

   void Relay_OffOut_7()
   {
   }

   void Relay_ToggleOut_7()
   {
   }

   /// <summary>
   /// TurnOn, TurnOff and Toggle follow one pattern: copy TurnOff, run the toggle with
   /// DeactivateChildren, read Out and, if it is true, send the disable event to LockDoor.
   /// </summary>
   void Relay_TurnOn_7()
   {
      logic_uScriptAct_ToggleGameObject_Target_7 = (new System.Collections.Generic.List<GameObject>(TurnOff)).ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if (test_0 == true)
      {
         Relay_SendMessageDisableEvent_4();
      }
   }

   void Relay_TurnOff_7()
   {
      // A fresh copy of TurnOff on each call; a null TurnOff makes the List constructor throw
      // before the toggle runs.
      logic_uScriptAct_ToggleGameObject_Target_7 = (new System.Collections.Generic.List<GameObject>(TurnOff)).ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      // Out is read right after TurnOff returns; true sends the disable event to LockDoor, false
      // ends this path.
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if (test_0 == true)
      {
         Relay_SendMessageDisableEvent_4();
      }
   }

   void Relay_Toggle_7()
   {
      logic_uScriptAct_ToggleGameObject_Target_7 = (new System.Collections.Generic.List<GameObject>(TurnOff)).ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if (test_0 == true)
      {
         Relay_SendMessageDisableEvent_4();
      }
   }

   /// <summary>
   /// DAY00_002 has ended, so DAY00_001.S starts.
   /// </summary>
   void Relay_FinishedPlaying_9()
   {
      Relay_In_10();
   }

   void Relay_In_9()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
   }

   void Relay_FinishedPlaying_10()
   {
   }

   void Relay_In_10()
   {
      // Last action of the speech chain; its duration is written back into its field like the
      // others.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
   }

}
