/*
 * Runs a scripted sequence for one owner object by listening to events on the owner's
 * uScript_BehaviorCustom component. When the owner receives an "on" message, it marks objective
 * ZER01_P_Obj1 Finished and sets ZER01_P_Obj2 InProgress. It then plays two speech lines in turn,
 * passes TurnOnSpawner to a TurnOn call and turns the owner off, and it also sends an enable event
 * to EnableDoor. When something enters the owner's trigger, it passes FirstDespawner to TurnOn,
 * starts a two-second delay that Update polls each frame, and then passes TurnOnBattle to TurnOn.
 * Each Relay method fills an action object's inputs, calls it, and follows its Out or AfterDelay
 * flag or its FinishedPlaying event to the next Relay.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_ZER01_02_Terminal : uScriptLogic
{
    /// <summary>
    /// Owner object handed in by SetParent. SyncUnityHooks copies it into owner_Connection_5, so it
    /// must be set before Start runs or no owner events get hooked.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from Start or OnEnable until OnDisable. While it is false, every "previous" comparison
    /// takes its branch and SyncUnityHooks reassigns the owner connection, so the first pass after
    /// enabling always refreshes the cached references.
    /// </summary>
    private bool m_RegisteredForEvents = false;


    // External References
    public GameObject EnableDoor;
    /// <summary>
    /// Last EnableDoor value seen by a comparison. It is only ever written; the current EnableDoor
    /// is what gets placed in the target array.
    /// </summary>
    private GameObject EnableDoor_previous;
    /// <summary>
    /// Single object passed to TurnOn by Relay_TurnOn_10 at the end of the trigger-entry path,
    /// after the delay.
    /// </summary>
    public GameObject TurnOnBattle;
    private GameObject TurnOnBattle_previous;
    /// <summary>
    /// Objects passed to TurnOn when something enters the owner's trigger. It starts as an empty
    /// array, and List.AddRange throws ArgumentNullException if this is ever set to null.
    /// </summary>
    public GameObject[] FirstDespawner = new GameObject[]{};
    /// <summary>
    /// Objects passed to TurnOn once the second speech raises FinishedPlaying. It has the same
    /// empty default and the same null rule as FirstDespawner.
    /// </summary>
    public GameObject[] TurnOnSpawner = new GameObject[]{};


    // Knowns
    private GameObject owner_Connection_5;
    /// <summary>
    /// Play-from object for the first speech. Nothing in this class assigns it, so PlaySpeech.In
    /// receives its default of null.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
    /// <summary>
    /// Receives the duration that PlaySpeech.In writes through its out parameter; nothing else in
    /// this class reads it.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = default(float);
    /// <summary>
    /// Helper flag passed when ZER01_P_Obj1 is set to Finished. It is false here, while the
    /// ZER01_P_Obj2 update passes true.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = (bool) false;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = default(float);
    /// <summary>
    /// Polling flag for the delay. Relay_In_29 sets it true, and while it stays true Update calls
    /// Relay_DrivenDelay_29 each frame. That method overwrites the flag with DrivenDelay's return
    /// value, so a false return ends the polling.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_29 = (bool) false;
    /// <summary>
    /// Copied into the behavior component's TimesToTrigger each time the owner events are hooked.
    /// This class never changes it from 0.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_6 = (int) 0;
    /// <summary>
    /// GameObject carried by the most recent behavior event. Every Instance_ handler stores it
    /// before relaying, and each new event overwrites it.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_6 = default(GameObject);


    // Variables
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective set to InProgress, with the helper flag true, right after ZER01_P_Obj1 is set to
    /// Finished.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj2;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool) true;
    private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    /// <summary>
    /// Toggle action whose targets are always rebuilt as a one-element array holding
    /// owner_Connection_5. DeactivateChildren is true for it, as it is for every toggle action
    /// here.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1 = new uScriptAct_ToggleGameObject( );
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_1 = new GameObject[] { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 = (bool) true;
    private bool logic_uScriptAct_ToggleGameObject_Out_1 = true;
    /// <summary>
    /// Speech action for the first line. Its FinishedPlaying event is the only thing that starts
    /// the second line.
    /// </summary>
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_2 = @"ZER01_002.S";
    private bool logic_uScriptAct_PlaySpeech_Out_2 = true;
    /// <summary>
    /// Objective action that runs first on an on message. It sets ZER01_P_Obj1 to Finished.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.ZER01_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_Out_3 = true;
    /// <summary>
    /// Speech action for the second line. Its FinishedPlaying event leads to Relay_TurnOn_7.
    /// </summary>
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = @"ZER01_002.W";
    private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    /// <summary>
    /// Toggle action whose targets are copied from TurnOnSpawner on each call.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = (bool) true;
    private bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
    /// <summary>
    /// Event-sending action. Its targets are a one-element array holding EnableDoor, and
    /// inToChildren is true, so children are included in the send.
    /// </summary>
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8 = new uScriptAct_SendBehaviorEventToTarget( );
    private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = new GameObject[] { };
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8 = (bool) true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_8 = true;
    /// <summary>
    /// Toggle action whose targets are a one-element array holding TurnOnBattle.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new GameObject[] { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = (bool) true;
    private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
    /// <summary>
    /// Toggle action whose targets are copied from FirstDespawner on each call.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26 = new uScriptAct_ToggleGameObject( );
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_26 = new GameObject[] { };
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_26 = (bool) true;
    private bool logic_uScriptAct_ToggleGameObject_Out_26 = true;
    /// <summary>
    /// Delay action for the trigger path. In receives only Duration, which is 2, and the driven
    /// flag above keeps Update polling it.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_29 = new uScriptAct_Delay( );
    private float logic_uScriptAct_Delay_Duration_29 = 2f;
    private bool logic_uScriptAct_Delay_Immediate_29 = (bool) true;
    private bool logic_uScriptAct_Delay_AfterDelay_29 = true;

    public Script_ZER01_02_Terminal()
    {

    }// End of constructor


    /// <summary>
    /// Called from Start. It refreshes the cached "previous" references. When the connection is
    /// null or the script is not yet registered, it copies parentGameObject into owner_Connection_5
    /// and hooks all eight behavior events on it. Start sets m_RegisteredForEvents only after this
    /// returns, so on the first call every branch is taken.
    /// </summary>
    void SyncUnityHooks()
    {
        // Listener syncing
        SyncEventListeners();

        // Object comparison
        if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
        {
            EnableDoor_previous = EnableDoor;
        }
        // Object comparison
        if ( this.TurnOnBattle != this.TurnOnBattle_previous || !m_RegisteredForEvents )
        {
            TurnOnBattle_previous = TurnOnBattle;
        }

        // Null compares
        if ( null == owner_Connection_5 || !m_RegisteredForEvents )
        {
            // If SetParent has not been called, this is null, the block below is skipped, and no
            // owner handlers are attached.
            owner_Connection_5 = parentGameObject;
            if ( null != owner_Connection_5 )
            {
                // Fetches the owner's behavior component and adds one if it is missing. The target
                // lookup below then finds this same component, so TimesToTrigger and the handlers
                // land on one component.
                uScript_BehaviorCustom listenerComponentSource = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
                if ( null == listenerComponentSource )
                {
                    listenerComponentSource = owner_Connection_5.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != listenerComponentSource )
                {
                    // TimesToTrigger is set before any handler is attached.
                    listenerComponentSource.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_6;
                }
                uScript_BehaviorCustom listenerComponentTarget = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
                if ( null == listenerComponentTarget )
                {
                    listenerComponentTarget = owner_Connection_5.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != listenerComponentTarget )
                {
                    // Eight handlers are attached, and only OnMessageOn and OnTriggerEnter lead to
                    // actions; the other six reach empty Relay methods. UnregisterEventListeners
                    // removes the same eight, so the two lists must stay matched.
                    listenerComponentTarget.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_6 );
                    listenerComponentTarget.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_6 );
                    listenerComponentTarget.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_6 );
                    listenerComponentTarget.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_6 );
                    listenerComponentTarget.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_6 );
                    listenerComponentTarget.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_6 );
                    listenerComponentTarget.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_6 );
                    listenerComponentTarget.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_6 );
                }
            }
        }
    }// End of method



    /// <summary>
    /// Called from OnEnable. Unlike SyncUnityHooks, it never reassigns owner_Connection_5; it hooks
    /// events only on the connection already stored, and only while unregistered. Unity runs
    /// OnEnable before Start, so on the first enable the connection is still null, nothing is
    /// hooked, and Start does the hooking. After an OnDisable and OnEnable cycle, this reattaches
    /// the handlers to the same owner.
    /// </summary>
    void RegisterForUnityHooks()
    {
        // trigger sync of event listeners
        SyncEventListeners();

        // Object comparison
        if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
        {
            EnableDoor_previous = EnableDoor;
        }
        // Object comparison
        if ( this.TurnOnBattle != this.TurnOnBattle_previous || !m_RegisteredForEvents )
        {
            TurnOnBattle_previous = TurnOnBattle;
        }

        // This guard stops handlers from being attached a second time while the script is
        // registered. OnDisable clears the flag, so a re-enable passes the guard.
        if ( !m_RegisteredForEvents )
        {
            if ( null != owner_Connection_5 )
            {
                uScript_BehaviorCustom listenerComponentSource = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
                if ( null == listenerComponentSource )
                {
                    listenerComponentSource = owner_Connection_5.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != listenerComponentSource )
                {
                    listenerComponentSource.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_6;
                }
                uScript_BehaviorCustom listenerComponentTarget = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
                if ( null == listenerComponentTarget )
                {
                    listenerComponentTarget = owner_Connection_5.AddComponent<uScript_BehaviorCustom>();
                }
                if ( null != listenerComponentTarget )
                {
                    listenerComponentTarget.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_6 );
                    listenerComponentTarget.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_6 );
                    listenerComponentTarget.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_6 );
                    listenerComponentTarget.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_6 );
                    listenerComponentTarget.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_6 );
                    listenerComponentTarget.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_6 );
                    listenerComponentTarget.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_6 );
                    listenerComponentTarget.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_6 );
                }
            }
        }
    }// End of method


    /// <summary>
    /// Has no body, so its calls from the hook methods and from every Update have no effect.
    /// </summary>
    void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Detaches the eight owner handlers. Removing a freshly built delegate works because C#
    /// delegates compare equal when their target and method match. Nothing is removed if the
    /// connection is null or the component is gone, and unlike the hook methods this one never adds
    /// a component.
    /// </summary>
    void UnregisterEventListeners()
    {
        if ( null != owner_Connection_5 )
        {
            uScript_BehaviorCustom listenerComponent = owner_Connection_5.GetComponent<uScript_BehaviorCustom>();
            if ( null != listenerComponent )
            {
                listenerComponent.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_6 );
                listenerComponent.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_6 );
                listenerComponent.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_6 );
                listenerComponent.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_6 );
                listenerComponent.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_6 );
                listenerComponent.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_6 );
                listenerComponent.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_6 );
                listenerComponent.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_6 );
            }
        }
    }// End of method

    /// <summary>
    /// Stores the owner and forwards it to all ten action objects, so every action shares one
    /// parent. A new action field needs its own SetParent line here.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_29.SetParent(g);}

    /// <summary>
    /// Hooks this script to the output events of the four toggle actions and the two speech
    /// actions. The toggle outputs all lead to empty Relay methods, while the two FinishedPlaying
    /// events drive the speech chain. OnDestroy removes exactly this set.
    /// </summary>
    public void Awake()
    {

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_1);
        // FinishedPlaying from the first speech starts the second speech, and FinishedPlaying from
        // the second starts Relay_TurnOn_7. Nothing else advances that part of the chain.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_26);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_26);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_26);
    }

    /// <summary>
    /// Hooks the owner events, then marks the script registered. Setting the flag after the call is
    /// what makes SyncUnityHooks take all its first-run branches.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;

    }//End of method

    /// <summary>
    /// Sets the flag even when RegisterForUnityHooks found no connection and hooked nothing. On the
    /// first enable, Start still hooks the events because SyncUnityHooks also re-checks for a null
    /// connection.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;

    }//End of method

    /// <summary>
    /// Unhooks the owner events and clears the flag. The next OnEnable then passes the
    /// RegisterForUnityHooks guard, and the next comparisons refresh their cached references.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;

    }//End of method

    /// <summary>
    /// Polls the delay only while the driven flag is set. Once Relay_DrivenDelay_29 stores a false
    /// return, polling stops until Relay_In_29 raises the flag again.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();

        if ( logic_uScriptAct_Delay_DrivenDelay_29 == true )
        {
            Relay_DrivenDelay_29();
        }
    }//End of method

    /// <summary>
    /// Removes the action output handlers added in Awake. The owner's behavior events are removed
    /// in OnDisable, not here.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_1);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_10);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_10);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_10);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_26);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_26);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_26);
    }




    /// <summary>
    /// Each of these eight handlers stores the event's GameObject and calls the matching Relay
    /// method; only the on-message and trigger-enter Relays do anything.
    /// </summary>
    void Instance_OnMessageOn_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnMessageOn_6();
    }

    void Instance_OnMessageOff_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnMessageOff_6();
    }

    void Instance_OnMessageToggle_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnMessageToggle_6();
    }

    void Instance_OnMessageOneShot_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnMessageOneShot_6();
    }

    void Instance_OnTriggerEnter_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnTriggerEnter_6();
    }

    void Instance_OnTriggerLeave_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnTriggerLeave_6();
    }

    void Instance_OnEnable_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnEnable_6();
    }

    void Instance_OnDisable_6(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_6 = e.GameObject;
        Relay_OnDisable_6();
    }




    /// <summary>
    /// These handlers forward action output events to Relay methods of the same suffix. Every
    /// toggle-action Relay they reach is empty.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_1(object o, System.EventArgs e)
    {
        Relay_OnOut_1();
    }

    void uScriptAct_ToggleGameObject_OffOut_1(object o, System.EventArgs e)
    {
        Relay_OffOut_1();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_1(object o, System.EventArgs e)
    {
        Relay_ToggleOut_1();
    }

    /// <summary>
    /// Forwards the first speech's completion, which starts the second speech.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_2();
    }

    /// <summary>
    /// Forwards the second speech's completion to the spawner step.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_4();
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

    void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
    {
        Relay_OnOut_10();
    }

    void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
    {
        Relay_OffOut_10();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
    {
        Relay_ToggleOut_10();
    }

    void uScriptAct_ToggleGameObject_OnOut_26(object o, System.EventArgs e)
    {
        Relay_OnOut_26();
    }

    void uScriptAct_ToggleGameObject_OffOut_26(object o, System.EventArgs e)
    {
        Relay_OffOut_26();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_26(object o, System.EventArgs e)
    {
        Relay_ToggleOut_26();
    }


    /// <summary>
    /// Sets ZER01_P_Obj2 to InProgress and, only if the action's Out is true afterwards, starts the
    /// first speech. It is reached only from Relay_In_3, so this objective changes only after
    /// ZER01_P_Obj1 has been set to Finished.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
        // Out is read from the action object right after In returns, not from the field
        // initialised to true above.
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out;
        if ( test == true ) 
        { 
            Relay_In_2(); 
        }
    }

    void Relay_OnOut_1()
    {
    }

    void Relay_OffOut_1()
    {
    }

    void Relay_ToggleOut_1()
    {
    }

    /// <summary>
    /// Rebuilds a one-element target array from the owner connection on every call. A null
    /// connection therefore yields an array holding one null entry, not an empty array.
    /// </summary>
    void Relay_TurnOn_1()
    {
        {
           List<GameObject> variableList = new List<GameObject>();
            variableList.Add(owner_Connection_5);

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_1 = variableList.ToArray();

        }

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOn( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
    }

    /// <summary>
    /// Turns the owner object off after the spawner step, and is reached from the Relay_*_7 methods
    /// when their toggle reports Out. The target array is rebuilt from owner_Connection_5 each
    /// time.
    /// </summary>
    void Relay_TurnOff_1()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.Add(owner_Connection_5);

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_1 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOff( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
    }

    void Relay_Toggle_1()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.Add(owner_Connection_5);

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_1 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Toggle( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
    }

    /// <summary>
    /// Completion of the first speech immediately starts the second.
    /// </summary>
    void Relay_FinishedPlaying_2()
    {
        Relay_In_4();
    }

    /// <summary>
    /// Starts the first speech from its ID. The next step happens only when the action raises
    /// FinishedPlaying, so if that event never fires, the chain stops at this speech.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
    }

    /// <summary>
    /// First step on an on message. It marks ZER01_P_Obj1 Finished and moves to Relay_In_0 only
    /// when Out is true. For example, a false Out here skips the ZER01_P_Obj2 update and both
    /// speeches, but Relay_OnMessageOn_6 still sends the door event.
    /// </summary>
    void Relay_In_3()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
        if ( test == true ) 
        { 
            Relay_In_0(); 
        }
    }

    /// <summary>
    /// Completion of the second speech leads to the spawner step, which also turns the owner off.
    /// </summary>
    void Relay_FinishedPlaying_4()
    {
        Relay_TurnOn_7();
    }

    /// <summary>
    /// Starts the second speech. Its completion is handled through FinishedPlaying, not through a
    /// return value.
    /// </summary>
    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }

    /// <summary>
    /// Runs the objective chain first and then sends the enable event to EnableDoor. The event goes
    /// out whether or not the chain's Out checks pass.
    /// </summary>
    void Relay_OnMessageOn_6()
    {
        Relay_In_3();
        Relay_SendMessageEnableEvent_8();
    }

    void Relay_OnMessageOff_6()
    {

    }

    void Relay_OnMessageToggle_6()
    {

    }

    void Relay_OnMessageOneShot_6()
    {

    }

    /// <summary>
    /// Each trigger entry runs the despawner, delay and battle path again, calling Relay_In_29 anew
    /// if the toggle reports Out.
    /// </summary>
    void Relay_OnTriggerEnter_6()
    {
        Relay_TurnOn_26();
    }

    void Relay_OnTriggerLeave_6()
    {

    }

    void Relay_OnEnable_6()
    {

    }

    void Relay_OnDisable_6()
    {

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
    /// Copies TurnOnSpawner into a new array, passes it to TurnOn, and turns the owner off through
    /// Relay_TurnOff_1 if the action's Out is true. With an empty TurnOnSpawner, an empty array is
    /// passed.
    /// </summary>
    void Relay_TurnOn_7()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.AddRange( TurnOnSpawner );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_7 = variableList.ToArray();

        }

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
        // The owner is turned off only after the spawner toggle has run, so this step comes last
        // in the on-message chain.
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out)
        {
            Relay_TurnOff_1();
        }
    }

    /// <summary>
    /// Same target building and Out follow-up as Relay_TurnOn_7, but the targets go to TurnOff.
    /// </summary>
    void Relay_TurnOff_7()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.AddRange( TurnOnSpawner );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_7 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out)
        {
            Relay_TurnOff_1();
        }
    }

    /// <summary>
    /// Same target building and Out follow-up as Relay_TurnOn_7, but the targets go to Toggle.
    /// </summary>
    void Relay_Toggle_7()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.AddRange( TurnOnSpawner );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_7 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out)
        {
            Relay_TurnOff_1();
        }
    }

    /// <summary>
    /// Each SendMessage*Event_8 method builds a one-element array from EnableDoor and calls the
    /// matching send method with inToChildren true. Among them, only the enable variant is called,
    /// from Relay_OnMessageOn_6.
    /// </summary>
    void Relay_SendMessageOnEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_SendMessageOffEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_SendMessageToggleEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_SendMessageOneShotEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_SendMessageTriggerEnterEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_SendMessageTriggerLeaveEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    /// <summary>
    /// Called from Relay_OnMessageOn_6 right after the objective chain. It sends the enable event
    /// to EnableDoor and its children.
    /// </summary>
    void Relay_SendMessageEnableEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_SendMessageDisableEvent_8()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.EnableDoor != this.EnableDoor_previous || !m_RegisteredForEvents )
            {
                EnableDoor_previous = EnableDoor;
            }
            variableList.Add( EnableDoor );

            // populate the array
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8 = variableList.ToArray();

        }

        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_8.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_8, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_8);
    }

    void Relay_OnOut_10()
    {
    }

    void Relay_OffOut_10()
    {
    }

    void Relay_ToggleOut_10()
    {
    }

    /// <summary>
    /// Final step of the trigger path: passes a one-element array holding the current TurnOnBattle
    /// to TurnOn. It is called straight from Relay_In_29 if the delay reports AfterDelay at once,
    /// or later from Relay_DrivenDelay_29 during Update polling.
    /// </summary>
    void Relay_TurnOn_10()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.TurnOnBattle != this.TurnOnBattle_previous || !m_RegisteredForEvents )
            {
                TurnOnBattle_previous = TurnOnBattle;
            }
            variableList.Add( TurnOnBattle );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_10 = variableList.ToArray();

        }

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }

    void Relay_TurnOff_10()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.TurnOnBattle != this.TurnOnBattle_previous || !m_RegisteredForEvents )
            {
                TurnOnBattle_previous = TurnOnBattle;
            }
            variableList.Add( TurnOnBattle );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_10 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }

    void Relay_Toggle_10()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            // Object comparison
            if ( this.TurnOnBattle != this.TurnOnBattle_previous || !m_RegisteredForEvents )
            {
                TurnOnBattle_previous = TurnOnBattle;
            }
            variableList.Add( TurnOnBattle );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_10 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10);
    }

    void Relay_OnOut_26()
    {
    }

    void Relay_OffOut_26()
    {
    }

    void Relay_ToggleOut_26()
    {
    }

    /// <summary>
    /// Reached on trigger entry. It copies FirstDespawner into a new array, passes it to TurnOn,
    /// and starts the delay through Relay_In_29 only if the action's Out is true.
    /// </summary>
    void Relay_TurnOn_26()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.AddRange( FirstDespawner );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_26 = variableList.ToArray();

        }

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOn( logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
        // A false Out here means the delay never starts and TurnOnBattle is never passed to TurnOn
        // for this entry.
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Out)
        {
            Relay_In_29();
        }
    }

    /// <summary>
    /// Same target building and delay follow-up as Relay_TurnOn_26, but the targets go to TurnOff.
    /// </summary>
    void Relay_TurnOff_26()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.AddRange( FirstDespawner );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_26 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOff( logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Out)
        {
            Relay_In_29();
        }
    }

    /// <summary>
    /// Same target building and delay follow-up as Relay_TurnOn_26, but the targets go to Toggle.
    /// </summary>
    void Relay_Toggle_26()
    {
        {
            List<GameObject> variableList = new List<GameObject>();
            variableList.AddRange( FirstDespawner );

            // populate the array
            logic_uScriptAct_ToggleGameObject_Target_26 = variableList.ToArray();

        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Toggle( logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Out)
        {
            Relay_In_29();
        }
    }

    /// <summary>
    /// Starts the delay with Duration 2 and raises the polling flag, so Update calls
    /// Relay_DrivenDelay_29 from the next frame on. If AfterDelay is already true right after In,
    /// TurnOnBattle is passed to TurnOn here as well.
    /// </summary>
    void Relay_In_29()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_29.In(logic_uScriptAct_Delay_Duration_29);
        // The flag is raised after In and before the AfterDelay check, so polling begins even when
        // the delay reports done at once.
        logic_uScriptAct_Delay_DrivenDelay_29 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_29.AfterDelay == true ) 
        { 
            Relay_TurnOn_10(); 
        }
    }

    /// <summary>
    /// Stores DrivenDelay's return value as the polling flag, so the flag stays true only while
    /// that call keeps returning true. Relay_TurnOn_10 runs only on a frame where the return is
    /// true and AfterDelay is also true. Example: after a trigger entry with Duration 2, Update
    /// calls this each frame, fires TurnOnBattle on any frame where both checks hold, and stops
    /// once DrivenDelay returns false.
    /// </summary>
    void Relay_DrivenDelay_29()
    {
        logic_uScriptAct_Delay_DrivenDelay_29 = logic_uScriptAct_Delay_uScriptAct_Delay_29.DrivenDelay( );
        // When the stored return is false, the AND skips the AfterDelay check and Relay_TurnOn_10,
        // and Update stops polling.
        if ( logic_uScriptAct_Delay_DrivenDelay_29 == true && logic_uScriptAct_Delay_uScriptAct_Delay_29.AfterDelay == true ) 
        { 
            Relay_TurnOn_10(); 
        }
    }
}
