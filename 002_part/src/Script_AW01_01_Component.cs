/// <summary>
/// Hosts the Script_AW01_01 graph on a GameObject. Each Unity lifecycle call is handed to the
/// ExposedVariables instance, and three properties read and write that instance's fields, so the
/// values set here are the ones the graph sees.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_AW01_01")]
public class Script_AW01_01_Component : uScriptCode
{
    public Script_AW01_01 ExposedVariables = new Script_AW01_01();
    /// <summary>
    /// Reads and writes the graph's own field directly, so this component keeps no value of its
    /// own.
    /// </summary>
    public UnityEngine.GameObject Trigger_Start
    {
        get
        {
            return ExposedVariables.Trigger_Start;
        }
        set
        {
            ExposedVariables.Trigger_Start = value;
        }
    }
    /// <summary>
    /// Passes the array reference itself, so element changes made after assignment also reach the
    /// graph.
    /// </summary>
    public UnityEngine.GameObject[] Disable
    {
        get
        {
            return ExposedVariables.Disable;
        }
        set
        {
            ExposedVariables.Disable = value;
        }
    }
    public UnityEngine.GameObject[] Turn_Off
    {
        get
        {
            return ExposedVariables.Turn_Off;
        }
        set
        {
            ExposedVariables.Turn_Off = value;
        }
    }
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // This check runs after the graph's Awake and SetParent. On a mismatched runtime version
        // it logs an error, drops the graph and pauses the editor.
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
