/*
 * Moves a target's transform position with HOTween, to a single point or along a path of points.
 * The node keeps one tweener: each start kills the previous one. Cancel kills it, clears it and
 * raises Canceled. HOTween calls back after each completed loop, and the node raises Finished at
 * that point.
 */
using UnityEngine;
using System;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Plugins.Core;


[NodeToolTip("Creates a Move HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
[FriendlyName("Move", "Move HOTween.")]
[NodePath("!Project-Z/Actions/HOTWeen")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScriptAct_HOTMove : uScriptLogic
{
    /// <summary>
    /// The running tween, or null before the first start and after a cancel.
    /// </summary>
    private Tweener m_Tweener;

    //! Occurs when the action has been canceled.
    [FriendlyName("Canceled")]
    public event System.EventHandler CanceledOut;

    // ! Occurs when a tween step completes.
    [FriendlyName("Finished")]
    public event System.EventHandler FinishedOut;



    public uScriptAct_HOTMove()
    {
    }
    
    //! This action cannot be delayed, it runs when it's called.

    public bool Out
    {
        get { return true; }
    }

    [FriendlyName("In")]
    public void StartHOT([FriendlyName("Target", "The Target to Move.")]UnityEngine.GameObject inTarget,
                         [FriendlyName("Path", "Path")]Vector3[] inPath,
                         [SocketState(false, false)]
                         [DefaultValue(5)]
                         [FriendlyName("Duration", "Tween Duration")]float inDuration,
                         [FriendlyName("Loops", "Loops (-1) for infinite")]int inLoops,
                         [FriendlyName("EasyType", "EasyType")]EaseType inEasyType,
                         [DefaultValue(true)]
                         [SocketState(false, false)]
                         [FriendlyName("Relative", "Relative to Target")]bool inRelative
                         )
    {
        // Kills the previous tween so that two tweens never drive the same position at once.
        if (m_Tweener != null)
        {
            m_Tweener.Kill();
        }

        TweenParms parms;
        // One point is a plain move to that position. Two or more points build a path through
        // them.
        if (inPath.Length == 1)
        {
            PlugVector3 vector_plug = new PlugVector3(inPath[0], inRelative);
            parms = new TweenParms().Prop("position", vector_plug);
        }
        else
        {
            PlugVector3Path vector_path = new PlugVector3Path(inPath, inRelative);
            parms = new TweenParms().Prop("position", vector_path);
        }

        // A loop count of 0 is treated as 1 so the tween plays once. Per the Loops tooltip, -1
        // plays forever.
        parms = parms.Loops(inLoops == 0 ? 1 : inLoops)
                     .Ease(inEasyType)
                     .OnStepComplete(OnStepComplete);
        m_Tweener = HOTween.To(inTarget.transform,
                               inDuration,
                               parms);

        // This is a static HOTween setting, so it turns on path gizmos for every tween, not only
        // this one.
        HOTween.showPathGizmos = true;
    }

    [FriendlyName("Cancel")]
    public void StopHOT(UnityEngine.GameObject inTarget, Vector3[] inPath, float inDuration, int inLoops, EaseType inEasyType, bool inRelative)
    {
        if (m_Tweener != null)
        {
            m_Tweener.Kill();
        }
        m_Tweener = null;

        if (CanceledOut != null)
        {
            CanceledOut(this, new System.EventArgs());
        }
    }

    /// <summary>
    /// Runs at the end of every loop, so Finished fires once per loop and never fires for an
    /// infinite tween that is cancelled.
    /// </summary>
    private void OnStepComplete()
    {
        if (FinishedOut != null)
        {
            FinishedOut(this, new System.EventArgs());
        }
    }
}
