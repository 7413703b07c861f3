/*
 * Turns the owner object off once a battle ends, after first sending an enable event to the
 * objects listed in EnableLift. Start copies the parent given to SetParent into owner_Connection_0
 * and hooks three battle-state handlers on a uScript_OnBattleStateChanged component there, adding
 * that component when it is absent. OnDisable unhooks these handlers and OnEnable hooks them
 * again. The start and update handlers only record the event's Combatants value. The end handler
 * runs Relay_SendMessageEnableEvent_3, which passes a fresh copy of EnableLift to the send node
 * and, when that node's Out is true, has the toggle node turn the owner off.
 */
using UnityEngine;
using System.Collections.Generic;
[NodePathAttribute(@"Graphs")]
[FriendlyNameAttribute(@"Untitled", @"")]
[System.Serializable]
public class Script_AW04_04a_Fight : uScriptLogic
{
    /// <summary>
    /// Stores the parent for SyncUnityHooks and passes it to both logic nodes. It must run before
    /// Start, because Start is where the parent becomes owner_Connection_0; with a null parent, no
    /// battle handlers are hooked.
    /// </summary>
    public override void SetParent(GameObject g) { parentGameObject = g;
    logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
    logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);}
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True after OnEnable or Start and false after OnDisable. RegisterForUnityHooks hooks handlers
    /// only while it is false, and SyncUnityHooks also hooks when it is false.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// The object whose battle component is listened to and which Relay_TurnOff_4 turns off. It
    /// stays null until SyncUnityHooks copies parentGameObject into it during Start.
    /// </summary>
    private GameObject owner_Connection_0 = null;
    /// <summary>
    /// Overwritten with e.Combatants by every battle event before the matching relay runs.
    /// </summary>
    private int event_UnityEngine_GameObject_Combatants_1;
    /// <summary>
    /// Targets of the enable event sent at battle end. It is copied afresh into the node's target
    /// array on every send, so changes made between battles are used on the next send.
    /// </summary>
    public UnityEngine.GameObject[] EnableLift = new UnityEngine.GameObject[]{};
    //pointer to script instanced logic node
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
    UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Passed as the send node's inToChildren argument on every send.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = (bool) true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
    
    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Passed as DeactivateChildren on every call to the toggle node.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
    
    
    
    void SyncUnityHooks()
    {
        SyncEventListeners();
        // Unity runs OnEnable before Start, so by the first Start m_RegisteredForEvents is already
        // true. The still-null owner is what lets this block run the first time.
        if ((null == owner_Connection_0) || (false == m_RegisteredForEvents))
        {
            owner_Connection_0 = parentGameObject;
            // ----- EVENTS OVERRIDE -----
            if (null != owner_Connection_0)
            {
                // Reuses an existing component or adds one, so the owner has a battle-state source
                // from here on.
                uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if(null == component)
                {
                    component = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                }
                if(null != component)
                {
                    // Each handler copies the event's Combatants value and then calls its relay.
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
                }
            }
        }
    }
    // RegisterForUnityHooks()    
    // allows a graph to dynamically configure itself for receiving hook events as needed
    // this graph can specify that it requires events that it doesn't already have or doesn't need existing events.
    void RegisterForUnityHooks( )
    {
        SyncEventListeners();
        // On the first OnEnable owner_Connection_0 is still null, so nothing is hooked here and
        // the first hook happens in Start. On later re-enables the owner is set, and the handlers
        // that OnDisable removed are hooked again.
        if (false == m_RegisteredForEvents)
        {
            if (null != owner_Connection_0)
            {
                uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component)
                {
                    component = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component)
                {
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
                }
            }
        }
    }
    // SyncEventListeners()
    // this function is called by graph logic to ensure that components meant to produce messages are actually listening
    // and so that event listeners are removed when they are no longer needed
    void SyncEventListeners()
    {
    }
    /// <summary>
    /// A new delegate with the same target and method compares equal to the one added earlier, so
    /// each -= removes that subscription. If the owner or its component is missing, nothing is
    /// removed.
    /// </summary>
    void UnregisterEventListeners( )
    {
        if (null != owner_Connection_0)
        {
            uScript_OnBattleStateChanged component = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component)
            {
                component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
                component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
                component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }
        }
    }
    // uScript_ToggleGameObject:Awake() (sets up event handlers before Start() could be called on any of the other scripts)
    public void Awake()
    {
        // All three toggle outcomes lead to empty relays, so these hooks have no further effect
        // here; OnDestroy removes them.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
    }
    // Use this for initialization
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    // OnEnable is called just after the object is enabled
    // This can happen when a MonoBehaviour instance is created or when the GameObject is made active. 
    // This is related to GameObject activation, not Component creation.
    public void OnEnable()
    {
        // since OnEnable can be called multiple times, there is a need to keep track of the event handler hookup for FSM implementations.
        RegisterForUnityHooks();
        // Set even when the owner was still null and nothing was hooked, which is why
        // SyncUnityHooks also checks the owner for null.
        m_RegisteredForEvents = true;
    }
    // Happens when the script object is disabled
    // This can happen when a MonoBehaviour instance is destroyed or when the GameObject is made inactive.    
    // This is related to GameObject activation, not Component destruction.
    public void OnDisable()
    {
        UnregisterEventListeners();
        // Cleared so that the next OnEnable hooks the handlers again.
        m_RegisteredForEvents = false;
    }
    // Update is called once per frame
    public void Update()
    {
        // SyncEventListeners has an empty body, so this call has no effect each frame.
        SyncEventListeners();
    }
    // uScript_ToggleGameObject:OnDestroy() (removes event handlers for all instanced logic nodes)
    public void OnDestroy()
    {

        {
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
            logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
        }
    }
    // Instance_BattleStart_1(объект o, BattleEventArgs EventArgs) (EventHandler) 
    void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        // Stored before the relay so that any later logic sees the value from the current event.
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleStart_1();
    }
    // Instance_BattleUpdate_1(объект o, BattleEventArgs EventArgs) (EventHandler) 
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
    // uScriptAct_ToggleGameObject_OnOut_4(объект o, EventArgs args) (EventHandler) 
    void uScriptAct_ToggleGameObject_OnOut_4(System.Object o, System.EventArgs e)
    {
        Relay_OnOut_4();
    }
    void uScriptAct_ToggleGameObject_OffOut_4(System.Object o, System.EventArgs e)
    {
        Relay_OffOut_4();
    }
    void uScriptAct_ToggleGameObject_ToggleOut_4(System.Object o, System.EventArgs e)
    {
        Relay_ToggleOut_4();
    }
    void Relay_BattleStart_1()
    {
    }
    void Relay_BattleUpdate_1()
    {
    }
    /// <summary>
    /// Battle end is the only event that leads to an action: the enable send and, through it,
    /// turning the owner off.
    /// </summary>
    void Relay_BattleEnd_1()
    {
        Relay_SendMessageEnableEvent_3();
    }
    /// <summary>
    /// Each send relay follows the same pattern: copy EnableLift into a new array, call one send
    /// method with inToChildren true, then read Out. Only this relay's send method differs from the
    /// others.
    /// </summary>
    void Relay_SendMessageOnEvent_3()
    {
        // The list starts empty, so an empty EnableLift produces an empty target array. If
        // EnableLift were null, AddRange would throw ArgumentNullException.
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        // Out is read after the send. Only a true value turns the owner off; a false value leaves
        // it as it is.
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageOffEvent_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageToggleEvent_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageOneShotEvent_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageTriggerEnterEvent_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageTriggerLeaveEvent_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageEnableEvent_3()
    {
        // The relay reached from battle end. With EnableLift holding two objects, the node
        // receives a two-element array and true for children. If Out is then true, Relay_TurnOff_4
        // runs.
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    void Relay_SendMessageDisableEvent_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        tempList.AddRange(EnableLift);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
        bool outValue = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;
        if (true == outValue)
        {
            Relay_TurnOff_4();
        }
    }
    /// <summary>
    /// Empty, so the toggle node's outcomes end the chain.
    /// </summary>
    void Relay_OnOut_4()
    {
    }
    void Relay_OffOut_4()
    {
    }
    void Relay_ToggleOut_4()
    {
    }
    void Relay_TurnOn_4()
    {
        List<GameObject> tempList = new List<GameObject>();
        // The target array always holds exactly one element, the owner. If SyncUnityHooks never
        // set the owner, that element is null.
        tempList.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    void Relay_TurnOff_4()
    {
        // Builds the same one-element owner array as Relay_TurnOn_4, but then calls TurnOff.
        List<GameObject> tempList = new List<GameObject>();
        tempList.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = tempList.ToArray();
        // Called only from the send relays after a true Out. It passes DeactivateChildren as true.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
    void Relay_Toggle_4()
    {
        List<GameObject> tempList = new List<GameObject>();
        // Uses the same one-element owner target as TurnOn and TurnOff, then calls Toggle.
        tempList.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
    }
}
