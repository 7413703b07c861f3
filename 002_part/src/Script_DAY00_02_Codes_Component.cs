/*
 * Unity component that hosts one Script_DAY00_02_Codes instance, exposes its two target arrays as
 * properties, and forwards its own lifecycle calls to it.
 */
using System;

[UnityEngine.AddComponentMenu("uScript/Graphs/Script_DAY00_02_Codes")]
public class Script_DAY00_02_Codes_Component : uScriptCode
{
    /// <summary>
    /// The properties below read and write this instance's fields directly.
    /// </summary>
    public Script_DAY00_02_Codes ExposedVariables = new Script_DAY00_02_Codes();
    public UnityEngine.GameObject[] OpenDoor1
    {
        get
        {
            return ExposedVariables.OpenDoor1;
        }
        set
        {
            ExposedVariables.OpenDoor1 = value;
        }
    }
    public UnityEngine.GameObject[] TurnOnZombies
    {
        get
        {
            return ExposedVariables.TurnOnZombies;
        }
        set
        {
            ExposedVariables.TurnOnZombies = value;
        }
    }
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        // SetParent runs in Awake so the host is known before Start hooks its events.
        ExposedVariables.SetParent(gameObject);
        // On a runtime version mismatch, the error is logged, the instance is dropped and
        // Debug.Break pauses the editor.
        if (uScript_MasterComponent.Version != "1.CMR")
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            UnityEngine.Debug.Break();
        }
    }

    void Start()
    {
        ExposedVariables.Start();
    }

    void OnEnable()
    {
        ExposedVariables.OnEnable();
    }

    void OnDisable()
    {
        ExposedVariables.OnDisable();
    }

    void Update()
    {
        ExposedVariables.Update();
    }

    void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
}
