/*
 * Links a trigger object's uScript_BehaviorCustom events to a short, fixed sequence of node calls.
 * When something enters Trigger_Start, the script plays a speech line, switches off the Turn_Off
 * objects, sends a disable event to the Disable objects and calls Disable on a bullet-time node.
 * When the speech node later raises FinishedPlaying, objective AW01_P_Obj1 is set to InProgress.
 * Subscriptions to the trigger are made in OnEnable and Start. Trigger_Start_previous and
 * m_RegisteredForEvents guard them so they are not repeated, and OnDisable removes them. The node
 * events are hooked in Awake and unhooked in OnDestroy, and the Relay_ methods carry control
 * between nodes using the stored input fields as arguments.
 */
using System.Collections.Generic;
using UnityEngine;

[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW01_01 : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True once OnEnable or Start has subscribed to the trigger's events, and false again after
    /// OnDisable. Together with Trigger_Start_previous, it decides whether the hook methods must
    /// resubscribe.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    public GameObject Trigger_Start;
    /// <summary>
    /// Remembers the object whose component currently holds this script's handlers, so they can be
    /// taken off that object if Trigger_Start is reassigned.
    /// </summary>
    private GameObject Trigger_Start_previous = null;
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7;
    /// <summary>
    /// Receives the duration that the speech node returns through its out parameter in Relay_In_7.
    /// </summary>
    float logic_uScriptAct_PlaySpeech_SpeechDuration_7;
    /// <summary>
    /// Nothing in this class assigns this field, so the TimesToTrigger value copied onto the
    /// trigger component is the int default, 0.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_1;
    /// <summary>
    /// Every trigger-component handler overwrites this with the event's GameObject before running
    /// the matching relay.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_1;
    /// <summary>
    /// The send-event relays copy these objects and pass them to the send-event node with
    /// inToChildren set to true.
    /// </summary>
    public GameObject[] Disable = new GameObject[] { };
    /// <summary>
    /// Relay_TurnOn_5, Relay_TurnOff_5 and Relay_Toggle_5 copy these objects into the toggle node's
    /// target array.
    /// </summary>
    public GameObject[] Turn_Off = new GameObject[] { };

    /// <summary>
    /// Objective node with fixed inputs: Relay_In_0 passes ID AW01_P_Obj1, state InProgress and
    /// activate-first-helper true, and none of these are changed anywhere here.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj1;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = (bool)true;
    bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    /// <summary>
    /// The target array is rebuilt from Disable on every send relay, so this empty initial array
    /// only matters before the first send.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] { };
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool)true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
    /// <summary>
    /// Target array rebuilt from Turn_Off on every toggle relay call; DeactivateChildren is always
    /// passed as true.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[] { };
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech ID handed unchanged to the speech node's In call.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA01_001";
    bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15 = new uScriptAct_BulletTime( );
    /// <summary>
    /// The same Duration value is passed to every bullet-time call; how the node treats it is
    /// decided inside the node.
    /// </summary>
    float logic_uScriptAct_BulletTime_Duration_15 = (float)-1;
    bool logic_uScriptAct_BulletTime_Out_15 = true;


    /// <summary>
    /// Subscribes this script to Trigger_Start's uScript_BehaviorCustom events and moves the
    /// subscription when the trigger object changes. Worked case: if OnEnable runs before Start,
    /// OnEnable subscribes while the flag is false and then sets it. Start then finds previous
    /// equal to Trigger_Start with the flag true, and does nothing. If Trigger_Start is switched
    /// from object A to object B between calls, the handlers come off A's component and go onto
    /// B's.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        //if we have already registered for events, and our trigger hasn't changed, don't change the event registration.
        if ((Trigger_Start_previous != Trigger_Start || !m_RegisteredForEvents))
        {
            // Removing handlers before adding them keeps each handler attached at most once, even
            // when the same object is registered again after OnDisable. Removing a delegate that
            // is not attached leaves the event unchanged.
            if (null != Trigger_Start_previous)
            {
                uScript_BehaviorCustom previous_BehaviorCustom = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != previous_BehaviorCustom)
                {
                    //remove any entries that we added.

                    previous_BehaviorCustom.OnMessageOn -= Instance_OnMessageOn_1;
                    previous_BehaviorCustom.OnMessageOff -= Instance_OnMessageOff_1;
                    previous_BehaviorCustom.OnMessageToggle -= Instance_OnMessageToggle_1;
                    previous_BehaviorCustom.OnMessageOneShot -= Instance_OnMessageOneShot_1;
                    previous_BehaviorCustom.OnTriggerEnter -= Instance_OnTriggerEnter_1;
                    previous_BehaviorCustom.OnTriggerLeave -= Instance_OnTriggerLeave_1;
                    previous_BehaviorCustom.OnEnable -= Instance_OnEnable_1;
                    previous_BehaviorCustom.OnDisable -= Instance_OnDisable_1;
                }
            }

            //keep track of the old game object, always.
            Trigger_Start_previous = Trigger_Start;

            // With a null Trigger_Start, the script stays unsubscribed. Previous is now null, so a
            // later call that finds a trigger has nothing to remove.
            if (null != Trigger_Start)
            {
                // Adds the component when it is missing so the trigger object can raise these
                // events at all.
                uScript_BehaviorCustom instance_BehaviorCustom1 = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance_BehaviorCustom1)
                    instance_BehaviorCustom1 = Trigger_Start.AddComponent<uScript_BehaviorCustom>();

                if (null != instance_BehaviorCustom1)
                {
                    // Pushed on every registration, overwriting whatever TimesToTrigger the
                    // component held.
                    instance_BehaviorCustom1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                // This lookup finds the component that was found or added just above, so both
                // steps act on the same instance.
                uScript_BehaviorCustom instance_BehaviorCustom2 = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance_BehaviorCustom2)
                    instance_BehaviorCustom2 = Trigger_Start.AddComponent<uScript_BehaviorCustom>();

                if (null != instance_BehaviorCustom2)
                {

                    instance_BehaviorCustom2.OnMessageOn += Instance_OnMessageOn_1;
                    instance_BehaviorCustom2.OnMessageOff += Instance_OnMessageOff_1;
                    instance_BehaviorCustom2.OnMessageToggle += Instance_OnMessageToggle_1;
                    instance_BehaviorCustom2.OnMessageOneShot += Instance_OnMessageOneShot_1;
                    instance_BehaviorCustom2.OnTriggerEnter += Instance_OnTriggerEnter_1;
                    instance_BehaviorCustom2.OnTriggerLeave += Instance_OnTriggerLeave_1;
                    instance_BehaviorCustom2.OnEnable += Instance_OnEnable_1;
                    instance_BehaviorCustom2.OnDisable += Instance_OnDisable_1;
                }
            }
        }
    }

    /// <summary>
    /// Performs the same steps as SyncUnityHooks and is called from OnEnable. Because both methods
    /// share the guard, whichever runs first after enabling does the subscription and the other
    /// finds nothing to change.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        //if we have already registered for events, and our trigger hasn't changed, don't change the event registration.
        if ((Trigger_Start_previous != Trigger_Start || !m_RegisteredForEvents))
        {
            if (null != Trigger_Start_previous)
            {
                uScript_BehaviorCustom previous_BehaviorCustom = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != previous_BehaviorCustom)
                {
                    //remove any entries that we added.

                    previous_BehaviorCustom.OnMessageOn -= Instance_OnMessageOn_1;
                    previous_BehaviorCustom.OnMessageOff -= Instance_OnMessageOff_1;
                    previous_BehaviorCustom.OnMessageToggle -= Instance_OnMessageToggle_1;
                    previous_BehaviorCustom.OnMessageOneShot -= Instance_OnMessageOneShot_1;
                    previous_BehaviorCustom.OnTriggerEnter -= Instance_OnTriggerEnter_1;
                    previous_BehaviorCustom.OnTriggerLeave -= Instance_OnTriggerLeave_1;
                    previous_BehaviorCustom.OnEnable -= Instance_OnEnable_1;
                    previous_BehaviorCustom.OnDisable -= Instance_OnDisable_1;
                }
            }

            //keep track of the old game object, always.
            Trigger_Start_previous = Trigger_Start;

            if (null != Trigger_Start)
            {
                uScript_BehaviorCustom instance_BehaviorCustom1 = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance_BehaviorCustom1)
                    instance_BehaviorCustom1 = Trigger_Start.AddComponent<uScript_BehaviorCustom>();

                if (null != instance_BehaviorCustom1)
                {
                    instance_BehaviorCustom1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                uScript_BehaviorCustom instance_BehaviorCustom2 = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance_BehaviorCustom2)
                    instance_BehaviorCustom2 = Trigger_Start.AddComponent<uScript_BehaviorCustom>();

                if (null != instance_BehaviorCustom2)
                {

                    instance_BehaviorCustom2.OnMessageOn += Instance_OnMessageOn_1;
                    instance_BehaviorCustom2.OnMessageOff += Instance_OnMessageOff_1;
                    instance_BehaviorCustom2.OnMessageToggle += Instance_OnMessageToggle_1;
                    instance_BehaviorCustom2.OnMessageOneShot += Instance_OnMessageOneShot_1;
                    instance_BehaviorCustom2.OnTriggerEnter += Instance_OnTriggerEnter_1;
                    instance_BehaviorCustom2.OnTriggerLeave += Instance_OnTriggerLeave_1;
                    instance_BehaviorCustom2.OnEnable += Instance_OnEnable_1;
                    instance_BehaviorCustom2.OnDisable += Instance_OnDisable_1;
                }
            }
        }
    }

    /// <summary>
    /// Empty, so the calls from the hook methods and from Update have no effect.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Stores g and hands the same object to all five nodes, so they share one parent.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.SetParent(g);
    }
    /// <summary>
    /// Hooks the toggle node's three output events and the speech node's FinishedPlaying once per
    /// instance. The FinishedPlaying hook is what links the end of the speech to the objective
    /// update.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
    }

    public void Start()
    {
        SyncUnityHooks();
        // Setting the flag after the call means later calls skip the work until OnDisable clears
        // it or Trigger_Start changes.
        m_RegisteredForEvents = true;
    }
    public void OnEnable()
    {
        RegisterForUnityHooks();
        // Marks the subscription as done so that a following Start call finds nothing to change.
        m_RegisteredForEvents = true;
    }

    public void OnDisable()
    {
        // Clearing the flag forces the next OnEnable to resubscribe, even though
        // Trigger_Start_previous still matches Trigger_Start.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        // Only the empty SyncEventListeners runs here, so nothing happens per frame.
        SyncEventListeners();
    }

    /// <summary>
    /// The eight handlers below follow one pattern: store the event's GameObject, then run the
    /// relay with the same event name. Of those relays, only the trigger-enter one has a body.
    /// </summary>
    void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOn_1();
    }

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
    /// Removal with freshly created delegates works because delegate equality compares the target
    /// and the method, so these match the ones added in Awake.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
    }

    /// <summary>
    /// Works on the current Trigger_Start rather than Trigger_Start_previous. If that object is
    /// null or has no component, nothing is removed.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != Trigger_Start)
        {
            uScript_BehaviorCustom instance_BehaviorCustom = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
            if (null != instance_BehaviorCustom)
            {

                instance_BehaviorCustom.OnMessageOn -= Instance_OnMessageOn_1;
                instance_BehaviorCustom.OnMessageOff -= Instance_OnMessageOff_1;
                instance_BehaviorCustom.OnMessageToggle -= Instance_OnMessageToggle_1;
                instance_BehaviorCustom.OnMessageOneShot -= Instance_OnMessageOneShot_1;
                instance_BehaviorCustom.OnTriggerEnter -= Instance_OnTriggerEnter_1;
                instance_BehaviorCustom.OnTriggerLeave -= Instance_OnTriggerLeave_1;
                instance_BehaviorCustom.OnEnable -= Instance_OnEnable_1;
                instance_BehaviorCustom.OnDisable -= Instance_OnDisable_1;
            }
        }
    }
    /// <summary>
    /// The toggle node's outputs forward to relays that have empty bodies, so nothing follows a
    /// toggle.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
    {
        Relay_OnOut_5();
    }

    void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
    {
        Relay_OffOut_5();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
    {
        Relay_ToggleOut_5();
    }

    /// <summary>
    /// Runs when the speech node raises FinishedPlaying and continues the graph from there.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }


    /// <summary>
    /// Sets the objective using the three fixed input fields.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }

    void Relay_OnMessageOn_1()
    {
    }

    void Relay_OnMessageOff_1()
    {
    }

    void Relay_OnMessageToggle_1()
    {
    }

    void Relay_OnMessageOneShot_1()
    {
    }

    /// <summary>
    /// The only relay that starts work from the trigger. Relay_In_7 starts the speech first, then
    /// the Turn_Off objects are switched off, the disable event goes to the Disable objects, and
    /// the bullet-time node's Disable is called. These three calls follow as soon as Relay_In_7
    /// returns, while the objective update waits for FinishedPlaying.
    /// </summary>
    void Relay_OnTriggerEnter_1()
    {
        Relay_In_7();
        Relay_TurnOff_5();
        Relay_SendMessageDisableEvent_3();
        Relay_Disable_15();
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
    /// Each send relay copies Disable into a new list and then an array. The node therefore
    /// receives a fresh array reflecting Disable at call time. For example, a Disable holding two
    /// objects gives a two-element array sent with inToChildren true, and an empty Disable gives an
    /// empty array.
    /// </summary>
    void Relay_SendMessageOnEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Same fresh copy of Disable, passed to SendMessageOffEvent.
    /// </summary>
    void Relay_SendMessageOffEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Same fresh copy of Disable, passed to SendMessageToggleEvent.
    /// </summary>
    void Relay_SendMessageToggleEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Same fresh copy of Disable, passed to SendMessageOneShotEvent.
    /// </summary>
    void Relay_SendMessageOneShotEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Same fresh copy of Disable, passed to SendMessageTriggerEnterEvent.
    /// </summary>
    void Relay_SendMessageTriggerEnterEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Same fresh copy of Disable, passed to SendMessageTriggerLeaveEvent.
    /// </summary>
    void Relay_SendMessageTriggerLeaveEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Same fresh copy of Disable, passed to SendMessageEnableEvent.
    /// </summary>
    void Relay_SendMessageEnableEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Reached from the trigger-enter relay; copies Disable afresh before calling
    /// SendMessageDisableEvent.
    /// </summary>
    void Relay_SendMessageDisableEvent_3()
    {
        List<GameObject> logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l = new List<GameObject>();
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.AddRange(Disable);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3_l.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
    }

    /// <summary>
    /// Empty continuation of the toggle node's OnOut output.
    /// </summary>
    void Relay_OnOut_5()
    {
    }

    void Relay_OffOut_5()
    {
    }

    void Relay_ToggleOut_5()
    {
    }

    /// <summary>
    /// Copies Turn_Off into a fresh array in the same way as the send relays, then calls TurnOn
    /// with DeactivateChildren true.
    /// </summary>
    void Relay_TurnOn_5()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Target_5_l = new List<GameObject>();
        logic_uScriptAct_ToggleGameObject_Target_5_l.AddRange(Turn_Off);
        logic_uScriptAct_ToggleGameObject_Target_5 = logic_uScriptAct_ToggleGameObject_Target_5_l.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }

    /// <summary>
    /// Reached from the trigger-enter relay; copies Turn_Off afresh before calling TurnOff.
    /// </summary>
    void Relay_TurnOff_5()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Target_5_l = new List<GameObject>();
        logic_uScriptAct_ToggleGameObject_Target_5_l.AddRange(Turn_Off);
        logic_uScriptAct_ToggleGameObject_Target_5 = logic_uScriptAct_ToggleGameObject_Target_5_l.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }

    /// <summary>
    /// Copies Turn_Off afresh before calling Toggle.
    /// </summary>
    void Relay_Toggle_5()
    {
        List<GameObject> logic_uScriptAct_ToggleGameObject_Target_5_l = new List<GameObject>();
        logic_uScriptAct_ToggleGameObject_Target_5_l.AddRange(Turn_Off);
        logic_uScriptAct_ToggleGameObject_Target_5 = logic_uScriptAct_ToggleGameObject_Target_5_l.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
    }

    /// <summary>
    /// Links the end of the speech to the objective update, so the objective changes only after
    /// FinishedPlaying is raised.
    /// </summary>
    void Relay_FinishedPlaying_7()
    {
        Relay_In_0();
    }

    /// <summary>
    /// Passes the speech ID and the play-from object; the node's out value is stored in the
    /// duration field.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }

    /// <summary>
    /// All four bullet-time relays pass the same Duration. Relay_Disable_15 is the one reached from
    /// the trigger-enter relay.
    /// </summary>
    void Relay_Activate_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Activate(logic_uScriptAct_BulletTime_Duration_15);
    }

    void Relay_Deactivate_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Deactivate(logic_uScriptAct_BulletTime_Duration_15);
    }

    void Relay_Enable_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Enable(logic_uScriptAct_BulletTime_Duration_15);
    }

    /// <summary>
    /// Final step of the trigger-enter sequence; it runs after the speech, toggle and send-event
    /// calls have returned.
    /// </summary>
    void Relay_Disable_15()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_15.Disable(logic_uScriptAct_BulletTime_Duration_15);
    }
}
