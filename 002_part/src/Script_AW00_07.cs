/*
 * Runs a timed sequence on the parent GameObject when a battle starts. It listens for battle
 * start, update and end events on a uScript_OnBattleStateChanged component. On battle start it
 * runs two polled delays that lead to bullet time and then a speech line, and on battle end it
 * passes the owner GameObject to a toggle node's TurnOff. Starting a delay sets a flag. While that
 * flag is set, Update calls the matching DrivenDelay relay every frame. SetParent has to run
 * before Start, because the owner and every action node get their GameObject from it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;

[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Script_AW00_07 : uScriptLogic {
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into owner_Connection_0, so if the parent is
    /// null no battle events are ever subscribed.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True after Start or OnEnable and false after OnDisable. The two hook methods check it, so
    /// the battle handlers are added once per enable cycle and not again on a repeat call.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// The GameObject whose battle events are heard and which the toggle relays target. It is
    /// assigned from parentGameObject in SyncUnityHooks and kept after that, including across
    /// disable and enable.
    /// </summary>
    private GameObject owner_Connection_0 = null;
    /// <summary>
    /// Polling flags for the two delays. While one is true, Update calls the matching
    /// Relay_DrivenDelay method every frame.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_2 = false;
    private bool logic_uScriptAct_Delay_DrivenDelay_5 = false;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = default(GameObject);
    float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = (float)0;
    
    /// <summary>
    /// Holds the Combatants value from the most recent battle start, update or end event,
    /// overwritten by each one.
    /// </summary>
    private int event_UnityEngine_GameObject_Combatants_1 = default(int);

    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_2 = new uScriptAct_Delay( );
    /// <summary>
    /// Seconds waited after battle start before bullet time is activated and the second delay
    /// begins.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_2 = (float)3;
    System.Boolean logic_uScriptAct_Delay_Immediate_2 = (bool)true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_2 = (bool)true;
    uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3 = new uScriptAct_BulletTime( );
    System.Single logic_uScriptAct_BulletTime_Duration_3 = (float)-1;
    System.Boolean logic_uScriptAct_BulletTime_Out_3 = (bool)true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new UnityEngine.GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = (bool)true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_4 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_5 = new uScriptAct_Delay( );
    /// <summary>
    /// Seconds waited after bullet time is activated before the speech is requested.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_5 = (float)1;
    System.Boolean logic_uScriptAct_Delay_Immediate_5 = (bool)true;
    System.Boolean logic_uScriptAct_Delay_AfterDelay_5 = (bool)true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA00_013";
    System.Boolean logic_uScriptAct_PlaySpeech_Out_6 = (bool)true;
    

    public Script_AW00_07() {}
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        // Runs when the owner is not yet set or the events were unregistered. If the owner has no
        // battle state component, one is added so the events have a source.
        if ((null == owner_Connection_0 || false == m_RegisteredForEvents)) {
            owner_Connection_0 = parentGameObject;
            if (null != owner_Connection_0)
            {
                uScript_OnBattleStateChanged OnBattleStateChangedScript = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
                if (null == OnBattleStateChangedScript)
                {
                    OnBattleStateChangedScript = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
                }

                if (null != OnBattleStateChangedScript)
                {
                    OnBattleStateChangedScript.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
                    OnBattleStateChangedScript.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
                    OnBattleStateChangedScript.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
                }

            }
        }
    }
    /// <summary>
    /// Subscribes again after a disable. It does nothing while owner_Connection_0 is still null,
    /// for example when OnEnable comes before the first Start, and leaves that case to
    /// SyncUnityHooks.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        if ((null != owner_Connection_0 && false == m_RegisteredForEvents)) {
            uScript_OnBattleStateChanged OnBattleStateChangedScript = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            if (null == OnBattleStateChangedScript)
            {
                OnBattleStateChangedScript = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();
            }

            if (null != OnBattleStateChangedScript)
            {
                OnBattleStateChangedScript.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
                OnBattleStateChangedScript.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
                OnBattleStateChangedScript.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }

        }
    }
    private void SyncEventListeners()
    {
    }
    /// <summary>
    /// Removing with newly built delegates works because C# delegates compare equal by target and
    /// method. Unlike the register paths, this only looks the component up and never adds one.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != owner_Connection_0)
        {
            uScript_OnBattleStateChanged OnBattleStateChangedScript = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            if (null != OnBattleStateChangedScript)
            {
                OnBattleStateChangedScript.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
                OnBattleStateChangedScript.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
                OnBattleStateChangedScript.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }

        }
    }
    /// <summary>
    /// Every action node gets the same GameObject, and SyncUnityHooks later reads the stored copy
    /// to pick the event owner.
    /// </summary>
    public override void SetParent(GameObject g) {
        parentGameObject = g;
        logic_uScriptAct_Delay_uScriptAct_Delay_2.SetParent(g);
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
        
	}
    /// <summary>
    /// The node outputs are wired once per instance, not in OnEnable, so OnDisable leaves them
    /// attached. OnDestroy removes them.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += uScriptAct_ToggleGameObject_OnOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += uScriptAct_ToggleGameObject_OffOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_4;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
    }
	// Use this for initialization
	public void Start () {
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
        // Clearing the flag lets the next OnEnable subscribe the battle handlers again.
        m_RegisteredForEvents = false;
    }
	// Update is called once per frame
	public void Update () {
        SyncEventListeners();
        // Each flag turns false once DrivenDelay returns false, and that ends the per-frame
        // polling for that delay.
        if (logic_uScriptAct_Delay_DrivenDelay_2) { Relay_DrivenDelay_2(); }
        if (logic_uScriptAct_Delay_DrivenDelay_5) { Relay_DrivenDelay_5(); }
    }
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= uScriptAct_ToggleGameObject_OnOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= uScriptAct_ToggleGameObject_OffOut_4;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_4;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
    }
    /// <summary>
    /// Each battle handler copies the event's Combatants value and then relays. Only start and end
    /// lead to actions, because the update relay is empty.
    /// </summary>
    void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleStart_1();
    }
    void Instance_BattleUpdate_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleUpdate_1();
    }
    void Instance_BattleEnd_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
        Relay_BattleEnd_1();
    }
    void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e) {
        Relay_OnOut_4();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e) {
        Relay_OffOut_4();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e) {
        Relay_ToggleOut_4();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e) {
        Relay_FinishedPlaying_6();
    }
    void Relay_BattleStart_1() {
        Relay_In_2();
    }
    
    void Relay_BattleUpdate_1() {
    }
    
    void Relay_BattleEnd_1() {
        Relay_TurnOff_4();
    }
    
    /// <summary>
    /// Entry of the timed chain: a 3-second delay, then slow motion and a second 1-second delay,
    /// then the speech line, started when a battle starts.
    /// </summary>
    void Relay_In_2() {
        logic_uScriptAct_Delay_uScriptAct_Delay_2.In(logic_uScriptAct_Delay_Duration_2)
        ;
        logic_uScriptAct_Delay_DrivenDelay_2 = true;
        // If the delay node already reports AfterDelay on this same call, the chain goes on at
        // once instead of on a later frame.
        bool test = logic_uScriptAct_Delay_uScriptAct_Delay_2.AfterDelay
        ;
        if (test) {
            Relay_Activate_3();
            Relay_In_5();
        }
    }
    
    /// <summary>
    /// Called every frame from Update while the flag is true. The return of DrivenDelay both keeps
    /// the polling going and gates the AfterDelay check. So bullet time and the second delay start
    /// on the first frame where both are true.
    /// </summary>
    void Relay_DrivenDelay_2() {
        logic_uScriptAct_Delay_DrivenDelay_2 = logic_uScriptAct_Delay_uScriptAct_Delay_2.DrivenDelay()
        ;
        if (logic_uScriptAct_Delay_DrivenDelay_2) {
            if (logic_uScriptAct_Delay_uScriptAct_Delay_2.AfterDelay) {
                Relay_Activate_3();
                Relay_In_5();
            }
        }
    }
    
    /// <summary>
    /// Only Activate is reached from the battle-start chain. The Deactivate, Enable and Disable
    /// relays pass the same duration value to their matching node methods.
    /// </summary>
    void Relay_Activate_3() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Activate(logic_uScriptAct_BulletTime_Duration_3)
        ;
    }
    
    void Relay_Deactivate_3() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Deactivate(logic_uScriptAct_BulletTime_Duration_3)
        ;
    }
    
    void Relay_Enable_3() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Enable(logic_uScriptAct_BulletTime_Duration_3)
        ;
    }
    
    void Relay_Disable_3() {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_3.Disable(logic_uScriptAct_BulletTime_Duration_3)
        ;
    }
    
    /// <summary>
    /// The three toggle output relays are empty, so the toggle node's OnOut, OffOut and ToggleOut
    /// events end here.
    /// </summary>
    void Relay_OnOut_4() {
    }
    
    void Relay_OffOut_4() {
    }
    
    void Relay_ToggleOut_4() {
    }
    
    /// <summary>
    /// Each toggle relay rebuilds the target array with the single entry owner_Connection_0 and
    /// overwrites the field. The node is then handed only the owner, with DeactivateChildren passed
    /// along unchanged.
    /// </summary>
    void Relay_TurnOn_4() {
        List<UnityEngine.GameObject> list_uScriptAct_ToggleGameObject_Target_4 = new List<UnityEngine.GameObject>();
        list_uScriptAct_ToggleGameObject_Target_4.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = list_uScriptAct_ToggleGameObject_Target_4.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4)
        ;
    }
    
    /// <summary>
    /// Reached from the battle-end relay. It is the only toggle call the battle events lead to.
    /// </summary>
    void Relay_TurnOff_4() {
        List<UnityEngine.GameObject> list_uScriptAct_ToggleGameObject_Target_4 = new List<UnityEngine.GameObject>();
        list_uScriptAct_ToggleGameObject_Target_4.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = list_uScriptAct_ToggleGameObject_Target_4.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4)
        ;
    }
    
    void Relay_Toggle_4() {
        List<UnityEngine.GameObject> list_uScriptAct_ToggleGameObject_Target_4 = new List<UnityEngine.GameObject>();
        list_uScriptAct_ToggleGameObject_Target_4.Add(owner_Connection_0);
        logic_uScriptAct_ToggleGameObject_Target_4 = list_uScriptAct_ToggleGameObject_Target_4.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4)
        ;
    }
    
    /// <summary>
    /// Follows the same pattern as Relay_In_2 but uses the 1-second duration. When it completes,
    /// now or in a later polled frame, it requests the speech.
    /// </summary>
    void Relay_In_5() {
        logic_uScriptAct_Delay_uScriptAct_Delay_5.In(logic_uScriptAct_Delay_Duration_5)
        ;
        logic_uScriptAct_Delay_DrivenDelay_5 = true;
        bool test = logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay
        ;
        if (test) {
            Relay_In_6();
        }
    }
    
    /// <summary>
    /// Polled from Update like Relay_DrivenDelay_2. The speech is requested on the first frame
    /// where DrivenDelay returns true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_5() {
        logic_uScriptAct_Delay_DrivenDelay_5 = logic_uScriptAct_Delay_uScriptAct_Delay_5.DrivenDelay()
        ;
        if (logic_uScriptAct_Delay_DrivenDelay_5) {
            if (logic_uScriptAct_Delay_uScriptAct_Delay_5.AfterDelay) {
                Relay_In_6();
            }
        }
    }
    
    /// <summary>
    /// The speech node's FinishedPlaying event arrives here through the handler added in Awake, and
    /// nothing further happens.
    /// </summary>
    void Relay_FinishedPlaying_6() {
    }
    
    /// <summary>
    /// Passes the speech ID and logic_uScriptAct_PlaySpeech_inPlayFrom_6, which nothing here
    /// assigns. The duration the node reports is written back into
    /// logic_uScriptAct_PlaySpeech_SpeechDuration_6 through the out parameter.
    /// </summary>
    void Relay_In_6() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6)
        ;
    }
}
