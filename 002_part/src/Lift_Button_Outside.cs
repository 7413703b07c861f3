/*
 * While an object on the player layer is inside TriggerArea, the use-button node is told so, with
 * that object as player and Button as target, and leaving the trigger tells it the player is
 * outside. The trigger handlers are attached to TriggerArea in OnEnable and Start and detached in
 * OnDisable. The ButtonPressed handler lives from Awake to OnDestroy. The object that enters or
 * leaves reaches the relays through one shared field.
 */
using UnityEngine;

/// <summary>
/// Call button outside a lift: while the player is inside TriggerArea the use button is handled
/// against Button; a press sends the custom event "OPEN_DOOR" (value LiftTarget) to Lift, the event
/// a Lift_Door listening on that lift opens on.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Lift_Button_Outside : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    public GameObject LiftTarget;
    public GameObject TriggerArea;
    /// <summary>
    /// Holds the object the trigger handlers were last attached to, so SyncUnityHooks can detach
    /// them from it when TriggerArea changes.
    /// </summary>
    private GameObject TriggerArea_previous = null;
    public GameObject Button;
    public GameObject Lift;
    /// <summary>
    /// Left at its default and copied to the trigger component on every bind.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_0;
    /// <summary>
    /// Only the player's layer enters this trigger.
    /// </summary>
    PhysX.LayerMask event_UnityEngine_GameObject_LayerMask_0 = PhysX.LayerMask.Player;
    /// <summary>
    /// Set by each enter or exit handler just before its relay runs, and read there as the player;
    /// it keeps the last instigator between events.
    /// </summary>
    GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);

    uScriptAct_HandleUseButton logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_1 = new uScriptAct_HandleUseButton( );
    GameObject logic_uScriptAct_HandleUseButton_Player_1 = default(GameObject);
    GameObject logic_uScriptAct_HandleUseButton_Target_1 = default(GameObject);
    /// <summary>
    /// Passed unchanged to both Inside and Outside; nothing in this graph sets it false.
    /// </summary>
    bool logic_uScriptAct_HandleUseButton_TargetEnabled_1 = (bool)true;
    bool logic_uScriptAct_HandleUseButton_Out_1 = true;
    uScriptAct_SendCustomEventGameObjectToTarget logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_2 = new uScriptAct_SendCustomEventGameObjectToTarget( );
    string logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_2 = "OPEN_DOOR";
    GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_2 = default(GameObject);
    GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_2 = default(GameObject);
    /// <summary>
    /// Never assigned here, so the custom event goes out with a null sender.
    /// </summary>
    GameObject logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_2 = default(GameObject);
    bool logic_uScriptAct_SendCustomEventGameObjectToTarget_Out_2 = true;

    /// <summary>
    /// Moves the trigger handlers onto the current TriggerArea, adding the trigger event component
    /// when it is missing.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // OnEnable runs before Start, so the first OnEnable attaches while the flag is false, and
        // Start then finds the same area with the flag true and adds nothing. After a disable the
        // flag is false again, and the next OnEnable detaches from the previous area before
        // attaching, which keeps handlers from being added twice.
        if (TriggerArea_previous != TriggerArea || !m_RegisteredForEvents)
        {
            if (null != TriggerArea_previous)
            {
                uScript_TriggersCustom previous = TriggerArea_previous.GetComponent<uScript_TriggersCustom>();
                if (null != previous)
                {
                    previous.OnEnterTrigger -= Instance_OnEnterTrigger_0;
                    previous.OnExitTrigger -= Instance_OnExitTrigger_0;
                }
            }
            TriggerArea_previous = TriggerArea;
            if (null != TriggerArea)
            {
                uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
                if (null == component)
                    component = TriggerArea.AddComponent<uScript_TriggersCustom>();
                if (null != component)
                {
                    // These settings are pushed onto the component at each bind, overwriting what
                    // it had.
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                    component.LayerMask = event_UnityEngine_GameObject_LayerMask_0;
                    component.OnEnterTrigger += Instance_OnEnterTrigger_0;
                    component.OnExitTrigger += Instance_OnExitTrigger_0;
                }
            }
        }
    }

    private void RegisterForUnityHooks()
    {
        SyncUnityHooks();
    }

    /// <summary>
    /// Empty, so the per-frame Update call does nothing; a TriggerArea swapped at run time is
    /// picked up only at the next Start or OnEnable.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_1.SetParent(g);
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_2.SetParent(g);
    }

    public void Awake()
    {
        // ButtonPressed is wired once for the graph's whole life, unlike the trigger handlers,
        // which follow enable and disable.
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_1.ButtonPressed += uScriptAct_HandleUseButton_ButtonPressed_1;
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
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_1.ButtonPressed -= uScriptAct_HandleUseButton_ButtonPressed_1;
    }

    void UnregisterEventListeners()
    {
        // Detaches from the current TriggerArea, not TriggerArea_previous; the two are the same
        // object unless TriggerArea changed after the last bind.
        if (null != TriggerArea)
        {
            uScript_TriggersCustom component = TriggerArea.GetComponent<uScript_TriggersCustom>();
            if (null != component)
            {
                component.OnEnterTrigger -= Instance_OnEnterTrigger_0;
                component.OnExitTrigger -= Instance_OnExitTrigger_0;
            }
        }
    }

    void Instance_OnEnterTrigger_0(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        // The instigator is stored before the relay runs so Relay_Inside_1 can read it.
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnterTrigger_0();
    }

    void Instance_OnExitTrigger_0(object o, uScript_TriggersCustom.TriggerEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnExitTrigger_0();
    }

    void uScriptAct_HandleUseButton_ButtonPressed_1(object o, System.EventArgs e)
    {
        Relay_ButtonPressed_1();
    }

    void Relay_OnEnterTrigger_0()
    {
        Relay_Inside_1();
    }

    void Relay_OnExitTrigger_0()
    {
        Relay_Outside_1();
    }

    void Relay_ButtonPressed_1()
    {
        Relay_SendCustomEvent_2();
    }

    /// <summary>
    /// The instigator of the trigger is the player whose facing toward Button is checked.
    /// </summary>
    void Relay_Inside_1()
    {
        logic_uScriptAct_HandleUseButton_Player_1 = event_UnityEngine_GameObject_GameObject_0;
        logic_uScriptAct_HandleUseButton_Target_1 = Button;
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_1.Inside(logic_uScriptAct_HandleUseButton_Player_1, logic_uScriptAct_HandleUseButton_Target_1, logic_uScriptAct_HandleUseButton_TargetEnabled_1);
    }

    void Relay_Outside_1()
    {
        // Leaving passes the same Button and enabled flag as entering, with the player taken from
        // the exit event.
        logic_uScriptAct_HandleUseButton_Player_1 = event_UnityEngine_GameObject_GameObject_0;
        logic_uScriptAct_HandleUseButton_Target_1 = Button;
        logic_uScriptAct_HandleUseButton_uScriptAct_HandleUseButton_1.Outside(logic_uScriptAct_HandleUseButton_Player_1, logic_uScriptAct_HandleUseButton_Target_1, logic_uScriptAct_HandleUseButton_TargetEnabled_1);
    }

    void Relay_SendCustomEvent_2()
    {
        // LiftTarget travels as the event value and Lift is the receiver; both are reread from the
        // public fields on each press.
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_2 = LiftTarget;
        logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_2 = Lift;
        logic_uScriptAct_SendCustomEventGameObjectToTarget_uScriptAct_SendCustomEventGameObjectToTarget_2.SendCustomEvent(logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventName_2, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventValue_2, logic_uScriptAct_SendCustomEventGameObjectToTarget_inTarget_2, logic_uScriptAct_SendCustomEventGameObjectToTarget_inEventSender_2);
    }
}
