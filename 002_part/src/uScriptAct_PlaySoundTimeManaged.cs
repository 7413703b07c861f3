/*
 * Plays a clip by adding a new AudioSource to each target, registering it with TimeManager as a
 * world or player object, and keeping it in a list. UpdateVolume sets the volume on every tracked
 * source, whatever its other arguments. Stop halts and unregisters the sources but leaves them
 * listed. Update later destroys any source that has stopped playing and raises Finished once the
 * list empties.
 */
using UnityEngine;
using System.Collections.Generic;


[NodeToolTip("Plays the specified AudioClip on the target GameObject.")]
[NodePath("!Project-Z/Actions/Audio")]
[FriendlyName("Play Sound Time Managed", "Plays the specified AudioClip on the target GameObject.\n\nNote: This node will create a new instance of an AudioSource component when playing. If you wish to play a soud using a GameObjects existing AudioSource component, please use the Play AudioSource or Play AudioSource (OneShot) nodes instead.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Play_Sound")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_PlaySoundTimeManaged : uScriptLogic
{
	#region Events

	public event System.EventHandler Finished;

	public enum TimeMode
	{
		World,
		Player
	}

	#region Properties

	public bool Out
	{
		get
		{
			return true;
		}
	}

	#endregion
	#endregion

	/// <summary>
	/// Sources started by Play and still alive; Update is the only place that removes them.
	/// </summary>
	private System.Collections.Generic.List<AudioSource> m_AudioSources = new System.Collections.Generic.List<AudioSource>();

	#region Methods


	/// <summary>
	/// Play the specified audioClip at the specified volume from the specified target object.
	/// </summary>
	public void Play(AudioClip audioClip, GameObject[] target, float volume, bool loop, TimeMode mode)
	{
		// Do basic error checks.
		if( target.Length > 0 )
		{
			// With no targets or a null clip, nothing plays, nothing is tracked, and Finished is
			// never raised.
			if( null != audioClip )
			{
				for (int i = 0; i < target.Length; i++)
				{
					// A new component is added on every call, so repeated Play calls stack sources
					// on the same object.
					AudioSource src = target[i].AddComponent<AudioSource>();
					src.clip = audioClip;
					src.volume = volume;
					src.loop = loop;

					if (mode == TimeMode.World)
						TimeManager.RegisterWorldObject(src);
					else
						TimeManager.RegisterPlayerObject(src);

					src.Play();
					m_AudioSources.Add(src);
				}
			}
		}
	}

	[FriendlyName("Update Volume")]
	/// <summary>
	/// Set the volume of the adudio being played
	/// </summary>
	public void UpdateVolume(AudioClip audioClip, GameObject[] target, float volume, bool loop, TimeMode mode)
	{
		foreach (AudioSource s in m_AudioSources)
		{
			s.volume = volume;
		}
	}

	/// <summary>
	/// Stop the audio.
	/// </summary>
	public void Stop(
		[RequiresLink()]
		[FriendlyName("Audio Clip", "The AudioClip to play.")]
		AudioClip audioClip,
		[FriendlyName("Target", "The GameObject to emit the sound from.")]
		GameObject[] target,
		[SocketState(false, false)]
		[DefaultValue((float)1.0)]
		[FriendlyName("Volume", "The volume level (0.0-1.0) to play the audio clip at.")]
		float volume,
		[SocketState(false, false)]
		[FriendlyName("Loop", "Whether or not to loop the sound.")]
		bool loop,
		[SocketState(false, false)]
		[FriendlyName("TimeMode", "")]
		TimeMode mode
		)
	{
		if (m_AudioSources != null)
		{
			// Unregistration uses the mode passed to Stop, not the mode each source was registered
			// with in Play.
			foreach (AudioSource source in m_AudioSources)
			{
				source.Stop();
				if (mode == TimeMode.World)
					TimeManager.UnregisterWorldObject(source);
				else
					TimeManager.UnregisterPlayerObject(source);
			}
		}
	}

	public void Update()
	{
		// Because of this return, Finished is raised only on the pass that removes the last
		// source, not on every later frame.
		if (m_AudioSources.Count == 0)
			return;

		for (int i = 0; i < m_AudioSources.Count; i++)
		{
			if (!m_AudioSources[i].isPlaying)
			{
				AudioSource aa = m_AudioSources[i];
					
				MonoBehaviour.Destroy(aa);

				m_AudioSources.RemoveAt(i);

				// RemoveAt shifts later items down, so the index steps back to recheck the slot.
				// With [a, b] and a removed, b moves to 0 and is checked next.
				i--;
			}
		}

		if (m_AudioSources.Count == 0 && Finished != null) 
		{
			Finished(this, System.EventArgs.Empty);
		}
	}

	#endregion
}
