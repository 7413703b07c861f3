/// <summary>
/// Hosts the Script_AW04_05_Shaft graph on a GameObject. Each Unity lifecycle call goes to
/// ExposedVariables, after Awake has given the graph this object as its parent.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_AW04_05_Shaft")]
public class Script_AW04_05_Shaft_Component : uScriptCode
{
    public Script_AW04_05_Shaft ExposedVariables = new Script_AW04_05_Shaft();
    /// <summary>
    /// Reads and writes the graph's OpenDoor field directly; this component keeps no copy of it.
    /// </summary>
    public UnityEngine.GameObject OpenDoor
    {
        get
        {
            return ExposedVariables.OpenDoor;
        }
        set
        {
            ExposedVariables.OpenDoor = value;
        }
    }
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // This check runs after the graph's Awake and SetParent. On a version mismatch it logs an
        // error, drops the graph and pauses the editor.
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
