/*
 * Opens and closes a lift door by starting HOTween tweens when custom events are raised on
 * LiftGameObject. The event handler stores the event name, then two string checks route OPEN_DOOR
 * and CLOSE_DOOR. OPEN_DOOR goes on only while the door flag is false and the owner lies within
 * OpenDoorDistanceToLift of the lift; CLOSE_DOOR goes on only while the flag is true. Each tween
 * that starts flips local_IsDoorOpened_System_Boolean, the only state the two paths share. Start,
 * OnEnable and OnDisable keep the lift subscription in step, and the open path checks it again
 * before measuring.
 */
using UnityEngine;
[System.Serializable]
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
public class Lift_Door : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// While false, the next hook sync detaches from and reattaches to the lift even if
    /// LiftGameObject has not changed. OnDisable clears it; Start and OnEnable set it.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Name of the most recent custom event, written by Relay_OnCustomEvent_0 and read by both
    /// string compares.
    /// </summary>
    string local_1_System_String = string.Empty;
    /// <summary>
    /// Starts true, so the door counts as open: an OPEN_DOOR event is ignored until a CLOSE_DOOR
    /// event has started the close tween and cleared this flag.
    /// </summary>
    bool local_IsDoorOpened_System_Boolean = true;
    /// <summary>
    /// Object whose uScript_CustomEvent supplies the OPEN_DOOR and CLOSE_DOOR events, and whose
    /// position is measured against the owner before opening.
    /// </summary>
    public GameObject LiftGameObject;
    Vector3 local_ParentLocation_UnityEngine_Vector3 = new Vector3( 0.0f , 0.0f , 0.0f );
    Vector3 local_TargetLocation_UnityEngine_Vector3 = new Vector3( 0.0f , 0.0f , 0.0f );
    /// <summary>
    /// Largest distance at which OPEN_DOOR still opens the door; with 5.0, a measured distance of
    /// 4.9 or exactly 5.0 opens it and 5.1 does not.
    /// </summary>
    public float OpenDoorDistanceToLift = 5.0f;
    /// <summary>
    /// Object the handler is currently attached to. Comparing it with LiftGameObject shows when the
    /// field was reassigned and the handler must move.
    /// </summary>
    private GameObject LiftGameObject_previous;
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_2 = new uScriptCon_CompareString();
    string logic_uScriptCon_CompareString_A_2 = string.Empty;
    string logic_uScriptCon_CompareString_B_2 = "OPEN_DOOR";
    bool logic_uScriptCon_CompareString_Same_2 = true;
    bool logic_uScriptCon_CompareString_Different_2 = true;
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_3 = new uScriptCon_CompareString();
    string logic_uScriptCon_CompareString_A_3 = string.Empty;
    string logic_uScriptCon_CompareString_B_3 = "CLOSE_DOOR";
    bool logic_uScriptCon_CompareString_Same_3 = true;
    bool logic_uScriptCon_CompareString_Different_3 = true;
    /// <summary>
    /// The single component both tweens act on; the tween IDs below choose which animation runs on
    /// it.
    /// </summary>
    public HOTweenComponent OpenCloseDoor;
    uScriptAct_ToggleHOTween logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4 = new uScriptAct_ToggleHOTween( );
    Component[] logic_uScriptAct_ToggleHOTween_Target_4 = new Component[] {};
    string logic_uScriptAct_ToggleHOTween_TweenID_4 = "OPEN_DOOR";
    bool logic_uScriptAct_ToggleHOTween_Out_4 = true;
    /// <summary>
    /// Passed unchanged to every toggle call of this node.
    /// </summary>
    bool logic_uScriptAct_ToggleHOTween_Reset_4 = false;
    uScriptAct_ToggleHOTween logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5 = new uScriptAct_ToggleHOTween( );
    Component[] logic_uScriptAct_ToggleHOTween_Target_5 = new Component[] {};
    string logic_uScriptAct_ToggleHOTween_TweenID_5 = "CLOSE_DOOR";
    bool logic_uScriptAct_ToggleHOTween_Out_5 = true;
    bool logic_uScriptAct_ToggleHOTween_Reset_5 = false;
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8 = new uScriptAct_GetPositionAndRotation( );
    GameObject logic_uScriptAct_GetPositionAndRotation_Target_8 = default(GameObject);
    /// <summary>
    /// GetLocal is false for both position reads, so the lift and owner positions are taken the
    /// same way before the distance is computed.
    /// </summary>
    bool logic_uScriptAct_GetPositionAndRotation_GetLocal_8 = (bool)false;
    Vector3 logic_uScriptAct_GetPositionAndRotation_Position_8 = new Vector3( );
    Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_8 = new Quaternion( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_8 = new Vector3( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_8 = new Vector3( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_Up_8 = new Vector3( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_Right_8 = new Vector3( );
    bool logic_uScriptAct_GetPositionAndRotation_Out_8 = true;
    uScriptAct_GetVector3Distance logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_9 = new uScriptAct_GetVector3Distance( );
    Vector3 logic_uScriptAct_GetVector3Distance_A_9 = new Vector3( );
    Vector3 logic_uScriptAct_GetVector3Distance_B_9 = new Vector3( );
    float logic_uScriptAct_GetVector3Distance_Distance_9 = (float)0;
    bool logic_uScriptAct_GetVector3Distance_Out_9 = true;
    /// <summary>
    /// Distance from Relay_In_9, compared against OpenDoorDistanceToLift in Relay_In_16.
    /// </summary>
    float local_13_System_Single = (float)0;
    /// <summary>
    /// Owner whose position is measured. It is filled from parentGameObject only in SyncUnityHooks,
    /// so SetParent must run before Start for it to be set.
    /// </summary>
    GameObject owner_Connection_14 = null;
    uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12 = new uScriptAct_GetPositionAndRotation( );
    GameObject logic_uScriptAct_GetPositionAndRotation_Target_12 = default(GameObject);
    bool logic_uScriptAct_GetPositionAndRotation_GetLocal_12 = (bool)false;
    Vector3 logic_uScriptAct_GetPositionAndRotation_Position_12 = new Vector3( );
    Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_12 = new Quaternion( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_12 = new Vector3( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_12 = new Vector3( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_Up_12 = new Vector3( );
    Vector3 logic_uScriptAct_GetPositionAndRotation_Right_12 = new Vector3( );
    bool logic_uScriptAct_GetPositionAndRotation_Out_12 = true;
    uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_16 = new uScriptCon_CompareFloat();
    float logic_uScriptCon_CompareFloat_A_16 = (float)0;
    float logic_uScriptCon_CompareFloat_B_16 = (float)0;
    bool logic_uScriptCon_CompareFloat_GreaterThan_16 = true;
    bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_16 = true;
    bool logic_uScriptCon_CompareFloat_EqualTo_16 = true;
    bool logic_uScriptCon_CompareFloat_NotEqualTo_16 = true;
    bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_16 = true;
    bool logic_uScriptCon_CompareFloat_LessThan_16 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_18 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Target_18 = default(bool);
    bool logic_uScriptAct_SetBool_Out_18 = true;
    bool logic_uScriptAct_SetBool_SetTrue_18 = true;
    bool logic_uScriptAct_SetBool_SetFalse_18 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21 = new uScriptCon_CompareBool();
    bool logic_uScriptCon_CompareBool_Bool_21 = (bool)false;
    bool logic_uScriptCon_CompareBool_True_21 = true;
    bool logic_uScriptCon_CompareBool_False_21 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_23 = new uScriptCon_CompareBool();
    bool logic_uScriptCon_CompareBool_Bool_23 = (bool)false;
    bool logic_uScriptCon_CompareBool_True_23 = true;
    bool logic_uScriptCon_CompareBool_False_23 = true;
    /// <summary>
    /// Sender and name copied from the latest custom event before the graph runs.
    /// </summary>
    GameObject event_UnityEngine_GameObject_Sender_0 = default(GameObject);
    string event_UnityEngine_GameObject_EventName_0 = string.Empty;
    /// <summary>
    /// Runs from Start: moves the lift event handler to the current LiftGameObject when needed,
    /// then binds the owner object.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        // The block runs when the lift object changed or the graph is not registered yet;
        // otherwise the existing subscription is kept.
        if (LiftGameObject_previous != LiftGameObject || m_RegisteredForEvents == false)
        {
            if (null != LiftGameObject_previous)
            {
                uScript_CustomEvent component = LiftGameObject_previous.GetComponent<uScript_CustomEvent>();
                if (null != component)
                {
                    // Detaching before attaching keeps the handler from being added twice when the
                    // lift object is the same one, as on re-enable.
                    component.OnCustomEvent -= new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
                }
            }
            // Recorded before attaching, so a null LiftGameObject is also remembered and later
            // assignments are detected.
            LiftGameObject_previous = LiftGameObject;
            if (null != LiftGameObject)
            {
                uScript_CustomEvent component = LiftGameObject.GetComponent<uScript_CustomEvent>();
                if (null == component)
                {
                    // Adds the event component if the lift lacks one, so events raised through it
                    // later can reach this graph.
                    component = LiftGameObject.AddComponent<uScript_CustomEvent>();
                }
                if (null != component)
                {
                    component.OnCustomEvent += new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
                }
            }
        }
        // Rebinds the owner when it is still unset or while unregistered; afterwards it stays
        // fixed.
        if ( null == owner_Connection_14 || m_RegisteredForEvents == false )
        {
            owner_Connection_14 = parentGameObject;
        }
    }
    /// <summary>
    /// Runs from OnEnable: the same subscription logic as SyncUnityHooks, but it leaves the owner
    /// binding alone.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (LiftGameObject_previous != LiftGameObject || m_RegisteredForEvents == false)
        {
            if (null != LiftGameObject_previous)
            {
                uScript_CustomEvent component = LiftGameObject_previous.GetComponent<uScript_CustomEvent>();
                if (null != component)
                {
                    component.OnCustomEvent -= new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
                }
            }
            LiftGameObject_previous = LiftGameObject;
            if (null != LiftGameObject)
            {
                uScript_CustomEvent component = LiftGameObject.GetComponent<uScript_CustomEvent>();
                if (null == component)
                {
                    component = LiftGameObject.AddComponent<uScript_CustomEvent>();
                }
                if (null != component)
                {
                    component.OnCustomEvent += new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
                }
            }
        }
    }
    void SyncEventListeners()
    {
    }
    /// <summary>
    /// Stores the host GameObject, which SyncUnityHooks later uses as the owner, and passes it to
    /// every node.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_2.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_3.SetParent(g);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.SetParent(g);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8.SetParent(g);
        logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_9.SetParent(g);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12.SetParent(g);
        logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_16.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_23.SetParent(g);
    }
    /// <summary>
    /// Connects the output events of both toggle nodes to their relay methods; OnDestroy removes
    /// the same handlers.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.OnOut += new System.EventHandler( uScriptAct_ToggleHOTween_OnOut_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.OffOut += new System.EventHandler( uScriptAct_ToggleHOTween_OffOut_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.ToggleOut += new System.EventHandler( uScriptAct_ToggleHOTween_ToggleOut_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.Finished += new System.EventHandler( uScriptAct_ToggleHOTween_Finished_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.OnOut += new System.EventHandler( uScriptAct_ToggleHOTween_OnOut_5 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.OffOut += new System.EventHandler( uScriptAct_ToggleHOTween_OffOut_5 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.ToggleOut += new System.EventHandler( uScriptAct_ToggleHOTween_ToggleOut_5 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.Finished += new System.EventHandler( uScriptAct_ToggleHOTween_Finished_5 );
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
    /// Detaches from the lift and clears the flag, so OnEnable rebuilds the subscription from
    /// scratch.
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
    /// <summary>
    /// Entry point for every custom event on the lift: it copies the sender and name into fields,
    /// then runs the routing relay.
    /// </summary>
    void Instance_OnCustomEvent_0( object o, uScript_CustomEvent.CustomEventBoolArgs e )
    {
        event_UnityEngine_GameObject_Sender_0 = (GameObject)e.Sender;
        event_UnityEngine_GameObject_EventName_0 = (string)e.EventName;
        Relay_OnCustomEvent_0();
    }
    void uScriptAct_ToggleHOTween_OnOut_4( object o, System.EventArgs e )
    {
        Relay_OnOut_4();
    }
    void uScriptAct_ToggleHOTween_OffOut_4( object o, System.EventArgs e )
    {
        Relay_OffOut_4();
    }
    void uScriptAct_ToggleHOTween_ToggleOut_4( object o, System.EventArgs e )
    {
        Relay_ToggleOut_4();
    }
    void uScriptAct_ToggleHOTween_Finished_4( object o, System.EventArgs e )
    {
        Relay_Finished_4();
    }
    void uScriptAct_ToggleHOTween_OnOut_5( object o, System.EventArgs e )
    {
        Relay_OnOut_5();
    }
    void uScriptAct_ToggleHOTween_OffOut_5( object o, System.EventArgs e )
    {
        Relay_OffOut_5();
    }
    void uScriptAct_ToggleHOTween_ToggleOut_5( object o, System.EventArgs e )
    {
        Relay_ToggleOut_5();
    }
    void uScriptAct_ToggleHOTween_Finished_5( object o, System.EventArgs e )
    {
        Relay_Finished_5();
    }
    /// <summary>
    /// Removes the handlers Awake added to the two toggle nodes.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.OnOut -= new System.EventHandler( uScriptAct_ToggleHOTween_OnOut_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.OffOut -= new System.EventHandler( uScriptAct_ToggleHOTween_OffOut_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.ToggleOut -= new System.EventHandler( uScriptAct_ToggleHOTween_ToggleOut_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.Finished -= new System.EventHandler( uScriptAct_ToggleHOTween_Finished_4 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.OnOut -= new System.EventHandler( uScriptAct_ToggleHOTween_OnOut_5 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.OffOut -= new System.EventHandler( uScriptAct_ToggleHOTween_OffOut_5 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.ToggleOut -= new System.EventHandler( uScriptAct_ToggleHOTween_ToggleOut_5 );
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.Finished -= new System.EventHandler( uScriptAct_ToggleHOTween_Finished_5 );
    }
    /// <summary>
    /// Detaches from whatever uScript_CustomEvent the current LiftGameObject has; does nothing when
    /// the field is null or the component is absent.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != LiftGameObject)
        {
            uScript_CustomEvent component = LiftGameObject.GetComponent<uScript_CustomEvent>();
            if (null != component)
            {
                component.OnCustomEvent -= new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
            }
        }
    }
    /// <summary>
    /// Every event runs both checks in turn. One name cannot equal both constants, so at most one
    /// path goes on; any other name does nothing.
    /// </summary>
    void Relay_OnCustomEvent_0()
    {
        local_1_System_String = (string)(event_UnityEngine_GameObject_EventName_0);
        {
            Relay_In_2();
        }
        {
            Relay_In_3();
        }
    }
    /// <summary>
    /// If the event name matches OPEN_DOOR, the door-state check for opening follows.
    /// </summary>
    void Relay_In_2()
    {
        logic_uScriptCon_CompareString_A_2 = (string)(local_1_System_String);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_2.In(logic_uScriptCon_CompareString_A_2, logic_uScriptCon_CompareString_B_2);
        bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_2.Same;
        if ( test_0 == true )
        {
            Relay_In_21();
        }
    }
    /// <summary>
    /// If the event name matches CLOSE_DOOR, the door-state check for closing follows.
    /// </summary>
    void Relay_In_3()
    {
        logic_uScriptCon_CompareString_A_3 = (string)(local_1_System_String);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_3.In(logic_uScriptCon_CompareString_A_3, logic_uScriptCon_CompareString_B_3);
        bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_3.Same;
        if ( test_0 == true )
        {
            Relay_In_23();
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
    void Relay_Finished_4()
    {
    }
    /// <summary>
    /// Starts the OPEN_DOOR tween on OpenCloseDoor and, on success, marks the door open.
    /// </summary>
    void Relay_TurnOn_4()
    {
        {
            // The target array is rebuilt from OpenCloseDoor on each call, so a component assigned
            // in the inspector at run time is used.
            System.Collections.Generic.List<Component> Components = new System.Collections.Generic.List<Component>();
            Components.Add(OpenCloseDoor);
            logic_uScriptAct_ToggleHOTween_Target_4 = Components.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.TurnOn(logic_uScriptAct_ToggleHOTween_Target_4, logic_uScriptAct_ToggleHOTween_TweenID_4, logic_uScriptAct_ToggleHOTween_Reset_4);
        bool test_0 = logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.Out;
        // The flag flips as soon as the tween call reports Out, not when it finishes; the Finished
        // relay does nothing.
        if ( test_0 == true )
        {
            Relay_True_18();
        }
    }
    /// <summary>
    /// Like Relay_TurnOn_4 but calls TurnOff on the OPEN_DOOR tween; on success it still sets the
    /// flag to true.
    /// </summary>
    void Relay_TurnOff_4()
    {
        {
            System.Collections.Generic.List<Component> Components = new System.Collections.Generic.List<Component>();
            Components.Add(OpenCloseDoor);
            logic_uScriptAct_ToggleHOTween_Target_4 = Components.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.TurnOff(logic_uScriptAct_ToggleHOTween_Target_4, logic_uScriptAct_ToggleHOTween_TweenID_4, logic_uScriptAct_ToggleHOTween_Reset_4);
        bool test_0 = logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.Out;
        if ( test_0 == true )
        {
            Relay_True_18();
        }
    }
    /// <summary>
    /// Like Relay_TurnOn_4 but toggles the OPEN_DOOR tween; on success it still sets the flag to
    /// true.
    /// </summary>
    void Relay_Toggle_4()
    {
        {
            System.Collections.Generic.List<Component> Components = new System.Collections.Generic.List<Component>();
            Components.Add(OpenCloseDoor);
            logic_uScriptAct_ToggleHOTween_Target_4 = Components.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.Toggle(logic_uScriptAct_ToggleHOTween_Target_4, logic_uScriptAct_ToggleHOTween_TweenID_4, logic_uScriptAct_ToggleHOTween_Reset_4);
        bool test_0 = logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_4.Out;
        if ( test_0 == true )
        {
            Relay_True_18();
        }
    }
    void Relay_OnOut_5()
    {
    }
    void Relay_OffOut_5()
    {
    }
    void Relay_ToggleOut_5()
    {
    }
    void Relay_Finished_5()
    {
    }
    /// <summary>
    /// Starts the CLOSE_DOOR tween on OpenCloseDoor and, on success, sets the flag to false, which
    /// allows the next OPEN_DOOR.
    /// </summary>
    void Relay_TurnOn_5()
    {
        {
            System.Collections.Generic.List<Component> Components = new System.Collections.Generic.List<Component>();
            Components.Add(OpenCloseDoor);
            logic_uScriptAct_ToggleHOTween_Target_5 = Components.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.TurnOn(logic_uScriptAct_ToggleHOTween_Target_5, logic_uScriptAct_ToggleHOTween_TweenID_5, logic_uScriptAct_ToggleHOTween_Reset_5);
        bool test_0 = logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.Out;
        if ( test_0 == true )
        {
            Relay_False_18();
        }
    }
    /// <summary>
    /// Calls TurnOff on the CLOSE_DOOR tween; on success it sets the flag to false, like
    /// Relay_TurnOn_5.
    /// </summary>
    void Relay_TurnOff_5()
    {
        {
            System.Collections.Generic.List<Component> Components = new System.Collections.Generic.List<Component>();
            Components.Add(OpenCloseDoor);
            logic_uScriptAct_ToggleHOTween_Target_5 = Components.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.TurnOff(logic_uScriptAct_ToggleHOTween_Target_5, logic_uScriptAct_ToggleHOTween_TweenID_5, logic_uScriptAct_ToggleHOTween_Reset_5);
        bool test_0 = logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.Out;
        if ( test_0 == true )
        {
            Relay_False_18();
        }
    }
    /// <summary>
    /// Toggles the CLOSE_DOOR tween; on success it sets the flag to false.
    /// </summary>
    void Relay_Toggle_5()
    {
        {
            System.Collections.Generic.List<Component> Components = new System.Collections.Generic.List<Component>();
            Components.Add(OpenCloseDoor);
            logic_uScriptAct_ToggleHOTween_Target_5 = Components.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.Toggle(logic_uScriptAct_ToggleHOTween_Target_5, logic_uScriptAct_ToggleHOTween_TweenID_5, logic_uScriptAct_ToggleHOTween_Reset_5);
        bool test_0 = logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_5.Out;
        if ( test_0 == true )
        {
            Relay_False_18();
        }
    }
    /// <summary>
    /// First step of the open chain: lift position (this node), owner position (Relay_In_12),
    /// distance (Relay_In_9), then the threshold test (Relay_In_16).
    /// </summary>
    void Relay_In_8()
    {
        // Rechecks the subscription so a LiftGameObject reassigned since Start gets the handler
        // before its position is read.
        if (LiftGameObject_previous != LiftGameObject || m_RegisteredForEvents == false)
        {
            if (null != LiftGameObject_previous)
            {
                uScript_CustomEvent component = LiftGameObject_previous.GetComponent<uScript_CustomEvent>();
                if (null != component)
                {
                    component.OnCustomEvent -= new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
                }
            }
            LiftGameObject_previous = LiftGameObject;
            if (null != LiftGameObject)
            {
                uScript_CustomEvent component = LiftGameObject.GetComponent<uScript_CustomEvent>();
                if (null == component)
                {
                    component = LiftGameObject.AddComponent<uScript_CustomEvent>();
                }
                if (null != component)
                {
                    component.OnCustomEvent += new uScript_CustomEvent.uScriptEventHandler(Instance_OnCustomEvent_0);
                }
            }
        }
        // The lift's world position becomes the target location, the first point of the distance.
        logic_uScriptAct_GetPositionAndRotation_Target_8 = LiftGameObject;
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8.In(logic_uScriptAct_GetPositionAndRotation_Target_8, logic_uScriptAct_GetPositionAndRotation_GetLocal_8, out logic_uScriptAct_GetPositionAndRotation_Position_8, out logic_uScriptAct_GetPositionAndRotation_Rotation_8, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_8, out logic_uScriptAct_GetPositionAndRotation_Forward_8, out logic_uScriptAct_GetPositionAndRotation_Up_8, out logic_uScriptAct_GetPositionAndRotation_Right_8);
        local_TargetLocation_UnityEngine_Vector3 = (Vector3)(logic_uScriptAct_GetPositionAndRotation_Position_8);
        {
            bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_8.Out;
            if ( test_0 == true )
            {
                Relay_In_12();
            }
        }
    }
    /// <summary>
    /// Measures between the lift position and the owner position, both stored by the two previous
    /// nodes in the chain.
    /// </summary>
    void Relay_In_9()
    {
        logic_uScriptAct_GetVector3Distance_A_9 = (Vector3)(local_TargetLocation_UnityEngine_Vector3);
        logic_uScriptAct_GetVector3Distance_B_9 = (Vector3)(local_ParentLocation_UnityEngine_Vector3);
        logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_9.In(logic_uScriptAct_GetVector3Distance_A_9, logic_uScriptAct_GetVector3Distance_B_9, out logic_uScriptAct_GetVector3Distance_Distance_9);
        local_13_System_Single = (float)(logic_uScriptAct_GetVector3Distance_Distance_9);
        {
            bool test_0 = logic_uScriptAct_GetVector3Distance_uScriptAct_GetVector3Distance_9.Out;
            if ( test_0 == true )
            {
                Relay_In_16();
            }
        }
    }
    /// <summary>
    /// Reads the owner's position into the parent location, then goes on to the distance step.
    /// </summary>
    void Relay_In_12()
    {
        logic_uScriptAct_GetPositionAndRotation_Target_12 = (GameObject)(owner_Connection_14);
        logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12.In(logic_uScriptAct_GetPositionAndRotation_Target_12, logic_uScriptAct_GetPositionAndRotation_GetLocal_12, out logic_uScriptAct_GetPositionAndRotation_Position_12, out logic_uScriptAct_GetPositionAndRotation_Rotation_12, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_12, out logic_uScriptAct_GetPositionAndRotation_Forward_12, out logic_uScriptAct_GetPositionAndRotation_Up_12, out logic_uScriptAct_GetPositionAndRotation_Right_12);
        local_ParentLocation_UnityEngine_Vector3 = (Vector3)(logic_uScriptAct_GetPositionAndRotation_Position_12);
        {
            bool test_0 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_12.Out;
            if ( test_0 == true )
            {
                Relay_In_9();
            }
        }
    }
    /// <summary>
    /// Opens the door only when the measured distance is at most OpenDoorDistanceToLift.
    /// </summary>
    void Relay_In_16()
    {
        logic_uScriptCon_CompareFloat_A_16 = (float)(local_13_System_Single);
        logic_uScriptCon_CompareFloat_B_16 = (float)(OpenDoorDistanceToLift);
        logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_16.In(logic_uScriptCon_CompareFloat_A_16, logic_uScriptCon_CompareFloat_B_16);
        // LessThanOrEqualTo, so the boundary opens: with the default 5.0, a distance of exactly
        // 5.0 starts the OPEN_DOOR tween, while 5.01 leaves the door and flag unchanged.
        bool test_0 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_16.LessThanOrEqualTo;
        if ( test_0 == true )
        {
            Relay_TurnOn_4();
        }
    }
    /// <summary>
    /// Marks the door open through the SetBool node; this is the only place the flag becomes true.
    /// </summary>
    void Relay_True_18()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.True(out logic_uScriptAct_SetBool_Target_18);
        local_IsDoorOpened_System_Boolean = (bool)(logic_uScriptAct_SetBool_Target_18);
    }
    /// <summary>
    /// Marks the door closed; this is the only place the flag becomes false.
    /// </summary>
    void Relay_False_18()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_18.False(out logic_uScriptAct_SetBool_Target_18);
        local_IsDoorOpened_System_Boolean = (bool)(logic_uScriptAct_SetBool_Target_18);
    }
    /// <summary>
    /// Lets the open path go on only while the door is marked closed, so repeated OPEN_DOOR events
    /// do not restart the tween.
    /// </summary>
    void Relay_In_21()
    {
        logic_uScriptCon_CompareBool_Bool_21 = (bool)(local_IsDoorOpened_System_Boolean);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.In(logic_uScriptCon_CompareBool_Bool_21);
        bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_21.False;
        if ( test_0 == true )
        {
            Relay_In_8();
        }
    }
    /// <summary>
    /// Lets the close path go on only while the door is marked open; with the initial true, the
    /// first CLOSE_DOOR goes straight to the close tween.
    /// </summary>
    void Relay_In_23()
    {
        logic_uScriptCon_CompareBool_Bool_23 = (bool)(local_IsDoorOpened_System_Boolean);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_23.In(logic_uScriptCon_CompareBool_Bool_23);
        bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_23.True;
        if ( test_0 == true )
        {
            Relay_TurnOn_5();
        }
    }
}
