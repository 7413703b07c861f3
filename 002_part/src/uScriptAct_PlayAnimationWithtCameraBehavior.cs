/*
 * Plays a clip on a CameraBehavior and reports when it ends. In stores the target, hands it the
 * clip and enables it. Update then polls the target and, once the component is disabled, clears
 * the target and raises Finished. Because completion is read from the enabled flag, anything that
 * disables that CameraBehavior counts as finished.
 */
using System;
using UnityEngine;

[FriendlyName("Play Animation", "Play the specified animation on the target object.")]
[NodeToolTip("Play the specified animation on the target object.")]
[NodePath("!Project-Z/Actions/Animation")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Play_Animation")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_PlayAnimationWithtCameraBehavior : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    private CameraBehavior m_CameraBehavior = null;
	
    private AnimationClip m_Animation = null;
	
	[FriendlyName("Finished")]
	public event uScriptEventHandler Finished;

	public bool Out
	{
		get
		{
			return true;
		}
	}

	public void In(
		[FriendlyName("Target", "The target GameObject(s) to play the animation on.")]
	    CameraBehavior Target,
		[FriendlyName("Animation", "The name of the animation to play. Animation must exist in the GameObject's AnimationClip.")]
	    AnimationClip Animation
	    )
	{
		// Cleared first so that a null Target leaves Update nothing to watch, which also cancels a
		// pending Finished from an earlier call.
		m_CameraBehavior = null;

		if (Target != null)
		{
			m_CameraBehavior = Target;
			m_Animation = Animation;
			
			m_CameraBehavior.m_AnimationClip = m_Animation;
			m_CameraBehavior.enabled = true;
		}
		else
		{
			uScriptDebug.Log("The specified Target is NULL", uScriptDebug.Type.Warning);
		}
	}

	
    public void Update()
	{
		if(null != m_CameraBehavior)
		{
			if(!m_CameraBehavior.enabled)
			{
				// Cleared before raising the event so that Finished fires only once for each In
				// call.
				m_CameraBehavior = null;
				
				if (Finished != null)
						Finished(this, new System.EventArgs());
			}
		}
	}
}
