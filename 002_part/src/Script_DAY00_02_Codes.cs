/*
 * Runs one scripted sequence on a host GameObject. When the parent object's uScript_BehaviorCustom
 * raises its one-shot message, objective DAY00_P_Obj1 is marked Finished and speech DAY00_003
 * plays. When that speech ends, speech DAY00_002.W starts and DAY00_P_Obj2 is set InProgress, then
 * an enable event goes to every OpenDoor1 object and every TurnOnZombies object is turned on. The
 * action nodes are fields created once and fed their inputs from sibling fields, and each step
 * runs only if the previous node's Out property is true. SetParent must run before Start, because
 * Start hooks the behaviour events on whatever parent was stored.
 */
using System;
using System.Collections.Generic;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_DAY00_02_Codes : uScriptLogic
{
    /// <summary>
    /// Host object handed in by SetParent. SyncUnityHooks copies it into owner_Connection_1 and
    /// hooks that object's events, so a null parent leaves the sequence unhooked.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true by Start and OnEnable and false by OnDisable. RegisterForUnityHooks does nothing
    /// while it is true, and SyncUnityHooks rehooks whenever it is false.
    /// </summary>
    private bool m_RegisteredForEvents;

    /// <summary>
    /// Object whose uScript_BehaviorCustom events are hooked. It stays null until SyncUnityHooks
    /// first runs, so RegisterForUnityHooks does nothing before Start.
    /// </summary>
    UnityEngine.GameObject owner_Connection_1;
    /// <summary>
    /// Never assigned here, so both objective updates pass false as their ActivateFirstHelper
    /// input.
    /// </summary>
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3;
    /// <summary>
    /// The PlayFrom fields are never assigned, so both speeches get a null PlayFrom object. The
    /// SpeechDuration fields receive the out value of each PlaySpeech.In call.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_4;
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5;
    float logic_uScriptAct_PlaySpeech_SpeechDuration_5;
    /// <summary>
    /// Copied into the behaviour component's TimesToTrigger each time the events are hooked.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_0 = (int)0;
    /// <summary>
    /// Holds the GameObject from the most recent behaviour event before its relay runs. Each event
    /// overwrites it and nothing clears it.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = default(UnityEngine.GameObject);
    /// <summary>
    /// Set in the inspector or through Script_DAY00_02_Codes_Component. Each relay copies the
    /// current contents when it runs, so changes made before the sequence reaches that step take
    /// effect. List.AddRange throws on a null array, so these must stay non-null; the default is
    /// empty.
    /// </summary>
    public UnityEngine.GameObject[] OpenDoor1 = new UnityEngine.GameObject[] {};
    public UnityEngine.GameObject[] TurnOnZombies = new UnityEngine.GameObject[] {};

    /// <summary>
    /// First step: marks DAY00_P_Obj1 Finished. The Out fields start true, but the relays read each
    /// node's own Out property, not these fields.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj1;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_2 = true;
    /// <summary>
    /// Runs after the first speech ends and sets DAY00_P_Obj2 to InProgress.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.DAY00_P_Obj2;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_Out_3 = true;
    /// <summary>
    /// Node 4's FinishedPlaying event drives the rest of the sequence. Node 5's FinishedPlaying
    /// leads to an empty relay.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY00_003";
    bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY00_002.W";
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    /// <summary>
    /// Sends a behaviour event to the OpenDoor1 objects with inToChildren passed as true. The
    /// inTarget array is replaced by a fresh copy on every send relay.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11 = new uScriptAct_SendBehaviorEventToTarget( );
    UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_11 = true;
    /// <summary>
    /// Switches the TurnOnZombies objects. DeactivateChildren is passed as true to every TurnOn,
    /// TurnOff and Toggle call.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_15 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_15 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_15 = true;

    /// <summary>
    /// Called from Start. It rehooks when no owner is set or the flag says hooks are off. It adopts
    /// parentGameObject as owner, adds a uScript_BehaviorCustom if the object has none, then
    /// subscribes all eight handlers. The second GetComponent finds the component the first lookup
    /// found or added, so at most one is added. With Unity's Awake, OnEnable, Start order, OnEnable
    /// has already set the flag true while owner_Connection_1 is still null, so the first
    /// subscription happens here.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        if(null == owner_Connection_1 || m_RegisteredForEvents == false)
        {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1)
            {
                uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if(null == component1)
                {
                    component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component1)
                {
                    component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }

                uScript_BehaviorCustom component2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if(null == component2)
                {
                    component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component2)
                {
                    component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                    component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                    component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                    component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                    component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                    component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                    component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                    component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
                }
            }
        }
    }

    /// <summary>
    /// Called from OnEnable. It acts only once an owner exists and hooks are off, which is a
    /// re-enable after OnDisable. On the first OnEnable, owner_Connection_1 is still null and
    /// nothing is hooked.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if(m_RegisteredForEvents == false && null != owner_Connection_1)
        {
            uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null == component1)
            {
                component1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component1)
            {
                component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
            }

            uScript_BehaviorCustom component2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if(null == component2)
            {
                component2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
            }
            if (null != component2)
            {
                component2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                component2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                component2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                component2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                component2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                component2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                component2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                component2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }

    /// <summary>
    /// Has an empty body, so the calls from Update and from both hook methods do nothing.
    /// </summary>
    void SyncEventListeners()
    {
    }

    /// <summary>
    /// Removes the eight handlers from the owner's component. Removing a newly built delegate works
    /// because C# delegate equality compares target and method. The owner is kept, so a later
    /// OnEnable can rehook it.
    /// </summary>
    void UnregisterEventListeners()
    {
        if(null != owner_Connection_1)
        {
            uScript_BehaviorCustom component1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component1)
            {
                component1.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
                component1.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
                component1.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
                component1.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
                component1.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
                component1.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
                component1.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
                component1.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
            }
        }
    }

    /// <summary>
    /// Stores the host for later hooking and passes it to every action node. The component calls
    /// this in its Awake, right after Awake here.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.SetParent(g);
    }

    /// <summary>
    /// Subscribes to both speech nodes' completion events and the toggle node's three outputs.
    /// OnDestroy removes the same five handlers.
    /// </summary>
    public void Awake()
    {

        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_15 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_15 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_15 );
    }

    /// <summary>
    /// The flag is set true afterwards even if the parent was null and nothing got hooked.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// The flag becomes true even when nothing was hooked, as on the first enable before Start.
    /// SyncUnityHooks still hooks then, because the owner is null.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Clearing the flag lets the next OnEnable rehook the stored owner.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        SyncEventListeners();
    }

    public void OnDestroy()
    {

        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_15 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_15 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_15 );
    }

    /// <summary>
    /// Each behaviour event handler stores the event's GameObject and forwards to its relay. Of the
    /// eight relays, only the one-shot relay has a body.
    /// </summary>
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOn_0();
    }

    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOff_0();
    }

    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageToggle_0();
    }

    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOneShot_0();
    }

    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerEnter_0();
    }

    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerLeave_0();
    }

    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnable_0();
    }

    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnDisable_0();
    }

    /// <summary>
    /// Node events are forwarded to relays. Only FinishedPlaying_4 leads further; the relays for
    /// speech 5 and for the toggle outputs are empty.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }

    void uScriptAct_ToggleGameObject_OnOut_15(object o, System.EventArgs e)
    {
        Relay_OnOut_15();
    }

    void uScriptAct_ToggleGameObject_OffOut_15(object o, System.EventArgs e)
    {
        Relay_OffOut_15();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_15(object o, System.EventArgs e)
    {
        Relay_ToggleOut_15();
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

    /// <summary>
    /// Entry point of the sequence: a one-shot message on the owner starts the first objective
    /// update. Nothing in this class stops a later one-shot message from running the chain again.
    /// </summary>
    void Relay_OnMessageOneShot_0()
    {
        Relay_In_2();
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
    /// Marks DAY00_P_Obj1 Finished and, if the node reports Out, starts speech DAY00_003. Out is
    /// read right after In, so only a value the node sets during In counts.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
        if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out )
        {
            Relay_In_4();
        }
    }

    /// <summary>
    /// Sets DAY00_P_Obj2 InProgress and, on Out, sends the enable event to the OpenDoor1 objects.
    /// </summary>
    void Relay_In_3()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
        if ( logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out )
        {
            Relay_SendMessageEnableEvent_11();
        }
    }

    /// <summary>
    /// Runs when speech DAY00_003 ends. Speech DAY00_002.W starts, and the second objective is
    /// updated in the same call. The door event and TurnOn therefore follow without waiting for
    /// DAY00_002.W to finish.
    /// </summary>
    void Relay_FinishedPlaying_4()
    {
        Relay_In_5();
        Relay_In_3();
    }

    /// <summary>
    /// The chain does not use the reported duration. Progress depends on the FinishedPlaying event
    /// instead.
    /// </summary>
    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }

    void Relay_FinishedPlaying_5()
    {
    }

    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }

    /// <summary>
    /// Each send relay builds a new target array from OpenDoor1, so an empty OpenDoor1 passes an
    /// empty array. It then calls the matching send method and turns on TurnOnZombies when the
    /// node's Out is true. Only the enable variant is called from this class, by Relay_In_3.
    /// </summary>
    void Relay_SendMessageOnEvent_11()
    {
        // Going through a List and ToArray gives the node a fresh array each time rather than the
        // public OpenDoor1 array itself.
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_SendMessageOffEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_SendMessageToggleEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_SendMessageOneShotEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_SendMessageTriggerEnterEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_SendMessageTriggerLeaveEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    /// <summary>
    /// Reached from Relay_In_3 after the second objective update. This is the path that ends with
    /// the TurnOnZombies objects turned on.
    /// </summary>
    void Relay_SendMessageEnableEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_SendMessageDisableEvent_11()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.AddRange(OpenDoor1);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11 = _logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11.ToArray( );
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_11, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_11);
        //if event output fires
        if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_11.Out )
        {
            Relay_TurnOn_15();
        }
    }

    void Relay_OnOut_15()
    {
    }

    void Relay_OffOut_15()
    {
    }

    void Relay_ToggleOut_15()
    {
    }

    /// <summary>
    /// Copies TurnOnZombies into a new array and turns those objects on with DeactivateChildren
    /// true. Every send relay calls this when the send node's Out is true.
    /// </summary>
    void Relay_TurnOn_15()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_ToggleGameObject_Target_15 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_ToggleGameObject_Target_15.AddRange(TurnOnZombies);
         logic_uScriptAct_ToggleGameObject_Target_15 = _logic_uScriptAct_ToggleGameObject_Target_15.ToArray( );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.TurnOn(logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
    }

    /// <summary>
    /// TurnOff and Toggle build the same target array from TurnOnZombies and differ only in the
    /// node method they call.
    /// </summary>
    void Relay_TurnOff_15()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_ToggleGameObject_Target_15 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_ToggleGameObject_Target_15.AddRange(TurnOnZombies);
         logic_uScriptAct_ToggleGameObject_Target_15 = _logic_uScriptAct_ToggleGameObject_Target_15.ToArray( );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.TurnOff(logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
    }

    void Relay_Toggle_15()
    {
        System.Collections.Generic.List<UnityEngine.GameObject>_logic_uScriptAct_ToggleGameObject_Target_15 = new System.Collections.Generic.List< UnityEngine.GameObject>();
_logic_uScriptAct_ToggleGameObject_Target_15.AddRange(TurnOnZombies);
         logic_uScriptAct_ToggleGameObject_Target_15 = _logic_uScriptAct_ToggleGameObject_Target_15.ToArray( );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_15.Toggle(logic_uScriptAct_ToggleGameObject_Target_15, logic_uScriptAct_ToggleGameObject_DeactivateChildren_15);
    }
}
