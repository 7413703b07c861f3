// Stand-in for the uScript runtime's standard sound, particle and material nodes that the project's graphs call.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Play adds an AudioSource per target and plays the clip; the graph calls Update() every frame, which removes
/// the sources that stopped and raises Finished once none is left. UpdateVolume and Stop act on its own sources.
/// </summary>
public class uScriptAct_PlaySound : uScriptLogic
{
    public event System.EventHandler Finished;

    private List<AudioSource> m_AudioSources = new List<AudioSource>();

    public bool Out { get { return true; } }

    public void Play(AudioClip audioClip, GameObject[] target, float volume, bool loop)
    {
        if (audioClip == null) return;
        foreach (GameObject go in target)
        {
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = audioClip;
            source.volume = volume;
            source.loop = loop;
            source.Play();
            m_AudioSources.Add(source);
        }
    }

    public void UpdateVolume(AudioClip audioClip, GameObject[] target, float volume, bool loop)
    {
        foreach (AudioSource source in m_AudioSources) source.volume = volume;
    }

    public void Stop(AudioClip audioClip, GameObject[] target, float volume, bool loop)
    {
        foreach (AudioSource source in m_AudioSources) source.Stop();
    }

    public void Update()
    {
        if (m_AudioSources.Count == 0) return;
        for (int i = m_AudioSources.Count - 1; i >= 0; i--)
        {
            AudioSource source = m_AudioSources[i];
            if (source != null && source.isPlaying) continue;
            if (source != null) Object.Destroy(source);
            m_AudioSources.RemoveAt(i);
        }
        if (m_AudioSources.Count == 0 && Finished != null)
            Finished(this, System.EventArgs.Empty);
    }
}

/// <summary>Starts or stops the particle emitter and particle system on each target itself.</summary>
public class uScriptAct_Particles : uScriptLogic
{
    public bool Out { get { return true; } }

    public void StartEmitting(GameObject[] Target, bool ClearParticles)
    {
        foreach (GameObject go in Target)
        {
            if (go == null) continue;
            ParticleEmitter emitter = go.GetComponent<ParticleEmitter>();
            if (emitter != null)
            {
                if (ClearParticles) emitter.ClearParticles();
                emitter.emit = true;
            }
            ParticleSystem system = go.GetComponent<ParticleSystem>();
            if (system != null)
            {
                if (ClearParticles) system.Clear();
                system.Play();
            }
        }
    }

    public void StopEmitting(GameObject[] Target, bool ClearParticles)
    {
        foreach (GameObject go in Target)
        {
            if (go == null) continue;
            ParticleEmitter emitter = go.GetComponent<ParticleEmitter>();
            if (emitter != null)
            {
                emitter.emit = false;
                if (ClearParticles) emitter.ClearParticles();
            }
            ParticleSystem system = go.GetComponent<ParticleSystem>();
            if (system != null)
            {
                system.Stop();
                if (ClearParticles) system.Clear();
            }
        }
    }
}

/// <summary>Sets the color of material MatChannel of each target's renderer.</summary>
public class uScriptAct_AssignMaterialColor : uScriptLogic
{
    public void In(GameObject[] Target, Color MatColor, int MatChannel)
    {
        foreach (GameObject go in Target)
        {
            Renderer renderer = go == null ? null : go.GetComponent<Renderer>();
            if (renderer == null) continue;
            Material[] materials = renderer.materials;
            if (MatChannel >= 0 && MatChannel < materials.Length)
                materials[MatChannel].color = MatColor;
        }
    }
}
