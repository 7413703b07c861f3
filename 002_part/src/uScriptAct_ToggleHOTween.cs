/*
 * Plays, pauses or flips HOTween tweeners owned by HOTweenComponent targets, matching each
 * tweener's id against TweenID. Turning on restarts a tweener, or rewinds it if complete and plays
 * it. It keeps the tweener alive after completion and starts coroutines that raise Turned On after
 * the tween's delay and Finished when it completes. Turning off pauses the tweener and raises
 * Turned Off after the delay. Toggle picks between the two for each tweener by its paused state,
 * then raises Toggled once.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using System.Collections;

[NodePath("!Project-Z/Actions/Toggle")]
[FriendlyName("Toggle HOTween", "Toggles HOTween.")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScriptAct_ToggleHOTween : uScriptLogic
{
	/// <summary>
	/// Set by SetParent; its name is read only for the error messages.
	/// </summary>
	private GameObject m_Parent;
	
	public uScriptAct_ToggleHOTween()
	{
	}
	
	[FriendlyName("Turned On")]    public event System.EventHandler OnOut;
	[FriendlyName("Turned Off")]  public event System.EventHandler OffOut;
	[FriendlyName("Toggled")]  public event System.EventHandler ToggleOut;
	[FriendlyName("Finished")]    public event System.EventHandler Finished;    
	
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	/// <summary>
	/// Yields on HOTween's completion coroutine, so this routine resumes only after the tween ends,
	/// then raises Finished. One watcher is started per tweener that is turned on.
	/// </summary>
	private IEnumerator WaitForFinished(Tweener inTweener)
	{
		yield return UScriptUtilityBehavior.Get().StartCoroutine(inTweener.WaitForCompletion());
		
		if (Finished != null)
		{
			Finished(this, new System.EventArgs());
		}
		
		yield break;
	}
	
	[FriendlyName("Turn On")]
	public void TurnOn(Component[] Target, string TweenID, bool Reset)
	{
		foreach (Component inHOTween in Target)
		{
			HOTweenComponent hotween = inHOTween as HOTweenComponent;
			
			// Targets that are not a HOTweenComponent are logged and skipped; the rest of the
			// array is still processed.
			if (hotween == null)
			{
				Debug.LogError(m_Parent.name + " has some invalid HOTweens!");
				continue;
			}
			
			MonoBehaviour behavior = UScriptUtilityBehavior.Get();
			foreach (Tweener current in hotween.generatedTweeners)
			{
				if (current == null)
					continue;
	
				if (current.id != TweenID)
					continue;
				
				// Turning off auto-kill keeps the tweener after it completes, so a later Turn On
				// or Toggle can rewind and replay it.
				current.autoKillOnComplete = false;
								
				// Restart replays from the beginning; this branch does not start FireOnEvent, so
				// Turned On is raised only on the Play path.
				if (Reset)
				{
					current.Restart();					
				}
				else
				{
					if (current.isComplete)
					{
						current.Rewind();
					}
					current.Play();
					behavior.StartCoroutine(FireOnEvent(current.delay));
				}
				
				behavior.StartCoroutine(WaitForFinished(current));
			}
		}
	}
	
	/// <summary>
	/// Waits the tweener's delay in seconds before raising Turned On; with a delay of 0.5, the
	/// event comes half a second after the call.
	/// </summary>
	private IEnumerator FireOnEvent(float inAfter)
	{
		yield return new WaitForSeconds(inAfter);
		
		if (OnOut != null)
		{
			OnOut(this, new System.EventArgs());
		}
	}
	
	[FriendlyName("Turn Off")]
	public void TurnOff(Component[] Target, string TweenID, bool Reset)
	{
		foreach (Component inHOTween in Target)
		{
			HOTweenComponent hotween = inHOTween as HOTweenComponent;
			
			if (hotween == null)
			{
				Debug.LogError(m_Parent.name + " has some invalid HOTweens!");
				continue;
			}
			
			MonoBehaviour behavior = UScriptUtilityBehavior.Get();
			foreach (Tweener current in hotween.generatedTweeners)
			{
				if (current.id != TweenID)
					continue;
				
				if (current.isPaused == false)
					current.Pause();
				
				behavior.StartCoroutine(FireOffEvent(current.delay));
			}
		}
	}
	
	private IEnumerator FireOffEvent(float inAfter)
	{
		yield return new WaitForSeconds(inAfter);
		
		if (OffOut != null)
		{
			OffOut(this, new System.EventArgs());
		}
	}

	[FriendlyName("Toggle")]
	public void Toggle( [FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")] 
		Component[] Target,
		[FriendlyName("Tween ID", "Can be empty.")] 
			string TweenID,
		[FriendlyName("Reset", "Reset Tween from the begging while Toggle[ON] is called.")]
		[SocketState(false, false)]
			bool Reset
			)
	{
		foreach (Component inHOTween in Target)
		{
			HOTweenComponent hotween = inHOTween as HOTweenComponent;

			if (hotween == null)
			{
				Debug.LogError(m_Parent.name + " has some invalid HOTweens!");
				continue;
			}

			foreach (Tweener current in hotween.generatedTweeners)
			{
				if (current.id != TweenID)
					continue;
				
				MonoBehaviour behavior = UScriptUtilityBehavior.Get();
				
				// A paused tweener is turned on exactly as in TurnOn; a tweener in any other state
				// is paused, as in TurnOff.
				if (current.isPaused)
				{
					current.autoKillOnComplete = false;
					if (Reset)
					{
						current.Restart();					
					}
					else
					{
						if (current.isComplete)
						{
							current.Rewind();
						}
						current.Play();
						behavior.StartCoroutine(FireOnEvent(current.delay));
					}

					behavior.StartCoroutine(WaitForFinished(current));
				}
				else
				{
					current.Pause();
					behavior.StartCoroutine(FireOffEvent(current.delay));
				}
			}
		}
		
		// Raised once per call after all targets are processed, even when no tweener matched.
		if (ToggleOut != null)
		{
			ToggleOut(this, new System.EventArgs());
		}
	}

	public override void SetParent(GameObject parent)
	{
		m_Parent = parent;
	}
}
