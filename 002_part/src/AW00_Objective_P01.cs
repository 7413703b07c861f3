/*
 * Sets the player's HP to SetPlayerHP when the master object raises uScriptStart and, if that node
 * reports Out, calls DoOneShot on the non-null entries of OneShotMonobehaviours. OnEnable makes
 * the subscription to the master's uScript_Global, and Start confirms it. Update retries it each
 * frame while no master is bound, and OnDisable removes it. m_RegisteredForEvents is the shared
 * flag that decides when SyncEventListeners binds again. The late-start event is subscribed but
 * leads nowhere.
 */
using UnityEngine;

/// <summary>
/// Level start graph: on the master's uScriptStart it sets the player's HP to SetPlayerHP, then
/// fires DoOneShot on each of OneShotMonobehaviours.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class AW00_Objective_P01 : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    public OneShotMonoBehaviour[] OneShotMonobehaviours = new OneShotMonoBehaviour[] { };
    public float SetPlayerHP = (float)0;

    uScriptAct_SetHP logic_uScriptAct_SetHP_uScriptAct_SetHP_1 = new uScriptAct_SetHP( );
    float logic_uScriptAct_SetHP_inHP_1 = (float)0;
    bool logic_uScriptAct_SetHP_Out_1 = true;
    OneShotMonoBehaviour[] method_OneShotMonoBehaviour_Instance_2 = new OneShotMonoBehaviour[] { };
    GameObject event_UnityEngine_GameObject_Instance_0 = default(GameObject);

    private void SyncUnityHooks()
    {
        SyncEventListeners();
    }

    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
    }

    /// <summary>
    /// Binds uScriptStart to the newest master object; rebinds only while the master is null or
    /// the graph is not registered.
    /// </summary>
    private void SyncEventListeners()
    {
        // Unity calls OnEnable before Start, so OnEnable binds first and sets the flag, and Start
        // and Update then skip this block while the master stays set. If no master existed at
        // OnEnable, the null check lets Update retry every frame until LatestMaster returns one.
        if (null == event_UnityEngine_GameObject_Instance_0 || !m_RegisteredForEvents)
        {
            event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_0)
            {
                uScript_Global instance = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
                if (null == instance)
                    instance = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Global>();
                if (null != instance)
                {
                    instance.uScriptStart += Instance_uScriptStart_0;
                    instance.uScriptLateStart += Instance_uScriptLateStart_0;
                }
            }
        }
    }

    private void UnregisterEventListeners()
    {
        // Handlers come off the object last bound; OnDisable then clears the flag, so the next
        // OnEnable binds to whatever LatestMaster is at that time.
        if (null != event_UnityEngine_GameObject_Instance_0)
        {
            uScript_Global instance = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
            if (null != instance)
            {
                instance.uScriptStart -= Instance_uScriptStart_0;
                instance.uScriptLateStart -= Instance_uScriptLateStart_0;
            }
        }
    }

    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_SetHP_uScriptAct_SetHP_1.SetParent(g);
    }

    public void Awake()
    {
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
    }

    void Instance_uScriptStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptStart_0();
    }

    void Instance_uScriptLateStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_0();
    }

    void Relay_uScriptStart_0()
    {
        Relay_Set_1();
    }

    void Relay_uScriptLateStart_0()
    {
    }

    void Relay_Set_1()
    {
        // SetPlayerHP is read when the event fires, so the value set before start is the one
        // applied.
        logic_uScriptAct_SetHP_inHP_1 = SetPlayerHP;
        logic_uScriptAct_SetHP_uScriptAct_SetHP_1.Set(logic_uScriptAct_SetHP_inHP_1);
        // The one-shots run only when the HP node's Out is true after Set; otherwise the chain
        // stops here.
        if (logic_uScriptAct_SetHP_uScriptAct_SetHP_1.Out)
        {
            Relay_DoOneShot_2();
        }
    }

    /// <summary>
    /// Method node: OneShotMonoBehaviour.DoOneShot on each connected instance.
    /// </summary>
    void Relay_DoOneShot_2()
    {
        // The public array is taken when the node fires, so its entries at that moment are the
        // ones called; an empty array calls nothing.
        method_OneShotMonoBehaviour_Instance_2 = OneShotMonobehaviours;
        foreach (OneShotMonoBehaviour component in method_OneShotMonoBehaviour_Instance_2)
        {
            // Empty slots in the array are skipped rather than ending the loop.
            if (null != component)
            {
                component.DoOneShot();
            }
        }
    }
}
