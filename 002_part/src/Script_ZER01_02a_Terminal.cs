/*
 * Runs a one-way chain of actions when a battle ends on the parent GameObject. The chain sends an
 * enable event to every object in UnlockDoor, then turns off every object in BlockersOff, then
 * turns off the parent GameObject itself. Start and OnEnable subscribe to the
 * uScript_OnBattleStateChanged component on that parent, adding the component if it is missing,
 * and OnDisable removes those subscriptions again. Each action node gets its targets in a freshly
 * built array just before it runs. The node's Out flag decides whether the next step in the chain
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

using System.Linq;
using System.Xml.Schema;

[NodePath("Graphs")]

[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_ZER01_02a_Terminal : uScriptLogic
{
    
    
    /// <summary>
    /// Set only by SetParent and copied into owner_Connection_0 by SyncUnityHooks, so SetParent has
    /// to run before Start or no battle events are ever subscribed.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    
    
    /// <summary>
    /// Turned off by node 9 once the door message has gone out; with the default empty array the
    /// TurnOff call gets no targets.
    /// </summary>
    public UnityEngine.GameObject[] BlockersOff = new UnityEngine.GameObject[0] {};
    
    
    /// <summary>
    /// Every object here receives the enable event from node 2 when a battle ends; children are
    /// included because inToChildren is true.
    /// </summary>
    public UnityEngine.GameObject[] UnlockDoor = new UnityEngine.GameObject[0] {};
    
    
    // External parameter definitions
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True after Start or OnEnable and false after OnDisable; RegisterForUnityHooks checks it so
    /// handlers are not added a second time while still subscribed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    //Action Nodes
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Rebuilt by each node-1 relay from owner_Connection_0, so it always holds exactly that one
    /// object.
    /// </summary>
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_1 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Passed as the second argument to every TurnOn, TurnOff and Toggle call on node 1.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_1 = true;

    /// <summary>
    /// Node 2 delivers the event to UnlockDoor; its Out property, not the field below, is what the
    /// relays check.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2 = new uScriptAct_SendBehaviorEventToTarget( );
    UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 = (bool) true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_2 = true;

    /// <summary>
    /// Node 9 acts on BlockersOff; when its Out is true the chain continues to node 1, which turns
    /// off the owner.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_9 = new UnityEngine.GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 = (bool) true;
    bool logic_uScriptAct_ToggleGameObject_Out_9 = true;
    
    //Property Nodes
    UnityEngine.GameObject owner_Connection_0 = null;
    
    //Event Defaults
    int event_UnityEngine_GameObject_Combatants_4 = (int) 0;
    
    
/// <summary>
/// Stores the parent and hands the same GameObject to all three action nodes.
/// </summary>
public override void SetParent(GameObject g) { parentGameObject = g; logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.SetParent(g);logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SetParent(g);logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.SetParent(g);}
    
    // This functions gets the component and creates references to OnBattleStateChanged
    // This is due to the way Unity notifies its listeners
    void SyncUnityHooks()
    {
        // SyncEventListeners has an empty body, so this call does nothing.
        SyncEventListeners();
        
        // On the first Start, owner_Connection_0 is still null, so the block runs even though
        // OnEnable has already set m_RegisteredForEvents to true. On a later call with the owner
        // set and registration on, the block is skipped and nothing is subscribed twice.
        if ((null == owner_Connection_0) || (false == m_RegisteredForEvents))
        {
            // If parentGameObject is null here the owner stays null, nothing below runs, and
            // battle events are never heard.
            owner_Connection_0 = parentGameObject;
            
            if (null != owner_Connection_0)
            {
                // Looks the component up first so repeated calls share one instance; AddComponent
                // runs only when none exists.
                uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent(typeof(uScript_OnBattleStateChanged));
                if (null == component)
                {
                    component = (uScript_OnBattleStateChanged)owner_Connection_0.AddComponent(typeof(uScript_OnBattleStateChanged));
                }
                
                // Guards against AddComponent returning null, in which case no handlers are
                // attached.
                if (null != component)
                {
                    // All three battle events are subscribed, but only BattleEnd leads to any
                    // action; start and update just record the combatant count.
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_4);
                    
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_4);
                    
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_4);
                    
                }
            }
            
        }
    }
    
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        // Uses only the owner already stored by SyncUnityHooks. On the first OnEnable, which Unity
        // calls before Start, the owner is still null and nothing is subscribed here; Start then
        // does the subscribing.
        if (false == m_RegisteredForEvents)
        {
            //dynamic event listener registration
            if (null != owner_Connection_0)
            {
                // Same lookup-or-add as in SyncUnityHooks, so re-enabling after OnDisable
                // reattaches to the same component.
                uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent(typeof(uScript_OnBattleStateChanged));
                if (null == component)
                {
                    component = (uScript_OnBattleStateChanged)owner_Connection_0.AddComponent(typeof(uScript_OnBattleStateChanged));
                }
                
                if (null != component)
                {
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_4);
                    
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_4);
                    
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_4);
                    
                }
            }
        }
    }

    
    void SyncEventListeners()
    {
    }

    /// <summary>
    /// Removes the three handlers without adding a component. Removal with a new delegate works
    /// because C# matches delegates by target and method, not by instance.
    /// </summary>
    void UnregisterEventListeners()
    {
        //dynamic event handler de-registration
        if (null != owner_Connection_0)
        {
            // If the component is gone there is nothing to unsubscribe, so the removal is skipped.
            uScript_OnBattleStateChanged component = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent(typeof(uScript_OnBattleStateChanged));
            if (null != component)
            {
                component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_4);
                
                component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_4);
                
                component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_4);
                
            }
        }
    }
    

    public void Awake()
    {
        // Connects the output events of nodes 1 and 9 to forwarders whose relay methods are empty,
        // so these events trigger nothing further.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
    }

    public void Start()
    {
        //Registers Event Listeners
        SyncUnityHooks();
        // Set after the subscribe step so that a later RegisterForUnityHooks sees the handlers as
        // already attached.
        this.m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        RegisterForUnityHooks();
        // Set even when the owner was null and nothing was actually subscribed, as happens on the
        // very first enable.
        this.m_RegisteredForEvents = true;
        
    }

    public void OnDisable()
    {
        UnregisterEventListeners();
        // Cleared so the next OnEnable subscribes again to the battle component.
        this.m_RegisteredForEvents = false;
        
    }

    public void Update()
    {
        // Calls only the empty SyncEventListeners, so per-frame work is nil.
        SyncEventListeners();
    }
    
    public void OnDestroy()
    {
        // Drops the node output subscriptions made in Awake. The battle subscriptions are removed
        // by OnDisable, which Unity calls before destroying an enabled object.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_1);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_9);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_9);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_9);
    }
    
    /// <summary>
    /// Records the combatant count and relays to an empty method, so a battle start changes nothing
    /// else.
    /// </summary>
    void Instance_BattleStart_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        //set outputs to event values
        event_UnityEngine_GameObject_Combatants_4 = (int) e.Combatants;
        
        //relay event to nodes
        Relay_BattleStart_4();
    }
    
    /// <summary>
    /// Same as the start handler: the count is stored and the relay does nothing.
    /// </summary>
    void Instance_BattleUpdate_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        //set outputs to event values
        event_UnityEngine_GameObject_Combatants_4 = (int) e.Combatants;
        
        //relay event to nodes
        Relay_BattleUpdate_4();
    }
    
    /// <summary>
    /// Entry point of the whole chain: it records the count, then Relay_BattleEnd_4 starts the door
    /// message.
    /// </summary>
    void Instance_BattleEnd_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        //set outputs to event values
        event_UnityEngine_GameObject_Combatants_4 = (int) e.Combatants;
        
        //relay event to nodes
        Relay_BattleEnd_4();
    }
    
    /// <summary>
    /// Each of these six forwarders passes a node output event to a relay with an empty body.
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
    
    void uScriptAct_ToggleGameObject_OnOut_9(object o, System.EventArgs e)
    {
        Relay_OnOut_9();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_9(object o, System.EventArgs e)
    {
        Relay_OffOut_9();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_9(object o, System.EventArgs e)
    {
        Relay_ToggleOut_9();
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
    /// Targets only the owner, wrapped in a one-element array built from owner_Connection_0.
    /// </summary>
    void Relay_TurnOn_1()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOn( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 );
    }
    
    /// <summary>
    /// Final step of the chain, reached when node 9 reports Out true; it deactivates the parent
    /// GameObject, with children handled per DeactivateChildren_1 being true.
    /// </summary>
    void Relay_TurnOff_1()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.TurnOff( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 );
    }
    
    void Relay_Toggle_1()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_1 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_1.Toggle( logic_uScriptAct_ToggleGameObject_Target_1, logic_uScriptAct_ToggleGameObject_DeactivateChildren_1 );
    }
    
    /// <summary>
    /// Shares one pattern with the seven variants below: copy UnlockDoor into a new array, send one
    /// kind of event, then, if node 2 reports Out true, turn off the blockers.
    /// </summary>
    void Relay_SendMessageOnEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        // List.AddRange throws ArgumentNullException if UnlockDoor is null, which would stop the
        // chain before any event is sent.
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        // Only a true Out moves the chain on to Relay_TurnOff_9; otherwise the blockers and owner
        // stay as they are.
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_SendMessageOffEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_SendMessageToggleEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_SendMessageOneShotEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_SendMessageTriggerEnterEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_SendMessageTriggerLeaveEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    /// <summary>
    /// The only send variant reached from BattleEnd. For example, with two doors in UnlockDoor and
    /// three blockers in BlockersOff, both doors get the enable event, all three blockers are
    /// turned off, and finally the owner is turned off.
    /// </summary>
    void Relay_SendMessageEnableEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_SendMessageDisableEvent_2()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(UnlockDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_2, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_2 );
        
        bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_2.Out;
        if (true == test_0)
        {
            Relay_TurnOff_9();
        }
    }
    
    void Relay_BattleStart_4()
    {
    }
    
    void Relay_BattleUpdate_4()
    {
    }
    
    /// <summary>
    /// Links battle end to the enable-event send on node 2; the start and update relays above link
    /// to nothing.
    /// </summary>
    void Relay_BattleEnd_4()
    {
        Relay_SendMessageEnableEvent_2();
    }
    
    void Relay_OnOut_9()
    {
    }
    
    void Relay_OffOut_9()
    {
    }
    
    void Relay_ToggleOut_9()
    {
    }
    
    /// <summary>
    /// Each node-9 relay copies BlockersOff into a fresh array, runs its action, and on Out true
    /// turns off the owner through node 1.
    /// </summary>
    void Relay_TurnOn_9()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(BlockersOff);
        logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOn( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
        bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
        if (true == test_0)
        {
            Relay_TurnOff_1();
        }
    }
    
    /// <summary>
    /// The node-9 relay the chain actually reaches, from every node-2 send variant once it reports
    /// Out true.
    /// </summary>
    void Relay_TurnOff_9()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(BlockersOff);
        logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.TurnOff( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
        // Reads Out straight from the node after TurnOff returns; the owner is turned off only
        // when this is true.
        bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
        if (true == test_0)
        {
            Relay_TurnOff_1();
        }
    }
    
    /// <summary>
    /// Toggle flips each blocker's state instead of forcing it, but like the other two node-9
    /// relays it ends by turning off the owner.
    /// </summary>
    void Relay_Toggle_9()
    {
        System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
        list.AddRange(BlockersOff);
        logic_uScriptAct_ToggleGameObject_Target_9 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Toggle( logic_uScriptAct_ToggleGameObject_Target_9, logic_uScriptAct_ToggleGameObject_DeactivateChildren_9 );
        bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_9.Out;
        if (true == test_0)
        {
            Relay_TurnOff_1();
        }
    }
}
