/*
 * Drives a device with two states, on and off, from the events of a uScript_BehaviorCustom on its
 * parent GameObject, as a uScript graph written out as relay methods. Event handlers feed the
 * Relay_ methods, which fill the inputs of small logic nodes from shared private flags, call the
 * nodes and then chain into further relays. The central path compares a requested state with IsON,
 * behind an IsHotweenRunning gate, and starts the "ON" or "OFF" tween on OnOffHOTWeen. Tween,
 * portal and renderer events then drive sounds, particles, portals, renderers and material
 * colours. When a tween finishes, a short delay clears the busy flag, records the new IsON and
 * re-checks the request, so a request made while busy is applied afterwards. Update polls every
 * running delay, and SetParent must run before Start because Start binds the events to
 * parentGameObject.
 */
using System;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[Serializable]
public class Toggle_HOTWeen : uScriptLogic
{
    /// <summary>
    /// Seconds that Delay 67 waits after the OFF tween raises Finished before it clears
    /// IsHotweenRunning, sets IsON false and shows ShowHideRenderers. A request that arrives in
    /// this window is dropped at the gate in Relay_In_7, but it stays in RequestedState, and the
    /// re-check scheduled after the window applies it.
    /// </summary>
    public float BlockHotwennAfterOffFinishes = 0.001f;
    /// <summary>
    /// Same role as the field above for the ON tween, read by Delay 64. With the default of 0.001
    /// the busy flag is kept only briefly after Finished, but every request in that window still
    /// waits for the re-check.
    /// </summary>
    public float BlockHotwennAfterOnFinishes = 0.001f;
    /// <summary>
    /// Seconds that Delay 35 waits before an automatic close. The countdown starts when the open is
    /// requested in Relay_In_6, not when the ON tween finishes, and Relay_DrivenDelay_35 re-reads
    /// this field on every poll.
    /// </summary>
    public float CloseAfter = 6;
    /// <summary>
    /// Colour written to material channel 0 of EnabledDisableGOColor when renderer node 82 raises
    /// OnOut (Relay_OnOut_82). The default is opaque red.
    /// </summary>
    public Color DisabledColor = new Color(1,0,0,1);
    /// <summary>
    /// Renderers that renderer node 82 switches: shown in the disabled layout and hidden in the
    /// enabled layout, from Relay_In_85 at start and from Relay_True_71 and Relay_False_71 later.
    /// </summary>
    public Renderer[] DisabledRenderers = new Renderer[ 0 ];
    /// <summary>
    /// Gate for the three message inputs: while false, OnMessageOn, OnMessageOff and
    /// OnMessageToggle change nothing. The behaviour's own OnEnable and OnDisable events write it,
    /// and the uScriptStart event reads it to pick the first renderer layout.
    /// </summary>
    public bool Enabled = true;
    /// <summary>
    /// Colour written to EnabledDisableGOColor when node 82 raises OffOut, the counterpart of
    /// DisabledColor. The default is opaque green.
    /// </summary>
    public Color EnabledColor = new Color(0,1,0,1);
    /// <summary>
    /// Objects whose material colour, on channel 0, shows whether the device is enabled.
    /// </summary>
    public GameObject[] EnabledDisableGOColor = new GameObject[ 0 ];
    /// <summary>
    /// Text for the log relays: this string goes to Relay_In_52, the next one to Relay_In_51 and
    /// the one after to Relay_In_50.
    /// </summary>
    private string local_53_System_String = "Toggle";
    private string local_54_System_String = "Closed";
    private string local_55_System_String = "Opened";
    /// <summary>
    /// Particle objects that emit while the ON tween runs. They start when node 0 raises OnOut and
    /// stop when it raises Finished.
    /// </summary>
    public GameObject[] Particles = new GameObject[ 0 ];
    /// <summary>
    /// Particle objects started when the ON tween finishes and stopped ParticlesAfterONDelay
    /// seconds later, through node 62.
    /// </summary>
    public GameObject[] ParticlesAfterON = new GameObject[ 0 ];
    /// <summary>
    /// Seconds between starting and stopping ParticlesAfterON. The value is copied into Delay 60 on
    /// every call and every poll.
    /// </summary>
    public float ParticlesAfterONDelay = 3;
    /// <summary>
    /// Portals opened at once when the ON tween starts with a true Out. They close only from
    /// Relay_OnOut_69, after the OFF tween's block delay has shown ShowHideRenderers again.
    /// </summary>
    public Portal[] Portals = new Portal[ 0 ];
    /// <summary>
    /// Renderers that hide, renderer component only, when the portals report opened, and that show
    /// again after the OFF tween's block delay. The enable and disable layouts also switch them as
    /// whole GameObjects through node 77.
    /// </summary>
    public Renderer[] ShowHideRenderers = new Renderer[ 0 ];
    /// <summary>
    /// GameObject given to SetParent. SyncUnityHooks, which runs only from Start, copies it into
    /// every owner connection.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True once Start or OnEnable has bound the listeners, and false again after OnDisable. While
    /// it is false the sync methods rebind even when the stored references are set. This is how a
    /// component that is enabled again resubscribes after UnregisterEventListeners removed its
    /// handlers.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// When true, an open that starts while nobody is inside the trigger schedules a close
    /// CloseAfter seconds later.
    /// </summary>
    public bool AutomaticClose;
    /// <summary>
    /// Clip played each time a tween's block delay ends and IsON is written. Starting it also stops
    /// OnSound and OffSound through Relay_In_28.
    /// </summary>
    public AudioClip FinishedSound;
    /// <summary>
    /// Set by a trigger enter and cleared only when a new countdown is scheduled, in
    /// Relay_False_37. Relay_In_38 reads it when the countdown expires. Leaving the trigger does
    /// not clear it, so a countdown cancelled by an entry is not resumed on exit.
    /// </summary>
    private bool local_CancelAutomaticClose_System_Boolean;
    /// <summary>
    /// Busy flag. It is set when either tween starts with a true Out, and cleared by Delay 64 or 67
    /// after that tween finishes. While it is set, Relay_In_7 stops every state request, so a
    /// second tween is never started over a running one.
    /// </summary>
    private bool local_IsHotweenRunning_System_Boolean;
    /// <summary>
    /// True from a trigger enter until the next trigger leave. An open that starts while it is true
    /// schedules no automatic close.
    /// </summary>
    private bool local_IsInsideTrigger_System_Boolean;
    /// <summary>
    /// The settled state. It is written only after a tween has finished and its block delay has
    /// passed, so during a tween it still holds the previous state.
    /// </summary>
    private bool local_IsON_System_Boolean;
    /// <summary>
    /// The state most recently asked for. It starts false like IsON, is set or flipped by the
    /// message relays and by the automatic close, and is compared with IsON in Relay_In_17. A
    /// request that equals IsON starts nothing.
    /// </summary>
    private bool local_RequestedState_System_Boolean;
    /// <summary>
    /// Clip played when the OFF tween raises OnOut. It is stopped when an open starts and when
    /// FinishedSound plays.
    /// </summary>
    public AudioClip OffSound;
    /// <summary>
    /// Tween component passed as the only target to both tween nodes. Node 0 runs its tween with ID
    /// "ON" and node 1 its tween with ID "OFF".
    /// </summary>
    public HOTweenComponent OnOffHOTWeen;
    /// <summary>
    /// Clip played when the ON tween raises OnOut. It is stopped when a close starts and when
    /// FinishedSound plays.
    /// </summary>
    public AudioClip OnSound;
    /// <summary>
    /// GameObject whose uScript_BehaviorCustom raises the message, trigger and enable events.
    /// SyncUnityHooks assigns it from parentGameObject, and RegisterForUnityHooks and
    /// UnregisterEventListeners reuse it.
    /// </summary>
    private GameObject owner_Connection_11;
    /// <summary>
    /// Audio targets for OnSound (this field), OffSound and FinishedSound (the next two).
    /// SyncUnityHooks sets each to parentGameObject.
    /// </summary>
    private GameObject owner_Connection_20;
    private GameObject owner_Connection_24;
    private GameObject owner_Connection_27;
    //owner nodes
    //event nodes
    private GameObject event_UnityEngine_GameObject_Instance_84;
    private Int32 event_UnityEngine_GameObject_TimesToTrigger_91;
    /// <summary>
    /// GameObject carried by the latest behaviour event, stored by each Instance_*_91 handler
    /// before it relays.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_91;
    //pure nodes
    //logic nodes
    private uScriptAct_ToggleHOTween logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0 = new uScriptAct_ToggleHOTween( );
    private Component[] logic_uScriptAct_ToggleHOTween_Target_0 = new Component[] {  };
    /// <summary>
    /// Tween ID that node 0 passes together with OnOffHOTWeen. Node 1 passes "OFF" below.
    /// </summary>
    private String logic_uScriptAct_ToggleHOTween_TweenID_0 = "ON";
    private Boolean logic_uScriptAct_ToggleHOTween_Reset_0 = (bool) false;
    private Boolean logic_uScriptAct_ToggleHOTween_Out_0 = true;
    private uScriptAct_ToggleHOTween logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1 = new uScriptAct_ToggleHOTween( );
    private Component[] logic_uScriptAct_ToggleHOTween_Target_1 = new Component[] {  };
    private String logic_uScriptAct_ToggleHOTween_TweenID_1 = "OFF";
    private Boolean logic_uScriptAct_ToggleHOTween_Reset_1 = (bool) false;
    private Boolean logic_uScriptAct_ToggleHOTween_Out_1 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_3 = new uScriptAct_SetBool( );
    /// <summary>
    /// Output of SetBool 3, copied into local_IsON_System_Boolean by Relay_True_3 and
    /// Relay_False_3.
    /// </summary>
    private Boolean logic_uScriptAct_SetBool_Target_3 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_3 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_3 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_3 = true;
    /// <summary>
    /// Branches on RequestedState in Relay_In_6: True starts the open and False the close.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_6 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_6 = true;
    private Boolean logic_uScriptCon_CompareBool_False_6 = true;
    /// <summary>
    /// The busy gate: Relay_In_7 continues only on this node's False output.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_7 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_7 = true;
    private Boolean logic_uScriptCon_CompareBool_False_7 = true;
    /// <summary>
    /// Writes IsHotweenRunning for the tween starts and the block delays.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_9 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_9 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_9 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_9 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_9 = true;
    /// <summary>
    /// Flips RequestedState for OnMessageToggle.
    /// </summary>
    private uScriptAct_InvertBool logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12 = new uScriptAct_InvertBool( );
    private Boolean logic_uScriptAct_InvertBool_Target_12 = (bool) true;
    private Boolean logic_uScriptAct_InvertBool_Value_12 = (bool) false;
    private Boolean logic_uScriptAct_InvertBool_Out_12 = true;
    /// <summary>
    /// SetBool 14 sets RequestedState true for OnMessageOn; SetBool 15 below sets it false for
    /// OnMessageOff.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_14 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_14 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_14 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_14 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_15 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_15 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_15 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_15 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_15 = true;
    /// <summary>
    /// Passthrough 16 links both IsON writes to the 0.01 s re-check delay.
    /// </summary>
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16 = new uScriptAct_Passthrough( );
    private Boolean logic_uScriptAct_Passthrough_Out_16 = true;
    /// <summary>
    /// Compares RequestedState (A) with IsON (B). Only the NotEqualTo output continues.
    /// </summary>
    private uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17 = new uScriptCon_CompareBoolEquality( );
    private Boolean logic_uScriptCon_CompareBoolEquality_A_17 = (bool) true;
    private Boolean logic_uScriptCon_CompareBoolEquality_B_17 = (bool) false;
    private Boolean logic_uScriptCon_CompareBoolEquality_EqualTo_17 = true;
    private Boolean logic_uScriptCon_CompareBoolEquality_NotEqualTo_17 = true;
    /// <summary>
    /// Sound nodes: 19 plays OnSound, 23 plays OffSound and 26 plays FinishedSound, each at volume
    /// 1 and not looping. Update ticks all three every frame.
    /// </summary>
    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19 = new uScriptAct_PlaySound( );
    private AudioClip logic_uScriptAct_PlaySound_audioClip_19 = default(AudioClip);
    private GameObject[] logic_uScriptAct_PlaySound_target_19 = new GameObject[] {};
    private Single logic_uScriptAct_PlaySound_volume_19 = (float) 1;
    private Boolean logic_uScriptAct_PlaySound_loop_19 = (bool) false;
    private Boolean logic_uScriptAct_PlaySound_Out_19 = true;
    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23 = new uScriptAct_PlaySound( );
    private AudioClip logic_uScriptAct_PlaySound_audioClip_23 = default(AudioClip);
    private GameObject[] logic_uScriptAct_PlaySound_target_23 = new GameObject[] {};
    private Single logic_uScriptAct_PlaySound_volume_23 = (float) 1;
    private Boolean logic_uScriptAct_PlaySound_loop_23 = (bool) false;
    private Boolean logic_uScriptAct_PlaySound_Out_23 = true;
    private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26 = new uScriptAct_PlaySound( );
    private AudioClip logic_uScriptAct_PlaySound_audioClip_26 = default(AudioClip);
    private GameObject[] logic_uScriptAct_PlaySound_target_26 = new GameObject[] {};
    private Single logic_uScriptAct_PlaySound_volume_26 = (float) 1;
    private Boolean logic_uScriptAct_PlaySound_loop_26 = (bool) false;
    private Boolean logic_uScriptAct_PlaySound_Out_26 = true;
    /// <summary>
    /// Passthrough 28 follows FinishedSound and stops the other two clips.
    /// </summary>
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28 = new uScriptAct_Passthrough( );
    private Boolean logic_uScriptAct_Passthrough_Out_28 = true;
    /// <summary>
    /// Opens and closes every entry of Portals. Its PortalOpened event hides ShowHideRenderers.
    /// </summary>
    private uScriptAct_TogglePortal logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29 = new uScriptAct_TogglePortal( );
    private Portal[] logic_uScriptAct_TogglePortal_Target_29 = new Portal[] {};
    private Boolean logic_uScriptAct_TogglePortal_Out_29 = true;
    /// <summary>
    /// Fixed wait of 0.01 s between writing IsON and running Relay_In_7 again.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_31 = new uScriptAct_Delay( );
    private Single logic_uScriptAct_Delay_Duration_31 = (float) 0.01;
    private Boolean logic_uScriptAct_Delay_Immediate_31 = true;
    /// <summary>
    /// Each DrivenDelay_* flag is set when its delay starts and replaced by the node's
    /// DrivenDelay() result on every poll. Update polls a delay only while its flag is true.
    /// </summary>
    private Boolean logic_uScriptAct_Delay_DrivenDelay_31 = false;
    private Boolean logic_uScriptAct_Delay_AfterDelay_31 = true;
    /// <summary>
    /// Sets CancelAutomaticClose on trigger enter.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_32 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_32 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_32 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_32 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_32 = true;
    /// <summary>
    /// Checks AutomaticClose before a close is scheduled.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_33 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_33 = true;
    private Boolean logic_uScriptCon_CompareBool_False_33 = true;
    /// <summary>
    /// Its duration of 0 is replaced by CloseAfter before every use.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_35 = new uScriptAct_Delay( );
    private Single logic_uScriptAct_Delay_Duration_35 = 0f;
    private Boolean logic_uScriptAct_Delay_Immediate_35 = true;
    private Boolean logic_uScriptAct_Delay_DrivenDelay_35 = false;
    private Boolean logic_uScriptAct_Delay_AfterDelay_35 = true;
    /// <summary>
    /// Clears CancelAutomaticClose and then starts the close countdown.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_37 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_37 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_37 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_37 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_37 = true;
    /// <summary>
    /// Reads CancelAutomaticClose when the countdown ends.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_38 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_38 = true;
    private Boolean logic_uScriptCon_CompareBool_False_38 = true;
    /// <summary>
    /// Sets RequestedState false for the automatic close.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_40 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_40 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_40 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_40 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_40 = true;
    /// <summary>
    /// Clears IsInsideTrigger on trigger leave.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_45 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_45 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_45 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_45 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_45 = true;
    /// <summary>
    /// Checks IsInsideTrigger before a close is scheduled.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_46 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_46 = true;
    private Boolean logic_uScriptCon_CompareBool_False_46 = true;
    /// <summary>
    /// Passthrough 47 leads from an open request into the automatic-close checks.
    /// </summary>
    private uScriptAct_Passthrough logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47 = new uScriptAct_Passthrough( );
    private Boolean logic_uScriptAct_Passthrough_Out_47 = true;
    /// <summary>
    /// Sets IsInsideTrigger on trigger enter.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_49 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_49 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_49 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_49 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_49 = true;
    /// <summary>
    /// Log nodes that write the strings declared at the top of the class, with empty prefix and
    /// postfix.
    /// </summary>
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_50 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_50 = string.Empty;
    private System.Object[] logic_uScriptAct_Log_Target_50 = new System.Object[] {};
    private System.Object logic_uScriptAct_Log_Postfix_50 = string.Empty;
    private Boolean logic_uScriptAct_Log_Out_50 = true;
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_51 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_51 = string.Empty;
    private System.Object[] logic_uScriptAct_Log_Target_51 = new System.Object[] {};
    private System.Object logic_uScriptAct_Log_Postfix_51 = string.Empty;
    private Boolean logic_uScriptAct_Log_Out_51 = true;
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_52 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_52 = string.Empty;
    private System.Object[] logic_uScriptAct_Log_Target_52 = new System.Object[] {};
    private System.Object logic_uScriptAct_Log_Postfix_52 = string.Empty;
    private Boolean logic_uScriptAct_Log_Out_52 = true;
    /// <summary>
    /// Particles node 56 drives Particles. Nodes 58 and 62 both drive ParticlesAfterON: 58 starts
    /// them and 62 stops them. None of the three clears particles.
    /// </summary>
    private uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_56 = new uScriptAct_Particles( );
    private GameObject[] logic_uScriptAct_Particles_Target_56 = new GameObject[] {};
    private Boolean logic_uScriptAct_Particles_ClearParticles_56 = (bool) false;
    private Boolean logic_uScriptAct_Particles_Out_56 = true;
    private uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_58 = new uScriptAct_Particles( );
    private GameObject[] logic_uScriptAct_Particles_Target_58 = new GameObject[] {};
    private Boolean logic_uScriptAct_Particles_ClearParticles_58 = (bool) false;
    private Boolean logic_uScriptAct_Particles_Out_58 = true;
    /// <summary>
    /// Its initial 3 is replaced by ParticlesAfterONDelay before use.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_60 = new uScriptAct_Delay( );
    private Single logic_uScriptAct_Delay_Duration_60 = (float) 3;
    private Boolean logic_uScriptAct_Delay_Immediate_60 = true;
    private Boolean logic_uScriptAct_Delay_DrivenDelay_60 = false;
    private Boolean logic_uScriptAct_Delay_AfterDelay_60 = true;
    private uScriptAct_Particles logic_uScriptAct_Particles_uScriptAct_Particles_62 = new uScriptAct_Particles( );
    private GameObject[] logic_uScriptAct_Particles_Target_62 = new GameObject[] {};
    private Boolean logic_uScriptAct_Particles_ClearParticles_62 = (bool) false;
    private Boolean logic_uScriptAct_Particles_Out_62 = true;
    /// <summary>
    /// Delays 64 and 67 keep the busy flag set after the ON and the OFF tween respectively.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_64 = new uScriptAct_Delay( );
    private Single logic_uScriptAct_Delay_Duration_64 = 0f;
    private Boolean logic_uScriptAct_Delay_Immediate_64 = true;
    private Boolean logic_uScriptAct_Delay_DrivenDelay_64 = false;
    private Boolean logic_uScriptAct_Delay_AfterDelay_64 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_67 = new uScriptAct_Delay( );
    private Single logic_uScriptAct_Delay_Duration_67 = 0f;
    private Boolean logic_uScriptAct_Delay_Immediate_67 = true;
    private Boolean logic_uScriptAct_Delay_DrivenDelay_67 = false;
    private Boolean logic_uScriptAct_Delay_AfterDelay_67 = true;
    /// <summary>
    /// Renderer nodes 68 and 69 switch only the Renderer components of ShowHideRenderers, since
    /// WholeGameObject is false. Node 68 hides them when the portals open, and node 69 shows them
    /// after the OFF tween.
    /// </summary>
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68 = new uScriptAct_ToggleRenderer( );
    private Renderer[] logic_uScriptAct_ToggleRenderer_Target_68 = new Renderer[] {};
    private Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_68 = (bool) false;
    private Boolean logic_uScriptAct_ToggleRenderer_Out_68 = true;
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69 = new uScriptAct_ToggleRenderer( );
    private Renderer[] logic_uScriptAct_ToggleRenderer_Target_69 = new Renderer[] {};
    private Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_69 = (bool) false;
    private Boolean logic_uScriptAct_ToggleRenderer_Out_69 = true;
    /// <summary>
    /// Writes Enabled from the behaviour's enable and disable events.
    /// </summary>
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_71 = new uScriptAct_SetBool( );
    private Boolean logic_uScriptAct_SetBool_Target_71 = (bool) true;
    private Boolean logic_uScriptAct_SetBool_Out_71 = true;
    private Boolean logic_uScriptAct_SetBool_SetTrue_71 = true;
    private Boolean logic_uScriptAct_SetBool_SetFalse_71 = true;
    /// <summary>
    /// Nodes 73, 74 and 75 each check Enabled for one message input: On, Toggle and Off.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_73 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_73 = true;
    private Boolean logic_uScriptCon_CompareBool_False_73 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_74 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_74 = true;
    private Boolean logic_uScriptCon_CompareBool_False_74 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_75 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_75 = true;
    private Boolean logic_uScriptCon_CompareBool_False_75 = true;
    /// <summary>
    /// Node 77 switches ShowHideRenderers as whole GameObjects, since WholeGameObject is true, for
    /// the enabled and disabled layouts.
    /// </summary>
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77 = new uScriptAct_ToggleRenderer( );
    private Renderer[] logic_uScriptAct_ToggleRenderer_Target_77 = new Renderer[] {};
    private Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_77 = (bool) true;
    private Boolean logic_uScriptAct_ToggleRenderer_Out_77 = true;
    /// <summary>
    /// Checks IsON, so that enabling re-shows ShowHideRenderers only while the device is closed.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_80 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_80 = true;
    private Boolean logic_uScriptCon_CompareBool_False_80 = true;
    /// <summary>
    /// Node 82 switches DisabledRenderers. Its OnOut and OffOut events apply the two colours.
    /// </summary>
    private uScriptAct_ToggleRenderer logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82 = new uScriptAct_ToggleRenderer( );
    private Renderer[] logic_uScriptAct_ToggleRenderer_Target_82 = new Renderer[] {};
    private Boolean logic_uScriptAct_ToggleRenderer_WholeGameObject_82 = (bool) true;
    private Boolean logic_uScriptAct_ToggleRenderer_Out_82 = true;
    /// <summary>
    /// Checks Enabled at uScriptStart to pick the first layout.
    /// </summary>
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85 = new uScriptCon_CompareBool( );
    private Boolean logic_uScriptCon_CompareBool_Bool_85 = (bool) true;
    private Boolean logic_uScriptCon_CompareBool_True_85 = true;
    private Boolean logic_uScriptCon_CompareBool_False_85 = true;
    /// <summary>
    /// Node 86 writes DisabledColor and node 88 writes EnabledColor to material channel 0 of
    /// EnabledDisableGOColor.
    /// </summary>
    private uScriptAct_AssignMaterialColor logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_86 = new uScriptAct_AssignMaterialColor( );
    private GameObject[] logic_uScriptAct_AssignMaterialColor_Target_86 = new GameObject[] {};
    private Color logic_uScriptAct_AssignMaterialColor_MatColor_86 = Color.black;
    private Int32 logic_uScriptAct_AssignMaterialColor_MatChannel_86 = (int) 0;
    private Boolean logic_uScriptAct_AssignMaterialColor_Out_86 = true;
    private uScriptAct_AssignMaterialColor logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_88 = new uScriptAct_AssignMaterialColor( );
    private GameObject[] logic_uScriptAct_AssignMaterialColor_Target_88 = new GameObject[] {};
    private Color logic_uScriptAct_AssignMaterialColor_MatColor_88 = Color.black;
    private Int32 logic_uScriptAct_AssignMaterialColor_MatChannel_88 = (int) 0;
    private Boolean logic_uScriptAct_AssignMaterialColor_Out_88 = true;
    
    /// <summary>
    /// Stores the owning GameObject and hands it to every logic node. SyncUnityHooks, called only
    /// from Start, is the one place that copies parentGameObject into the owner connections.
    /// SetParent must therefore run before Start, or the behaviour events and sound targets stay
    /// null.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.SetParent(g);
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_3.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.SetParent(g);
        logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.SetParent(g);
        logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.SetParent(g);
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28.SetParent(g);
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_31.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_35.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_37.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46.SetParent(g);
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_50.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_51.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_52.SetParent(g);
        logic_uScriptAct_Particles_uScriptAct_Particles_56.SetParent(g);
        logic_uScriptAct_Particles_uScriptAct_Particles_58.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_60.SetParent(g);
        logic_uScriptAct_Particles_uScriptAct_Particles_62.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_64.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_67.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.SetParent(g);
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.SetParent(g);
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_86.SetParent(g);
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_88.SetParent(g);
    }
    /// <summary>
    /// Subscribes to the events of the tween, sound, portal and renderer nodes. Every chain that
    /// continues from a tween, portal or renderer event starts here, and OnDestroy removes the same
    /// set.
    /// </summary>
    public void Awake()
    {
        // logic hooks
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OnOut += uScriptAct_ToggleHOTween_OnOut_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OffOut += uScriptAct_ToggleHOTween_OffOut_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.ToggleOut += uScriptAct_ToggleHOTween_ToggleOut_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Finished += uScriptAct_ToggleHOTween_Finished_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OnOut += uScriptAct_ToggleHOTween_OnOut_1;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OffOut += uScriptAct_ToggleHOTween_OffOut_1;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.ToggleOut += uScriptAct_ToggleHOTween_ToggleOut_1;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Finished += uScriptAct_ToggleHOTween_Finished_1;
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Finished += uScriptAct_PlaySound_Finished_19;
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Finished += uScriptAct_PlaySound_Finished_23;
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Finished += uScriptAct_PlaySound_Finished_26;
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalOpened += uScriptAct_TogglePortal_PortalOpened_29;
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalClosed += uScriptAct_TogglePortal_PortalClosed_29;
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Toggled += uScriptAct_TogglePortal_Toggled_29;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OnOut += uScriptAct_ToggleRenderer_OnOut_68;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OffOut += uScriptAct_ToggleRenderer_OffOut_68;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.ToggleOut += uScriptAct_ToggleRenderer_ToggleOut_68;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OnOut += uScriptAct_ToggleRenderer_OnOut_69;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OffOut += uScriptAct_ToggleRenderer_OffOut_69;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.ToggleOut += uScriptAct_ToggleRenderer_ToggleOut_69;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OnOut += uScriptAct_ToggleRenderer_OnOut_77;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OffOut += uScriptAct_ToggleRenderer_OffOut_77;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.ToggleOut += uScriptAct_ToggleRenderer_ToggleOut_77;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OnOut += uScriptAct_ToggleRenderer_OnOut_82;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OffOut += uScriptAct_ToggleRenderer_OffOut_82;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.ToggleOut += uScriptAct_ToggleRenderer_ToggleOut_82;
    }
    public void Start()
    {
        // Runs after Awake and the first OnEnable. At that first OnEnable owner_Connection_11 was
        // still null, so RegisterForUnityHooks bound only the master listeners, and the behaviour
        // events are bound here.
        SyncUnityHooks();
        // From now on Update's calls to SyncEventListeners rebind only if the master reference
        // becomes null.
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Binds everything that depends on parentGameObject. Each block runs when its reference is
    /// null or the listeners are not registered yet. At Start every owner connection is null, so
    /// all of them take parentGameObject.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        if ( ( null == owner_Connection_11 ) || ( false == m_RegisteredForEvents ) )
        {
            owner_Connection_11 = parentGameObject;
            if ( null != owner_Connection_11 )
            {
                {
                    // Finds the uScript_BehaviorCustom that raises the events, or adds one. The
                    // second block below repeats the lookup and finds the same component.
                    uScript_BehaviorCustom instance = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                    if ( null == instance )
                    {
                        instance = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( null != instance )
                    {
                        instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_91;
                    }
                }
                {
                    uScript_BehaviorCustom instance = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                    if ( null == instance )
                    {
                        instance = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( null != instance )
                    {
                        // The eight behaviour events feed the Instance_*_91 handlers.
                        // UnregisterEventListeners removes exactly these.
                        instance.OnMessageOn += Instance_OnMessageOn_91;
                        instance.OnMessageOff += Instance_OnMessageOff_91;
                        instance.OnMessageToggle += Instance_OnMessageToggle_91;
                        instance.OnMessageOneShot += Instance_OnMessageOneShot_91;
                        instance.OnTriggerEnter += Instance_OnTriggerEnter_91;
                        instance.OnTriggerLeave += Instance_OnTriggerLeave_91;
                        instance.OnEnable += Instance_OnEnable_91;
                        instance.OnDisable += Instance_OnDisable_91;
                    }
                }
            }
        }
        // Sound targets for OnSound, OffSound and FinishedSound. Nothing else assigns them.
        if ( ( null == owner_Connection_20 ) || ( false == m_RegisteredForEvents ) )
        {
            owner_Connection_20 = parentGameObject;
        }
        if ( ( null == owner_Connection_24 ) || ( false == m_RegisteredForEvents ) )
        {
            owner_Connection_24 = parentGameObject;
        }
        if ( ( null == owner_Connection_27 ) || ( false == m_RegisteredForEvents ) )
        {
            owner_Connection_27 = parentGameObject;
        }
    }
    
    /// <summary>
    /// Called from OnEnable. Rebinds the behaviour events only when the listeners are unregistered
    /// and owner_Connection_11 is already set. That happens when the component is enabled again
    /// after OnDisable; on the first enable the owner is still null and Start does the binding.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if ( false == m_RegisteredForEvents )
        {
            if ( null != owner_Connection_11 )
            {
                {
                    uScript_BehaviorCustom instance = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                    if ( null == instance )
                    {
                        instance = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( null != instance )
                    {
                        instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_91;
                    }
                }
                {
                    uScript_BehaviorCustom instance = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                    if ( null == instance )
                    {
                        instance = owner_Connection_11.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( null != instance )
                    {
                        instance.OnMessageOn += Instance_OnMessageOn_91;
                        instance.OnMessageOff += Instance_OnMessageOff_91;
                        instance.OnMessageToggle += Instance_OnMessageToggle_91;
                        instance.OnMessageOneShot += Instance_OnMessageOneShot_91;
                        instance.OnTriggerEnter += Instance_OnTriggerEnter_91;
                        instance.OnTriggerLeave += Instance_OnTriggerLeave_91;
                        instance.OnEnable += Instance_OnEnable_91;
                        instance.OnDisable += Instance_OnDisable_91;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Binds uScriptStart and uScriptLateStart of the latest master's uScript_Global, adding that
    /// component if it is missing. Update calls this every frame, so once registered it rebinds
    /// only when the stored master compares equal to null. Under Unity's equality that also covers
    /// a destroyed object.
    /// </summary>
    private void SyncEventListeners()
    {
        if ( ( null == event_UnityEngine_GameObject_Instance_84 ) || ( false == m_RegisteredForEvents ) )
        {
            event_UnityEngine_GameObject_Instance_84 = uScript_MasterComponent.LatestMaster;
            if ( null != event_UnityEngine_GameObject_Instance_84 )
            {
                {
                    uScript_Global instance = event_UnityEngine_GameObject_Instance_84.GetComponent<uScript_Global>();
                    if ( null == instance )
                    {
                        instance = event_UnityEngine_GameObject_Instance_84.AddComponent<uScript_Global>();
                    }
                    if ( null != instance )
                    {
                        instance.uScriptStart += Instance_uScriptStart_84;
                        instance.uScriptLateStart += Instance_uScriptLateStart_84;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Removes the behaviour and master handlers but keeps the stored references. The false that
    /// OnDisable then writes to m_RegisteredForEvents is what lets the next enable rebind them.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if ( null != owner_Connection_11 )
        {
            {
                uScript_BehaviorCustom instance = owner_Connection_11.GetComponent<uScript_BehaviorCustom>();
                if ( null != instance )
                {
                    instance.OnMessageOn -= Instance_OnMessageOn_91;
                    instance.OnMessageOff -= Instance_OnMessageOff_91;
                    instance.OnMessageToggle -= Instance_OnMessageToggle_91;
                    instance.OnMessageOneShot -= Instance_OnMessageOneShot_91;
                    instance.OnTriggerEnter -= Instance_OnTriggerEnter_91;
                    instance.OnTriggerLeave -= Instance_OnTriggerLeave_91;
                    instance.OnEnable -= Instance_OnEnable_91;
                    instance.OnDisable -= Instance_OnDisable_91;
                }
            }
        }
        if ( null != event_UnityEngine_GameObject_Instance_84 )
        {
            {
                uScript_Global instance = event_UnityEngine_GameObject_Instance_84.GetComponent<uScript_Global>();
                if ( null != instance )
                {
                    instance.uScriptStart -= Instance_uScriptStart_84;
                    instance.uScriptLateStart -= Instance_uScriptLateStart_84;
                }
            }
        }
    }
    
    /// <summary>
    /// Per-frame work: keep the master listener bound, tick the three sound nodes and poll each
    /// running delay. Every timed step (the re-check, the automatic close, the particle stop and
    /// the release of the busy flag) fires from these polls once its node reports AfterDelay.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Update();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Update();
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Update();
        if ( logic_uScriptAct_Delay_DrivenDelay_31 )
        {
            Relay_DrivenDelay_31();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_35 )
        {
            Relay_DrivenDelay_35();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_60 )
        {
            Relay_DrivenDelay_60();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_64 )
        {
            Relay_DrivenDelay_64();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_67 )
        {
            Relay_DrivenDelay_67();
        }
    }
    /// <summary>
    /// This component's own enable callback, separate from the behaviour's OnEnable event that
    /// Relay_OnEnable_91 handles.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Unhooks the behaviour and master events and clears m_RegisteredForEvents, so the next
    /// OnEnable and Update bind them again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Removes the node handlers added in Awake.
    /// </summary>
    public void OnDestroy()
    {
        // logic hooks
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OnOut -= uScriptAct_ToggleHOTween_OnOut_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.OffOut -= uScriptAct_ToggleHOTween_OffOut_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.ToggleOut -= uScriptAct_ToggleHOTween_ToggleOut_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Finished -= uScriptAct_ToggleHOTween_Finished_0;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OnOut -= uScriptAct_ToggleHOTween_OnOut_1;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.OffOut -= uScriptAct_ToggleHOTween_OffOut_1;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.ToggleOut -= uScriptAct_ToggleHOTween_ToggleOut_1;
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Finished -= uScriptAct_ToggleHOTween_Finished_1;
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Finished -= uScriptAct_PlaySound_Finished_19;
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Finished -= uScriptAct_PlaySound_Finished_23;
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Finished -= uScriptAct_PlaySound_Finished_26;
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalOpened -= uScriptAct_TogglePortal_PortalOpened_29;
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.PortalClosed -= uScriptAct_TogglePortal_PortalClosed_29;
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Toggled -= uScriptAct_TogglePortal_Toggled_29;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OnOut -= uScriptAct_ToggleRenderer_OnOut_68;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.OffOut -= uScriptAct_ToggleRenderer_OffOut_68;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.ToggleOut -= uScriptAct_ToggleRenderer_ToggleOut_68;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OnOut -= uScriptAct_ToggleRenderer_OnOut_69;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.OffOut -= uScriptAct_ToggleRenderer_OffOut_69;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.ToggleOut -= uScriptAct_ToggleRenderer_ToggleOut_69;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OnOut -= uScriptAct_ToggleRenderer_OnOut_77;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.OffOut -= uScriptAct_ToggleRenderer_OffOut_77;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.ToggleOut -= uScriptAct_ToggleRenderer_ToggleOut_77;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OnOut -= uScriptAct_ToggleRenderer_OnOut_82;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.OffOut -= uScriptAct_ToggleRenderer_OffOut_82;
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.ToggleOut -= uScriptAct_ToggleRenderer_ToggleOut_82;
    }
    
    /// <summary>
    /// Forwards the master's start event into the graph. The late-start relay it pairs with is
    /// empty.
    /// </summary>
    void Instance_uScriptStart_84(object o, EventArgs e)
    {
        Relay_uScriptStart_84();
    }
    
    void Instance_uScriptLateStart_84(object o, EventArgs e)
    {
        Relay_uScriptLateStart_84();
    }
    
    /// <summary>
    /// Each behaviour handler stores the event's GameObject and then runs its relay. All eight
    /// handlers follow this shape.
    /// </summary>
    void Instance_OnMessageOn_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnMessageOn_91();
    }
    
    void Instance_OnMessageOff_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnMessageOff_91();
    }
    
    void Instance_OnMessageToggle_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnMessageToggle_91();
    }
    
    void Instance_OnMessageOneShot_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnMessageOneShot_91();
    }
    
    void Instance_OnTriggerEnter_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnTriggerEnter_91();
    }
    
    void Instance_OnTriggerLeave_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnTriggerLeave_91();
    }
    
    void Instance_OnEnable_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnEnable_91();
    }
    
    void Instance_OnDisable_91(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_91 = (GameObject)e.GameObject;
        Relay_OnDisable_91();
    }
    
    /// <summary>
    /// Node event handlers only forward to Relay_ methods, where the graph's logic lives.
    /// </summary>
    void uScriptAct_ToggleHOTween_OnOut_0(object o, System.EventArgs e)
    {
        Relay_OnOut_0();
    }
    
    void uScriptAct_ToggleHOTween_OffOut_0(object o, System.EventArgs e)
    {
        Relay_OffOut_0();
    }
    
    void uScriptAct_ToggleHOTween_ToggleOut_0(object o, System.EventArgs e)
    {
        Relay_ToggleOut_0();
    }
    
    void uScriptAct_ToggleHOTween_Finished_0(object o, System.EventArgs e)
    {
        Relay_Finished_0();
    }
    
    void uScriptAct_ToggleHOTween_OnOut_1(object o, System.EventArgs e)
    {
        Relay_OnOut_1();
    }
    
    void uScriptAct_ToggleHOTween_OffOut_1(object o, System.EventArgs e)
    {
        Relay_OffOut_1();
    }
    
    void uScriptAct_ToggleHOTween_ToggleOut_1(object o, System.EventArgs e)
    {
        Relay_ToggleOut_1();
    }
    
    void uScriptAct_ToggleHOTween_Finished_1(object o, System.EventArgs e)
    {
        Relay_Finished_1();
    }
    
    void uScriptAct_PlaySound_Finished_19(object o, System.EventArgs e)
    {
        Relay_Finished_19();
    }
    
    void uScriptAct_PlaySound_Finished_23(object o, System.EventArgs e)
    {
        Relay_Finished_23();
    }
    
    void uScriptAct_PlaySound_Finished_26(object o, System.EventArgs e)
    {
        Relay_Finished_26();
    }
    
    void uScriptAct_TogglePortal_PortalOpened_29(object o, System.EventArgs e)
    {
        Relay_PortalOpened_29();
    }
    
    void uScriptAct_TogglePortal_PortalClosed_29(object o, System.EventArgs e)
    {
        Relay_PortalClosed_29();
    }
    
    void uScriptAct_TogglePortal_Toggled_29(object o, System.EventArgs e)
    {
        Relay_Toggled_29();
    }
    
    void uScriptAct_ToggleRenderer_OnOut_68(object o, System.EventArgs e)
    {
        Relay_OnOut_68();
    }
    
    void uScriptAct_ToggleRenderer_OffOut_68(object o, System.EventArgs e)
    {
        Relay_OffOut_68();
    }
    
    void uScriptAct_ToggleRenderer_ToggleOut_68(object o, System.EventArgs e)
    {
        Relay_ToggleOut_68();
    }
    
    void uScriptAct_ToggleRenderer_OnOut_69(object o, System.EventArgs e)
    {
        Relay_OnOut_69();
    }
    
    void uScriptAct_ToggleRenderer_OffOut_69(object o, System.EventArgs e)
    {
        Relay_OffOut_69();
    }
    
    void uScriptAct_ToggleRenderer_ToggleOut_69(object o, System.EventArgs e)
    {
        Relay_ToggleOut_69();
    }
    
    void uScriptAct_ToggleRenderer_OnOut_77(object o, System.EventArgs e)
    {
        Relay_OnOut_77();
    }
    
    void uScriptAct_ToggleRenderer_OffOut_77(object o, System.EventArgs e)
    {
        Relay_OffOut_77();
    }
    
    void uScriptAct_ToggleRenderer_ToggleOut_77(object o, System.EventArgs e)
    {
        Relay_ToggleOut_77();
    }
    
    void uScriptAct_ToggleRenderer_OnOut_82(object o, System.EventArgs e)
    {
        Relay_OnOut_82();
    }
    
    void uScriptAct_ToggleRenderer_OffOut_82(object o, System.EventArgs e)
    {
        Relay_OffOut_82();
    }
    
    void uScriptAct_ToggleRenderer_ToggleOut_82(object o, System.EventArgs e)
    {
        Relay_ToggleOut_82();
    }
    
    /// <summary>
    /// ON tween raised OnOut: plays OnSound on the parent and starts Particles.
    /// </summary>
    void Relay_OnOut_0()
    {
        Relay_Play_19();
        Relay_StartEmitting_56();
    }
    
    void Relay_OffOut_0()
    {
    }
    
    void Relay_ToggleOut_0()
    {
    }
    
    /// <summary>
    /// ON tween finished: swaps Particles for ParticlesAfterON, which stop after
    /// ParticlesAfterONDelay. It also starts the block delay that releases the busy flag and
    /// records IsON true.
    /// </summary>
    void Relay_Finished_0()
    {
        Relay_StopEmitting_56();
        Relay_StartEmitting_58();
        Relay_In_64();
    }
    
    /// <summary>
    /// Starts the "ON" tween. A true Out marks the device busy and opens the portals at once, so
    /// the portals open while the tween is still running.
    /// </summary>
    void Relay_TurnOn_0()
    {
        {
            // The target array is rebuilt from OnOffHOTWeen on every call, so a reassigned
            // component is used at the next request.
            var instance = new System.Collections.Generic.List<Component>();instance.Add(OnOffHOTWeen);logic_uScriptAct_ToggleHOTween_Target_0 = instance.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.TurnOn( logic_uScriptAct_ToggleHOTween_Target_0, logic_uScriptAct_ToggleHOTween_TweenID_0, logic_uScriptAct_ToggleHOTween_Reset_0 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Out == true )
        {
            Relay_True_9();
            Relay_Open_29();
        }
    }
    
    void Relay_TurnOff_0()
    {
        {
            var instance = new System.Collections.Generic.List<Component>();instance.Add(OnOffHOTWeen);logic_uScriptAct_ToggleHOTween_Target_0 = instance.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.TurnOff( logic_uScriptAct_ToggleHOTween_Target_0, logic_uScriptAct_ToggleHOTween_TweenID_0, logic_uScriptAct_ToggleHOTween_Reset_0 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Out == true )
        {
            Relay_True_9();
            Relay_Open_29();
        }
    }
    
    void Relay_Toggle_0()
    {
        {
            var instance = new System.Collections.Generic.List<Component>();instance.Add(OnOffHOTWeen);logic_uScriptAct_ToggleHOTween_Target_0 = instance.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Toggle( logic_uScriptAct_ToggleHOTween_Target_0, logic_uScriptAct_ToggleHOTween_TweenID_0, logic_uScriptAct_ToggleHOTween_Reset_0 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_0.Out == true )
        {
            Relay_True_9();
            Relay_Open_29();
        }
    }
    
    /// <summary>
    /// OFF tween raised OnOut: plays OffSound.
    /// </summary>
    void Relay_OnOut_1()
    {
        Relay_Play_23();
    }
    
    void Relay_OffOut_1()
    {
    }
    
    void Relay_ToggleOut_1()
    {
    }
    
    /// <summary>
    /// OFF tween finished: starts the block delay that releases the busy flag, records IsON false
    /// and shows ShowHideRenderers again.
    /// </summary>
    void Relay_Finished_1()
    {
        Relay_In_67();
    }
    
    /// <summary>
    /// Starts the close by calling TurnOn on node 1 with tween ID "OFF", so closing runs its own
    /// tween rather than turning node 0 off. Only the busy flag is set here; the portals stay open
    /// until Relay_OnOut_69.
    /// </summary>
    void Relay_TurnOn_1()
    {
        {
            var instance = new System.Collections.Generic.List<Component>();instance.Add(OnOffHOTWeen);logic_uScriptAct_ToggleHOTween_Target_1 = instance.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.TurnOn( logic_uScriptAct_ToggleHOTween_Target_1, logic_uScriptAct_ToggleHOTween_TweenID_1, logic_uScriptAct_ToggleHOTween_Reset_1 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Out == true )
        {
            Relay_True_9();
        }
    }
    
    void Relay_TurnOff_1()
    {
        {
            var instance = new System.Collections.Generic.List<Component>();instance.Add(OnOffHOTWeen);logic_uScriptAct_ToggleHOTween_Target_1 = instance.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.TurnOff( logic_uScriptAct_ToggleHOTween_Target_1, logic_uScriptAct_ToggleHOTween_TweenID_1, logic_uScriptAct_ToggleHOTween_Reset_1 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Out == true )
        {
            Relay_True_9();
        }
    }
    
    void Relay_Toggle_1()
    {
        {
            var instance = new System.Collections.Generic.List<Component>();instance.Add(OnOffHOTWeen);logic_uScriptAct_ToggleHOTween_Target_1 = instance.ToArray();
        }
        logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Toggle( logic_uScriptAct_ToggleHOTween_Target_1, logic_uScriptAct_ToggleHOTween_TweenID_1, logic_uScriptAct_ToggleHOTween_Reset_1 );
        if ( logic_uScriptAct_ToggleHOTween_uScriptAct_ToggleHOTween_1.Out == true )
        {
            Relay_True_9();
        }
    }
    
    /// <summary>
    /// Records IsON true, plays FinishedSound and, through Relay_In_16, schedules the 0.01 s
    /// re-check of the request. Relay_False_3 does the same for IsON false.
    /// </summary>
    void Relay_True_3()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_3.True( out logic_uScriptAct_SetBool_Target_3 );
        local_IsON_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_3;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_3.Out == true )
        {
            // FinishedSound first stops OnSound and OffSound through Relay_In_28, and then the
            // re-check is scheduled.
            Relay_Play_26();
            Relay_In_16();
        }
    }
    
    void Relay_False_3()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_3.False( out logic_uScriptAct_SetBool_Target_3 );
        local_IsON_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_3;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_3.Out == true )
        {
            Relay_Play_26();
            Relay_In_16();
        }
    }
    
    /// <summary>
    /// Reached only when RequestedState differs from IsON, so RequestedState alone picks the
    /// direction. For example, RequestedState true with IsON false calls TurnOn_0, stops OffSound
    /// and enters the automatic-close chain through Relay_In_47. False calls TurnOn_1 and stops
    /// OnSound.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptCon_CompareBool_Bool_6 = (bool)local_RequestedState_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In( logic_uScriptCon_CompareBool_Bool_6 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.True == true )
        {
            Relay_TurnOn_0();
            Relay_Stop_23();
            Relay_In_47();
        }
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False == true )
        {
            Relay_TurnOn_1();
            Relay_Stop_19();
        }
    }
    
    /// <summary>
    /// Busy gate for every state request. A request made while a tween runs is not queued here;
    /// RequestedState keeps the new value, and the re-check after the tween settles (Relay_In_31)
    /// applies it.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptCon_CompareBool_Bool_7 = (bool)local_IsHotweenRunning_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.In( logic_uScriptCon_CompareBool_Bool_7 );
        // Example: two toggles with IsON false. The first sets RequestedState true and starts the
        // open; the second, during the tween, sets it false and stops here. Once IsON is true the
        // re-check sees false != true and starts the close.
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_7.False == true )
        {
            Relay_In_17();
        }
    }
    
    /// <summary>
    /// Sets the busy flag, after either tween starts with a true Out.
    /// </summary>
    void Relay_True_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.True( out logic_uScriptAct_SetBool_Target_9 );
        local_IsHotweenRunning_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_9;
    }
    
    /// <summary>
    /// Clears the busy flag, from the end of Delay 64 or 67.
    /// </summary>
    void Relay_False_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.False( out logic_uScriptAct_SetBool_Target_9 );
        local_IsHotweenRunning_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_9;
    }
    
    /// <summary>
    /// OnMessageToggle flips the requested state, not IsON, and then runs the gate. Example: with
    /// both false, a toggle makes RequestedState true and, if no tween runs, starts the open.
    /// </summary>
    void Relay_In_12()
    {
        logic_uScriptAct_InvertBool_Target_12 = (bool)local_RequestedState_System_Boolean;
        logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12.In( logic_uScriptAct_InvertBool_Target_12, out logic_uScriptAct_InvertBool_Value_12 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_InvertBool_Value_12;
        if ( logic_uScriptAct_InvertBool_uScriptAct_InvertBool_12.Out == true )
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// OnMessageOn sets RequestedState true and runs the gate. If IsON is already true, Relay_In_17
    /// ends the chain, so neither a tween nor a new countdown starts.
    /// </summary>
    void Relay_True_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True( out logic_uScriptAct_SetBool_Target_14 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_14;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out == true )
        {
            Relay_In_7();
        }
    }
    
    void Relay_False_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False( out logic_uScriptAct_SetBool_Target_14 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_14;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out == true )
        {
            Relay_In_7();
        }
    }
    
    void Relay_True_15()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.True( out logic_uScriptAct_SetBool_Target_15 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_15;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_15.Out == true )
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// OnMessageOff sets RequestedState false and runs the gate.
    /// </summary>
    void Relay_False_15()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_15.False( out logic_uScriptAct_SetBool_Target_15 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_15;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_15.Out == true )
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// Links Relay_True_3 and Relay_False_3 to the 0.01 s re-check delay.
    /// </summary>
    void Relay_In_16()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.In();
        if ( logic_uScriptAct_Passthrough_uScriptAct_Passthrough_16.Out == true )
        {
            Relay_In_31();
        }
    }
    
    /// <summary>
    /// Continues only when RequestedState differs from IsON. Example: after the ON tween settles
    /// with IsON true, an automatic close sets RequestedState false; false != true leads to
    /// Relay_In_6 and the close.
    /// </summary>
    void Relay_In_17()
    {
        logic_uScriptCon_CompareBoolEquality_A_17 = (bool)local_RequestedState_System_Boolean;
        logic_uScriptCon_CompareBoolEquality_B_17 = (bool)local_IsON_System_Boolean;
        logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17.In( logic_uScriptCon_CompareBoolEquality_A_17, logic_uScriptCon_CompareBoolEquality_B_17 );
        if ( logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_17.NotEqualTo == true )
        {
            Relay_In_6();
        }
    }
    
    void Relay_Finished_19()
    {
    }
    
    /// <summary>
    /// Plays OnSound on owner_Connection_20. The target array is rebuilt from the field on each
    /// call.
    /// </summary>
    void Relay_Play_19()
    {
        logic_uScriptAct_PlaySound_audioClip_19 = (AudioClip)OnSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_20);logic_uScriptAct_PlaySound_target_19 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Play( logic_uScriptAct_PlaySound_audioClip_19, logic_uScriptAct_PlaySound_target_19, logic_uScriptAct_PlaySound_volume_19, logic_uScriptAct_PlaySound_loop_19 );
    }
    
    void Relay_UpdateVolume_19()
    {
        logic_uScriptAct_PlaySound_audioClip_19 = (AudioClip)OnSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_20);logic_uScriptAct_PlaySound_target_19 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_19, logic_uScriptAct_PlaySound_target_19, logic_uScriptAct_PlaySound_volume_19, logic_uScriptAct_PlaySound_loop_19 );
    }
    
    /// <summary>
    /// Stops OnSound when a close begins and when FinishedSound plays.
    /// </summary>
    void Relay_Stop_19()
    {
        logic_uScriptAct_PlaySound_audioClip_19 = (AudioClip)OnSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_20);logic_uScriptAct_PlaySound_target_19 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_19.Stop( logic_uScriptAct_PlaySound_audioClip_19, logic_uScriptAct_PlaySound_target_19, logic_uScriptAct_PlaySound_volume_19, logic_uScriptAct_PlaySound_loop_19 );
    }
    
    void Relay_Finished_23()
    {
    }
    
    /// <summary>
    /// Plays OffSound on owner_Connection_24.
    /// </summary>
    void Relay_Play_23()
    {
        logic_uScriptAct_PlaySound_audioClip_23 = (AudioClip)OffSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_24);logic_uScriptAct_PlaySound_target_23 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Play( logic_uScriptAct_PlaySound_audioClip_23, logic_uScriptAct_PlaySound_target_23, logic_uScriptAct_PlaySound_volume_23, logic_uScriptAct_PlaySound_loop_23 );
    }
    
    void Relay_UpdateVolume_23()
    {
        logic_uScriptAct_PlaySound_audioClip_23 = (AudioClip)OffSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_24);logic_uScriptAct_PlaySound_target_23 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_23, logic_uScriptAct_PlaySound_target_23, logic_uScriptAct_PlaySound_volume_23, logic_uScriptAct_PlaySound_loop_23 );
    }
    
    /// <summary>
    /// Stops OffSound when an open begins and when FinishedSound plays.
    /// </summary>
    void Relay_Stop_23()
    {
        logic_uScriptAct_PlaySound_audioClip_23 = (AudioClip)OffSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_24);logic_uScriptAct_PlaySound_target_23 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_23.Stop( logic_uScriptAct_PlaySound_audioClip_23, logic_uScriptAct_PlaySound_target_23, logic_uScriptAct_PlaySound_volume_23, logic_uScriptAct_PlaySound_loop_23 );
    }
    
    void Relay_Finished_26()
    {
    }
    
    /// <summary>
    /// Plays FinishedSound on owner_Connection_27. Once the node reports Out, the two tween clips
    /// are stopped.
    /// </summary>
    void Relay_Play_26()
    {
        logic_uScriptAct_PlaySound_audioClip_26 = (AudioClip)FinishedSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_27);logic_uScriptAct_PlaySound_target_26 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Play( logic_uScriptAct_PlaySound_audioClip_26, logic_uScriptAct_PlaySound_target_26, logic_uScriptAct_PlaySound_volume_26, logic_uScriptAct_PlaySound_loop_26 );
        if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Out == true )
        {
            Relay_In_28();
        }
    }
    
    void Relay_UpdateVolume_26()
    {
        logic_uScriptAct_PlaySound_audioClip_26 = (AudioClip)FinishedSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_27);logic_uScriptAct_PlaySound_target_26 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_26, logic_uScriptAct_PlaySound_target_26, logic_uScriptAct_PlaySound_volume_26, logic_uScriptAct_PlaySound_loop_26 );
        if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Out == true )
        {
            Relay_In_28();
        }
    }
    
    void Relay_Stop_26()
    {
        logic_uScriptAct_PlaySound_audioClip_26 = (AudioClip)FinishedSound;
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.Add(owner_Connection_27);logic_uScriptAct_PlaySound_target_26 = instance.ToArray();
        }
        logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Stop( logic_uScriptAct_PlaySound_audioClip_26, logic_uScriptAct_PlaySound_target_26, logic_uScriptAct_PlaySound_volume_26, logic_uScriptAct_PlaySound_loop_26 );
        if ( logic_uScriptAct_PlaySound_uScriptAct_PlaySound_26.Out == true )
        {
            Relay_In_28();
        }
    }
    
    /// <summary>
    /// Stops OffSound and OnSound, so neither tween clip keeps playing under FinishedSound.
    /// </summary>
    void Relay_In_28()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28.In();
        if ( logic_uScriptAct_Passthrough_uScriptAct_Passthrough_28.Out == true )
        {
            Relay_Stop_23();
            Relay_Stop_19();
        }
    }
    
    /// <summary>
    /// The portal node raised PortalOpened: hides the Renderer components of ShowHideRenderers,
    /// while their GameObjects stay active.
    /// </summary>
    void Relay_PortalOpened_29()
    {
        Relay_TurnOff_68();
    }
    
    void Relay_PortalClosed_29()
    {
    }
    
    void Relay_Toggled_29()
    {
    }
    
    /// <summary>
    /// Opens every portal in Portals, copied into a fresh array on each call.
    /// </summary>
    void Relay_Open_29()
    {
        {
            var instance = new System.Collections.Generic.List<Portal>();instance.AddRange(Portals);logic_uScriptAct_TogglePortal_Target_29 = instance.ToArray();
        }
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Open( logic_uScriptAct_TogglePortal_Target_29 );
    }
    
    /// <summary>
    /// Closes the same portals. It is reached only from Relay_OnOut_69, after the OFF tween and its
    /// block delay.
    /// </summary>
    void Relay_Close_29()
    {
        {
            var instance = new System.Collections.Generic.List<Portal>();instance.AddRange(Portals);logic_uScriptAct_TogglePortal_Target_29 = instance.ToArray();
        }
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Close( logic_uScriptAct_TogglePortal_Target_29 );
    }
    
    void Relay_Toggle_29()
    {
        {
            var instance = new System.Collections.Generic.List<Portal>();instance.AddRange(Portals);logic_uScriptAct_TogglePortal_Target_29 = instance.ToArray();
        }
        logic_uScriptAct_TogglePortal_uScriptAct_TogglePortal_29.Toggle( logic_uScriptAct_TogglePortal_Target_29 );
    }
    
    /// <summary>
    /// Starts the short wait before Relay_In_7 runs again and marks the delay for polling. If the
    /// node already reports AfterDelay on this call, the re-check runs at once.
    /// </summary>
    void Relay_In_31()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_31.In( logic_uScriptAct_Delay_Duration_31 );
        logic_uScriptAct_Delay_DrivenDelay_31 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay == true )
        {
            Relay_In_7();
        }
    }
    /// <summary>
    /// Polled from Update while the flag is set. The node's DrivenDelay() result keeps the polling
    /// going and, together with AfterDelay, decides when Relay_In_7 runs.
    /// </summary>
    void Relay_DrivenDelay_31()
    {
        logic_uScriptAct_Delay_DrivenDelay_31 = logic_uScriptAct_Delay_uScriptAct_Delay_31.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_31 && logic_uScriptAct_Delay_uScriptAct_Delay_31.AfterDelay == true )
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// Trigger enter marks any pending automatic close as cancelled.
    /// </summary>
    void Relay_True_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.True( out logic_uScriptAct_SetBool_Target_32 );
        local_CancelAutomaticClose_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_32;
    }
    
    void Relay_False_32()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_32.False( out logic_uScriptAct_SetBool_Target_32 );
        local_CancelAutomaticClose_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_32;
    }
    
    /// <summary>
    /// Skips the automatic close entirely when AutomaticClose is false.
    /// </summary>
    void Relay_In_33()
    {
        logic_uScriptCon_CompareBool_Bool_33 = (bool)AutomaticClose;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.In( logic_uScriptCon_CompareBool_Bool_33 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.True == true )
        {
            Relay_In_46();
        }
    }
    
    /// <summary>
    /// Starts the close countdown of CloseAfter seconds, 6 by default, counted from the start of
    /// the open. If the ON tween outlasts it, the close request made at expiry is stopped by the
    /// busy gate and then applied by the re-check after the tween settles.
    /// </summary>
    void Relay_In_35()
    {
        logic_uScriptAct_Delay_Duration_35 = (float)CloseAfter;
        logic_uScriptAct_Delay_uScriptAct_Delay_35.In( logic_uScriptAct_Delay_Duration_35 );
        logic_uScriptAct_Delay_DrivenDelay_35 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_35.AfterDelay == true )
        {
            Relay_In_38();
        }
    }
    /// <summary>
    /// Re-reads CloseAfter on every poll and runs Relay_In_38 once the node reports AfterDelay.
    /// </summary>
    void Relay_DrivenDelay_35()
    {
        logic_uScriptAct_Delay_Duration_35 = (float)CloseAfter;
        logic_uScriptAct_Delay_DrivenDelay_35 = logic_uScriptAct_Delay_uScriptAct_Delay_35.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_35 && logic_uScriptAct_Delay_uScriptAct_Delay_35.AfterDelay == true )
        {
            Relay_In_38();
        }
    }
    
    void Relay_True_37()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_37.True( out logic_uScriptAct_SetBool_Target_37 );
        local_CancelAutomaticClose_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_37;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_37.Out == true )
        {
            Relay_In_35();
        }
    }
    
    /// <summary>
    /// Clears the cancel flag before the countdown starts, so only an entry after this point can
    /// cancel it.
    /// </summary>
    void Relay_False_37()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_37.False( out logic_uScriptAct_SetBool_Target_37 );
        local_CancelAutomaticClose_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_37;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_37.Out == true )
        {
            Relay_In_35();
        }
    }
    
    /// <summary>
    /// Entering the trigger sets CancelAutomaticClose, which makes an expiring timer do nothing.
    /// The close itself goes through the running-tween gate in
    /// Relay_In_7.
    /// </summary>
    void Relay_In_38()
    {
        // Example: an open starts with nobody inside and a 6 s countdown. After 3 s someone enters
        // and sets the flag, so at 6 s this check sees true and nothing closes.
        logic_uScriptCon_CompareBool_Bool_38 = (bool)local_CancelAutomaticClose_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38.In( logic_uScriptCon_CompareBool_Bool_38 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_38.False == true )
        {
            Relay_False_40();
        }
    }
    
    void Relay_True_40()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.True( out logic_uScriptAct_SetBool_Target_40 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_40;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_40.Out == true )
        {
            Relay_In_6();
        }
    }
    
    /// <summary>
    /// Automatic close: requests the closed state and runs the busy gate, as a message would.
    /// </summary>
    void Relay_False_40()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.False( out logic_uScriptAct_SetBool_Target_40 );
        local_RequestedState_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_40;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_40.Out == true )
        {
            Relay_In_7();
        }
    }
    
    void Relay_True_45()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.True( out logic_uScriptAct_SetBool_Target_45 );
        local_IsInsideTrigger_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_45;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_45.Out == true )
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// Trigger leave clears IsInsideTrigger and runs the gate again. It starts no countdown itself,
    /// and with the request unchanged Relay_In_17 ends the chain.
    /// </summary>
    void Relay_False_45()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_45.False( out logic_uScriptAct_SetBool_Target_45 );
        local_IsInsideTrigger_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_45;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_45.Out == true )
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// A close is scheduled only when nobody is inside the trigger at the moment the open is
    /// requested.
    /// </summary>
    void Relay_In_46()
    {
        logic_uScriptCon_CompareBool_Bool_46 = (bool)local_IsInsideTrigger_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46.In( logic_uScriptCon_CompareBool_Bool_46 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_46.False == true )
        {
            Relay_False_37();
        }
    }
    
    /// <summary>
    /// Entry into the automatic-close chain from the open branch of Relay_In_6. It runs whether or
    /// not the tween reported a true Out.
    /// </summary>
    void Relay_In_47()
    {
        logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47.In();
        if ( logic_uScriptAct_Passthrough_uScriptAct_Passthrough_47.Out == true )
        {
            Relay_In_33();
        }
    }
    
    /// <summary>
    /// Trigger enter marks someone as inside, which keeps later opens from scheduling a close.
    /// </summary>
    void Relay_True_49()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.True( out logic_uScriptAct_SetBool_Target_49 );
        local_IsInsideTrigger_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_49;
    }
    
    void Relay_False_49()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.False( out logic_uScriptAct_SetBool_Target_49 );
        local_IsInsideTrigger_System_Boolean = (bool)logic_uScriptAct_SetBool_Target_49;
    }
    
    /// <summary>
    /// Logs the text held in local_55_System_String. Relay_In_51 and Relay_In_52 do the same for
    /// the other two strings.
    /// </summary>
    void Relay_In_50()
    {
        {
            var instance = new System.Collections.Generic.List<System.Object>();instance.Add(local_55_System_String);logic_uScriptAct_Log_Target_50 = instance.ToArray();
        }
        logic_uScriptAct_Log_uScriptAct_Log_50.In( logic_uScriptAct_Log_Prefix_50, logic_uScriptAct_Log_Target_50, logic_uScriptAct_Log_Postfix_50 );
    }
    
    void Relay_In_51()
    {
        {
            var instance = new System.Collections.Generic.List<System.Object>();instance.Add(local_54_System_String);logic_uScriptAct_Log_Target_51 = instance.ToArray();
        }
        logic_uScriptAct_Log_uScriptAct_Log_51.In( logic_uScriptAct_Log_Prefix_51, logic_uScriptAct_Log_Target_51, logic_uScriptAct_Log_Postfix_51 );
    }
    
    void Relay_In_52()
    {
        {
            var instance = new System.Collections.Generic.List<System.Object>();instance.Add(local_53_System_String);logic_uScriptAct_Log_Target_52 = instance.ToArray();
        }
        logic_uScriptAct_Log_uScriptAct_Log_52.In( logic_uScriptAct_Log_Prefix_52, logic_uScriptAct_Log_Target_52, logic_uScriptAct_Log_Postfix_52 );
    }
    
    /// <summary>
    /// Starts Particles. Relay_StopEmitting_56 stops the same set when the ON tween finishes.
    /// </summary>
    void Relay_StartEmitting_56()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(Particles);logic_uScriptAct_Particles_Target_56 = instance.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_56.StartEmitting( logic_uScriptAct_Particles_Target_56, logic_uScriptAct_Particles_ClearParticles_56 );
    }
    
    void Relay_StopEmitting_56()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(Particles);logic_uScriptAct_Particles_Target_56 = instance.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_56.StopEmitting( logic_uScriptAct_Particles_Target_56, logic_uScriptAct_Particles_ClearParticles_56 );
    }
    
    /// <summary>
    /// Starts ParticlesAfterON and, once the node reports Out, begins the wait after which node 62
    /// stops them.
    /// </summary>
    void Relay_StartEmitting_58()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(ParticlesAfterON);logic_uScriptAct_Particles_Target_58 = instance.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_58.StartEmitting( logic_uScriptAct_Particles_Target_58, logic_uScriptAct_Particles_ClearParticles_58 );
        if ( logic_uScriptAct_Particles_uScriptAct_Particles_58.Out == true )
        {
            Relay_In_60();
        }
    }
    
    void Relay_StopEmitting_58()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(ParticlesAfterON);logic_uScriptAct_Particles_Target_58 = instance.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_58.StopEmitting( logic_uScriptAct_Particles_Target_58, logic_uScriptAct_Particles_ClearParticles_58 );
        if ( logic_uScriptAct_Particles_uScriptAct_Particles_58.Out == true )
        {
            Relay_In_60();
        }
    }
    
    /// <summary>
    /// Copies ParticlesAfterONDelay into the delay on each call. Example: with the default of 3,
    /// ParticlesAfterON emit for 3 s after the ON tween finishes, and then Relay_StopEmitting_62
    /// stops them.
    /// </summary>
    void Relay_In_60()
    {
        logic_uScriptAct_Delay_Duration_60 = (float)ParticlesAfterONDelay;
        logic_uScriptAct_Delay_uScriptAct_Delay_60.In( logic_uScriptAct_Delay_Duration_60 );
        logic_uScriptAct_Delay_DrivenDelay_60 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_60.AfterDelay == true )
        {
            Relay_StopEmitting_62();
        }
    }
    void Relay_DrivenDelay_60()
    {
        logic_uScriptAct_Delay_Duration_60 = (float)ParticlesAfterONDelay;
        logic_uScriptAct_Delay_DrivenDelay_60 = logic_uScriptAct_Delay_uScriptAct_Delay_60.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_60 && logic_uScriptAct_Delay_uScriptAct_Delay_60.AfterDelay == true )
        {
            Relay_StopEmitting_62();
        }
    }
    
    void Relay_StartEmitting_62()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(ParticlesAfterON);logic_uScriptAct_Particles_Target_62 = instance.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_62.StartEmitting( logic_uScriptAct_Particles_Target_62, logic_uScriptAct_Particles_ClearParticles_62 );
    }
    
    /// <summary>
    /// Stops ParticlesAfterON through node 62, a separate node from 58 acting on the same objects.
    /// </summary>
    void Relay_StopEmitting_62()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(ParticlesAfterON);logic_uScriptAct_Particles_Target_62 = instance.ToArray();
        }
        logic_uScriptAct_Particles_uScriptAct_Particles_62.StopEmitting( logic_uScriptAct_Particles_Target_62, logic_uScriptAct_Particles_ClearParticles_62 );
    }
    
    /// <summary>
    /// Keeps the busy flag set for BlockHotwennAfterOnFinishes seconds after the ON tween finishes,
    /// then clears it and records IsON true.
    /// </summary>
    void Relay_In_64()
    {
        logic_uScriptAct_Delay_Duration_64 = (float)BlockHotwennAfterOnFinishes;
        logic_uScriptAct_Delay_uScriptAct_Delay_64.In( logic_uScriptAct_Delay_Duration_64 );
        logic_uScriptAct_Delay_DrivenDelay_64 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_64.AfterDelay == true )
        {
            // The busy flag is cleared before Relay_True_3, so the re-check that call schedules,
            // and any request after this point, pass the gate in Relay_In_7.
            Relay_False_9();
            Relay_True_3();
        }
    }
    void Relay_DrivenDelay_64()
    {
        logic_uScriptAct_Delay_Duration_64 = (float)BlockHotwennAfterOnFinishes;
        logic_uScriptAct_Delay_DrivenDelay_64 = logic_uScriptAct_Delay_uScriptAct_Delay_64.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_64 && logic_uScriptAct_Delay_uScriptAct_Delay_64.AfterDelay == true )
        {
            Relay_False_9();
            Relay_True_3();
        }
    }
    
    /// <summary>
    /// OFF counterpart of Relay_In_64. After BlockHotwennAfterOffFinishes seconds it clears the
    /// busy flag, records IsON false and shows ShowHideRenderers, whose OnOut event then closes the
    /// portals.
    /// </summary>
    void Relay_In_67()
    {
        logic_uScriptAct_Delay_Duration_67 = (float)BlockHotwennAfterOffFinishes;
        logic_uScriptAct_Delay_uScriptAct_Delay_67.In( logic_uScriptAct_Delay_Duration_67 );
        logic_uScriptAct_Delay_DrivenDelay_67 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_67.AfterDelay == true )
        {
            // Same order as in Relay_In_64: the busy flag first and IsON second, so the scheduled
            // re-check can pass the gate.
            Relay_False_9();
            Relay_False_3();
            Relay_TurnOn_69();
        }
    }
    void Relay_DrivenDelay_67()
    {
        logic_uScriptAct_Delay_Duration_67 = (float)BlockHotwennAfterOffFinishes;
        logic_uScriptAct_Delay_DrivenDelay_67 = logic_uScriptAct_Delay_uScriptAct_Delay_67.DrivenDelay();
        if ( logic_uScriptAct_Delay_DrivenDelay_67 && logic_uScriptAct_Delay_uScriptAct_Delay_67.AfterDelay == true )
        {
            Relay_False_9();
            Relay_False_3();
            Relay_TurnOn_69();
        }
    }
    
    void Relay_OnOut_68()
    {
    }
    
    void Relay_OffOut_68()
    {
    }
    
    void Relay_ToggleOut_68()
    {
    }
    
    void Relay_TurnOn_68()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_68 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.TurnOn( logic_uScriptAct_ToggleRenderer_Target_68, logic_uScriptAct_ToggleRenderer_WholeGameObject_68 );
    }
    
    /// <summary>
    /// Hides only the Renderer components of ShowHideRenderers. It runs when the portals report
    /// opened.
    /// </summary>
    void Relay_TurnOff_68()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_68 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.TurnOff( logic_uScriptAct_ToggleRenderer_Target_68, logic_uScriptAct_ToggleRenderer_WholeGameObject_68 );
    }
    
    void Relay_Toggle_68()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_68 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_68.Toggle( logic_uScriptAct_ToggleRenderer_Target_68, logic_uScriptAct_ToggleRenderer_WholeGameObject_68 );
    }
    
    /// <summary>
    /// Node 69 raised OnOut after showing the renderers, so the portals now close. This is the only
    /// path to Relay_Close_29.
    /// </summary>
    void Relay_OnOut_69()
    {
        Relay_Close_29();
    }
    
    void Relay_OffOut_69()
    {
    }
    
    void Relay_ToggleOut_69()
    {
    }
    
    /// <summary>
    /// Shows the Renderer components of ShowHideRenderers. The node's OnOut event continues to
    /// Relay_OnOut_69.
    /// </summary>
    void Relay_TurnOn_69()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_69 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.TurnOn( logic_uScriptAct_ToggleRenderer_Target_69, logic_uScriptAct_ToggleRenderer_WholeGameObject_69 );
    }
    
    void Relay_TurnOff_69()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_69 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.TurnOff( logic_uScriptAct_ToggleRenderer_Target_69, logic_uScriptAct_ToggleRenderer_WholeGameObject_69 );
    }
    
    void Relay_Toggle_69()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_69 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_69.Toggle( logic_uScriptAct_ToggleRenderer_Target_69, logic_uScriptAct_ToggleRenderer_WholeGameObject_69 );
    }
    
    /// <summary>
    /// Behaviour OnEnable: sets Enabled true, then branches on the node's SetTrue and SetFalse
    /// outputs. SetTrue lays out the enabled state: ShowHideRenderers shown again unless IsON is
    /// true, and DisabledRenderers hidden, whose OffOut applies EnabledColor. SetFalse lays out the
    /// disabled state: ShowHideRenderers hidden as whole GameObjects, and DisabledRenderers shown,
    /// whose OnOut applies DisabledColor.
    /// </summary>
    void Relay_True_71()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_71.True( out logic_uScriptAct_SetBool_Target_71 );
        Enabled = (bool)logic_uScriptAct_SetBool_Target_71;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetTrue == true )
        {
            Relay_In_80();
            Relay_TurnOff_82();
        }
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetFalse == true )
        {
            Relay_TurnOff_77();
            Relay_TurnOn_82();
        }
    }
    
    /// <summary>
    /// Behaviour OnDisable: sets Enabled false and branches as Relay_True_71 does. It changes
    /// neither RequestedState nor a running tween and blocks only the three message inputs, so
    /// trigger events and a pending automatic close still reach the gate.
    /// </summary>
    void Relay_False_71()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_71.False( out logic_uScriptAct_SetBool_Target_71 );
        Enabled = (bool)logic_uScriptAct_SetBool_Target_71;
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetTrue == true )
        {
            Relay_In_80();
            Relay_TurnOff_82();
        }
        if ( logic_uScriptAct_SetBool_uScriptAct_SetBool_71.SetFalse == true )
        {
            Relay_TurnOff_77();
            Relay_TurnOn_82();
        }
    }
    
    /// <summary>
    /// OnMessageOn continues only while Enabled is true.
    /// </summary>
    void Relay_In_73()
    {
        logic_uScriptCon_CompareBool_Bool_73 = (bool)Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73.In( logic_uScriptCon_CompareBool_Bool_73 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_73.True == true )
        {
            Relay_True_14();
        }
    }
    
    /// <summary>
    /// OnMessageToggle continues only while Enabled is true.
    /// </summary>
    void Relay_In_74()
    {
        logic_uScriptCon_CompareBool_Bool_74 = (bool)Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.In( logic_uScriptCon_CompareBool_Bool_74 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.True == true )
        {
            Relay_In_12();
        }
    }
    
    /// <summary>
    /// OnMessageOff continues only while Enabled is true.
    /// </summary>
    void Relay_In_75()
    {
        logic_uScriptCon_CompareBool_Bool_75 = (bool)Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75.In( logic_uScriptCon_CompareBool_Bool_75 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_75.True == true )
        {
            Relay_False_15();
        }
    }
    
    void Relay_OnOut_77()
    {
    }
    
    void Relay_OffOut_77()
    {
    }
    
    void Relay_ToggleOut_77()
    {
    }
    
    /// <summary>
    /// Shows ShowHideRenderers as whole GameObjects for the enabled layout. Relay_TurnOff_77 hides
    /// them the same way for the disabled layout.
    /// </summary>
    void Relay_TurnOn_77()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_77 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.TurnOn( logic_uScriptAct_ToggleRenderer_Target_77, logic_uScriptAct_ToggleRenderer_WholeGameObject_77 );
    }
    
    void Relay_TurnOff_77()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_77 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.TurnOff( logic_uScriptAct_ToggleRenderer_Target_77, logic_uScriptAct_ToggleRenderer_WholeGameObject_77 );
    }
    
    void Relay_Toggle_77()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(ShowHideRenderers);logic_uScriptAct_ToggleRenderer_Target_77 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_77.Toggle( logic_uScriptAct_ToggleRenderer_Target_77, logic_uScriptAct_ToggleRenderer_WholeGameObject_77 );
    }
    
    /// <summary>
    /// When enabling, shows ShowHideRenderers again only if IsON is false.
    /// </summary>
    void Relay_In_80()
    {
        logic_uScriptCon_CompareBool_Bool_80 = (bool)local_IsON_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.In( logic_uScriptCon_CompareBool_Bool_80 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_80.False == true )
        {
            Relay_TurnOn_77();
        }
    }
    
    /// <summary>
    /// Node 82 raised OnOut, so DisabledRenderers are on: applies DisabledColor.
    /// </summary>
    void Relay_OnOut_82()
    {
        Relay_In_86();
    }
    
    /// <summary>
    /// Node 82 raised OffOut, so DisabledRenderers are off: applies EnabledColor.
    /// </summary>
    void Relay_OffOut_82()
    {
        Relay_In_88();
    }
    
    void Relay_ToggleOut_82()
    {
    }
    
    /// <summary>
    /// Shows DisabledRenderers. The node's OnOut event leads to Relay_In_86.
    /// </summary>
    void Relay_TurnOn_82()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(DisabledRenderers);logic_uScriptAct_ToggleRenderer_Target_82 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.TurnOn( logic_uScriptAct_ToggleRenderer_Target_82, logic_uScriptAct_ToggleRenderer_WholeGameObject_82 );
    }
    
    void Relay_TurnOff_82()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(DisabledRenderers);logic_uScriptAct_ToggleRenderer_Target_82 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.TurnOff( logic_uScriptAct_ToggleRenderer_Target_82, logic_uScriptAct_ToggleRenderer_WholeGameObject_82 );
    }
    
    void Relay_Toggle_82()
    {
        {
            var instance = new System.Collections.Generic.List<Renderer>();instance.AddRange(DisabledRenderers);logic_uScriptAct_ToggleRenderer_Target_82 = instance.ToArray();
        }
        logic_uScriptAct_ToggleRenderer_uScriptAct_ToggleRenderer_82.Toggle( logic_uScriptAct_ToggleRenderer_Target_82, logic_uScriptAct_ToggleRenderer_WholeGameObject_82 );
    }
    
    /// <summary>
    /// Master start event: sets the first layout from Enabled.
    /// </summary>
    void Relay_uScriptStart_84()
    {
        Relay_In_85();
    }
    
    void Relay_uScriptLateStart_84()
    {
    }
    
    /// <summary>
    /// First layout. Enabled true hides DisabledRenderers, with EnabledColor through OffOut, and
    /// shows ShowHideRenderers. False does the reverse, with DisabledColor.
    /// </summary>
    void Relay_In_85()
    {
        logic_uScriptCon_CompareBool_Bool_85 = (bool)Enabled;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.In( logic_uScriptCon_CompareBool_Bool_85 );
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.True == true )
        {
            Relay_TurnOff_82();
            Relay_TurnOn_77();
        }
        if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.False == true )
        {
            Relay_TurnOn_82();
            Relay_TurnOff_77();
        }
    }
    
    /// <summary>
    /// Writes DisabledColor to channel 0 of every object in EnabledDisableGOColor, copied into a
    /// fresh array on each call.
    /// </summary>
    void Relay_In_86()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(EnabledDisableGOColor);logic_uScriptAct_AssignMaterialColor_Target_86 = instance.ToArray();
        }
        logic_uScriptAct_AssignMaterialColor_MatColor_86 = (Color)DisabledColor;
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_86.In( logic_uScriptAct_AssignMaterialColor_Target_86, logic_uScriptAct_AssignMaterialColor_MatColor_86, logic_uScriptAct_AssignMaterialColor_MatChannel_86 );
    }
    
    /// <summary>
    /// Writes EnabledColor to the same objects and channel.
    /// </summary>
    void Relay_In_88()
    {
        {
            var instance = new System.Collections.Generic.List<GameObject>();instance.AddRange(EnabledDisableGOColor);logic_uScriptAct_AssignMaterialColor_Target_88 = instance.ToArray();
        }
        logic_uScriptAct_AssignMaterialColor_MatColor_88 = (Color)EnabledColor;
        logic_uScriptAct_AssignMaterialColor_uScriptAct_AssignMaterialColor_88.In( logic_uScriptAct_AssignMaterialColor_Target_88, logic_uScriptAct_AssignMaterialColor_MatColor_88, logic_uScriptAct_AssignMaterialColor_MatChannel_88 );
    }
    
    /// <summary>
    /// The "on" message goes through the Enabled check, sets RequestedState true and runs the gate.
    /// </summary>
    void Relay_OnMessageOn_91()
    {
        Relay_In_73();
    }
    
    /// <summary>
    /// The "off" message goes through the Enabled check, sets RequestedState false and runs the
    /// gate.
    /// </summary>
    void Relay_OnMessageOff_91()
    {
        Relay_In_75();
    }
    
    /// <summary>
    /// The "toggle" message goes through the Enabled check, flips RequestedState and runs the gate.
    /// </summary>
    void Relay_OnMessageToggle_91()
    {
        Relay_In_74();
    }
    
    /// <summary>
    /// One-shot messages have no effect.
    /// </summary>
    void Relay_OnMessageOneShot_91()
    {
    }
    
    /// <summary>
    /// Trigger enter cancels a pending automatic close and marks someone as inside. Neither step
    /// runs the gate, so entering never starts a tween.
    /// </summary>
    void Relay_OnTriggerEnter_91()
    {
        Relay_True_32();
        Relay_True_49();
    }
    
    /// <summary>
    /// Trigger leave only clears the inside flag and runs the gate again.
    /// </summary>
    void Relay_OnTriggerLeave_91()
    {
        Relay_False_45();
    }
    
    /// <summary>
    /// The behaviour's enable event sets Enabled true and refreshes the enabled layout.
    /// </summary>
    void Relay_OnEnable_91()
    {
        Relay_True_71();
    }
    
    /// <summary>
    /// The behaviour's disable event sets Enabled false and switches to the disabled layout.
    /// </summary>
    void Relay_OnDisable_91()
    {
        Relay_False_71();
    }
}
