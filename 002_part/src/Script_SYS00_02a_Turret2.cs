/*
 * Switches off two sets of objects, first TurnOffPath and then Spawner, once the assigned Turret
 * reports that it was destroyed. Its public Awake, OnEnable, Start, OnDisable and OnDestroy expect
 * Unity's call order. Awake wires the two toggle nodes, OnEnable or Start attaches the destroy and
 * hit handlers to the Turret's uScript_OnHitOrDestroyed, OnDisable detaches them, and OnDestroy
 * unwires the nodes. Turret_previous and m_RegisteredForEvents together decide when the handlers
 * must be moved or reattached.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Turret graph: when the Turret is destroyed, the objects of TurnOffPath are switched off and the
/// Spawner emitters are switched off, so they spawn no more.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_SYS00_02a_Turret2 : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True while the handlers are attached. OnDisable clears it so that the next OnEnable attaches
    /// them again, even when Turret has not changed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    public GameObject[] TurnOffPath = new GameObject[] { };
    public GameObject Turret;
    /// <summary>
    /// The object whose event component currently holds this graph's handlers. Comparing it with
    /// Turret shows when the handlers must move.
    /// </summary>
    private GameObject Turret_previous = null;
    public GameObject[] Spawner = new GameObject[] { };
    /// <summary>
    /// Overwritten with the DamageType of each hit or destroy event before the matching relay runs.
    /// </summary>
    string event_UnityEngine_GameObject_DamageType_0 = string.Empty;

    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_1 = new GameObject[] { };
    /// <summary>
    /// This flag and DeactivateChildren_2 are the second argument of the nodes' TurnOff calls;
    /// nothing in this class changes either of them.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_1 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new GameObject[] { };
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = (bool)true;
    bool logic_uScriptAct_ToggleGameObject_Out_2 = true;

    /// <summary>
    /// Moves the hit/destroy handlers onto the current Turret; the event component is added to it
    /// when missing (it finds the turret's Destruction in its Awake).
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // For example, if Turret is swapped from A to B while enabled, the handlers leave A's
        // component and join B's. If Turret is unchanged and already registered, nothing is done,
        // so no handler is added twice.
        if (Turret_previous != Turret || !m_RegisteredForEvents)
        {
            if (null != Turret_previous)
            {
                uScript_OnHitOrDestroyed previous = Turret_previous.GetComponent<uScript_OnHitOrDestroyed>();
                if (null != previous)
                {
                    previous.DamageEvent -= Instance_DamageEvent_0;
                    previous.DestroyedEvent -= Instance_DestroyedEvent_0;
                }
            }
            Turret_previous = Turret;
            if (null != Turret)
            {
                uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
                if (null == component)
                    component = Turret.AddComponent<uScript_OnHitOrDestroyed>();
                if (null != component)
                {
                    component.DamageEvent += Instance_DamageEvent_0;
                    component.DestroyedEvent += Instance_DestroyedEvent_0;
                }
            }
        }
    }

    private void RegisterForUnityHooks()
    {
        SyncUnityHooks();
    }

    private void SyncEventListeners()
    {
    }

    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
    }

    public void Awake()
    {
        // Both OffOut relays do nothing further; the chain in Relay_TurnOff_1 reads the node's Out
        // instead of waiting for OffOut.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
    }

    public void Start()
    {
        // Unity calls OnEnable before Start, so this sync finds the handlers already attached and
        // acts only if Turret changed in between.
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
        // Detaches from the current Turret's component. Clearing the flag afterwards makes the
        // next OnEnable reattach.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        SyncEventListeners();
    }

    public void OnDestroy()
    {
        // Removing a freshly built delegate works because delegates with the same target and
        // method compare equal.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
    }

    void UnregisterEventListeners()
    {
        if (null != Turret)
        {
            uScript_OnHitOrDestroyed component = Turret.GetComponent<uScript_OnHitOrDestroyed>();
            if (null != component)
            {
                component.DamageEvent -= Instance_DamageEvent_0;
                component.DestroyedEvent -= Instance_DestroyedEvent_0;
            }
        }
    }

    void Instance_DamageEvent_0(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        // A hit only records its damage type; Relay_DamageEvent_0 does nothing further.
        event_UnityEngine_GameObject_DamageType_0 = e.DamageType;
        Relay_DamageEvent_0();
    }

    void Instance_DestroyedEvent_0(object o, uScript_OnHitOrDestroyed.DamageInfo e)
    {
        event_UnityEngine_GameObject_DamageType_0 = e.DamageType;
        Relay_DestroyedEvent_0();
    }

    void uScriptAct_ToggleGameObject_OffOut_1(object o, System.EventArgs e)
    {
        Relay_OffOut_1();
    }

    void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e)
    {
        Relay_OffOut_2();
    }

    void Relay_DamageEvent_0()
    {
    }

    /// <summary>
    /// For example, when the Turret is destroyed, Instance_DestroyedEvent_0 stores the damage type
    /// and calls this relay. TurnOffPath then goes off, and if the first node's Out is set, Spawner
    /// goes off too.
    /// </summary>
    void Relay_DestroyedEvent_0()
    {
        Relay_TurnOff_1();
    }

    void Relay_OffOut_1()
    {
    }

    /// <summary>
    /// The path goes off first; the spawners follow on the node's Out.
    /// </summary>
    void Relay_TurnOff_1()
    {
        // Copies TurnOffPath into a fresh array, so the node works on a snapshot. TurnOffPath must
        // not be null, because List.AddRange throws ArgumentNullException on null.
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(TurnOffPath);
        logic_uScriptAct_ToggleGameObject_Target_1 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOff(logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Out)
        {
            Relay_TurnOff_2();
        }
    }

    void Relay_OffOut_2()
    {
    }

    /// <summary>
    /// An inactive emitter spawns nothing more; what it already spawned stays in the battle.
    /// </summary>
    void Relay_TurnOff_2()
    {
        // Makes the same snapshot copy for Spawner, in the last step of the chain.
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_2 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
    }
}
