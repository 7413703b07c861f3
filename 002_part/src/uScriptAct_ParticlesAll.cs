/*
 * Starts or stops particle emission under each target GameObject. It covers legacy ParticleEmitter
 * components and ParticleSystem components found with GetComponentsInChildren, which includes the
 * target itself. Start and Stop walk the same path and differ only in turning emission on or off.
 * When ClearParticles is set, clearing happens before that switch in both.
 */
using System.ComponentModel;
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/Particles")]
[FriendlyName("Particles All", "Start and stop particle emitters.")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
public class uScriptAct_ParticlesAll : uScriptLogic
{
	public uScriptAct_ParticlesAll()
	{
	}
	
	public bool Out
	{
		get
		{
			return true;
		}
	}
	
	[FriendlyName("Start Emitting")]
	//Starts all particle emitters, optionally clearing all particles first.
	public void StartEmitting(GameObject[] Target, bool ClearParticles)
	{		
		// Null entries in Target are skipped; a GameObject with no particle components is left
		// unchanged.
		foreach (GameObject current in Target)
		{
			if (current != null)
			{
				ParticleEmitter[] emitters = current.GetComponentsInChildren<ParticleEmitter>();
				
				foreach (ParticleEmitter emitter in emitters)
				{
					// Clearing removes particles that are already alive, so with ClearParticles
					// the emitter starts again from empty.
					if (ClearParticles)
					{
						emitter.ClearParticles();
					}
					emitter.emit = true;
				}
				
				ParticleSystem[] particle_systems = current.GetComponentsInChildren<ParticleSystem>();
				
				foreach (ParticleSystem p in particle_systems)
				{
					if (ClearParticles)
					{
						p.Clear();
					}
					p.Play();
				}
			}	
		}
	}
	
	[FriendlyName("Stop Emitting")]
	//Stops all particle emitters, optionally clearing all particles first.
	public void StopEmitting([FriendlyName("Target", "The Target GameObject(s) to start/stop particles on. Note: The Target GameObject must be setup in Unity to use particles (have the appropriate particle component assigned and set up).")] GameObject[] Target , [DefaultValue(false)][SocketState(false, false)] [FriendlyName("Clear Particles", "Whether or not to immediately clear all the particles already emitted by Target emitters - will be cleared before starting or after stopping.")] bool ClearParticles)
	{
		foreach (GameObject current in Target)
		{
			if (current != null)
			{
				ParticleEmitter[] emitters = current.GetComponentsInChildren<ParticleEmitter>();
				
				foreach (ParticleEmitter emitter in emitters)
				{
					if (ClearParticles)
					{
						emitter.ClearParticles();
					}
					// Setting emit to false only stops new particles on a legacy emitter; existing
					// ones live out their lifetime unless they were cleared above.
					emitter.emit = false;
				}
				
				ParticleSystem[] particle_systems = current.GetComponentsInChildren<ParticleSystem>();
				
				foreach (ParticleSystem p in particle_systems)
				{
					if (ClearParticles)
					{
						p.Clear();
					}
					// Without ClearParticles, particles that this ParticleSystem already emitted
					// remain after Stop.
					p.Stop();
				}
			}	
		}
	}
}
