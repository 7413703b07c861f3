using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>Test helpers that play the host's part: an empty level before each test, objects as a scene load makes them, and frames.</summary>
public static class TestWorld
{
    /// <summary>Destroys every object of the previous test and sets time back to normal speed.</summary>
    public static void Reset()
    {
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject>())
            if (go != null && go.transform.parent == null) UnityEngine.Object.DestroyImmediate(go);
        Time.timeScale = 1f;
        Time.Step(0f);
    }

    /// <summary>Runs the given number of frames of the given real length.</summary>
    public static void Frames(int count, float seconds = 0.1f)
    {
        for (int i = 0; i < count; i++) Time.Step(seconds);
    }

    /// <summary>A component as a scene load makes it: added to an inactive object, its inspector values set, then activated.</summary>
    public static T Place<T>(string name, Action<T> fields = null) where T : Component
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T component = go.AddComponent<T>();
        if (fields != null) fields(component);
        go.SetActive(true);
        return component;
    }

    /// <summary>The same, on an object named after the component.</summary>
    public static T Place<T>(Action<T> fields) where T : Component
    {
        return Place(typeof(T).Name, fields);
    }

    /// <summary>A trigger volume in the given regime, linked to nothing but what the test links.</summary>
    public static TriggerSensor Sensor(string name, TriggerSensor.Regime regime, Action<TriggerSensor> links)
    {
        return Place<TriggerSensor>(name, s =>
        {
            s.gameObject.AddComponent<Collider>();
            s.m_Type = regime;
            s.m_EmitterHolder = new TriggerSensor.EmitterHolder { m_Emitters = new EmitterBase[0] };
            s.m_MusicChangers = s.m_Others = new OneShotMonoBehaviour[0];
            s.m_Audio = new AudioSource[0];
            s.m_Lights = new Light[0];
            s.m_Animation = new Animation[0];
            s.m_Particle = new ParticleEmitter[0];
            s.m_ParticleSystem = new ParticleSystem[0];
            s.m_uScriptObjects = new uScriptCode[0];
            links(s);
        });
    }
}

/// <summary>Keeps what the game prints while it lives; the speech table prints each line it plays as "Speech ID: text".</summary>
public sealed class Printed : IDisposable
{
    readonly TextWriter m_Console = Console.Out;
    readonly StringWriter m_Text = new StringWriter();

    public Printed() { Console.SetOut(m_Text); }

    /// <summary>The ids of the speech lines played so far, in order.</summary>
    public string[] Speeches
    {
        get { return Regex.Matches(m_Text.ToString(), @"^Speech (\S+):", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray(); }
    }

    public void Dispose() { Console.SetOut(m_Console); }
}
