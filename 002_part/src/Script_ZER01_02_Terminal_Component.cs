/// <summary>
/// Hosts the Script_ZER01_02_Terminal graph on a GameObject. Awake sets the graph up with this
/// object as its parent, the other Unity callbacks pass straight through, and four properties
/// expose the graph's object and array fields without copying them.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_ZER01_02_Terminal")]
public class Script_ZER01_02_Terminal_Component : uScriptCode
{
    public Script_ZER01_02_Terminal ExposedVariables = new Script_ZER01_02_Terminal();
    /// <summary>
    /// EnableDoor and TurnOnBattle read and write the graph's fields directly, so an assignment
    /// here replaces the graph's value at once.
    /// </summary>
    public UnityEngine.GameObject EnableDoor
    {
        get
        {
            return ExposedVariables.EnableDoor;
        }
        set
        {
            ExposedVariables.EnableDoor = value;
        }
    }
    public UnityEngine.GameObject TurnOnBattle
    {
        get
        {
            return ExposedVariables.TurnOnBattle;
        }
        set
        {
            ExposedVariables.TurnOnBattle = value;
        }
    }
    /// <summary>
    /// FirstDespawner and TurnOnSpawner share the array reference with the graph, so element edits
    /// made after assignment reach it too.
    /// </summary>
    public UnityEngine.GameObject[] FirstDespawner
    {
        get
        {
            return ExposedVariables.FirstDespawner;
        }
        set
        {
            ExposedVariables.FirstDespawner = value;
        }
    }
    public UnityEngine.GameObject[] TurnOnSpawner
    {
        get
        {
            return ExposedVariables.TurnOnSpawner;
        }
        set
        {
            ExposedVariables.TurnOnSpawner = value;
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
