/// <summary>
/// Hosts the Script_SYS00_03_Battle graph on a GameObject. Awake sets the graph up with this object
/// as its parent, the other Unity callbacks pass straight through, and four properties expose the
/// graph's array, object and transform fields.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_SYS00_03_Battle")]
public class Script_SYS00_03_Battle_Component : uScriptCode
{
    public Script_SYS00_03_Battle ExposedVariables = new Script_SYS00_03_Battle();
    /// <summary>
    /// Enable and EnableHelpers hand over the array reference itself, so element changes made after
    /// assignment reach the graph as well.
    /// </summary>
    public UnityEngine.GameObject[] Enable
    {
        get
        {
            return ExposedVariables.Enable;
        }
        set
        {
            ExposedVariables.Enable = value;
        }
    }
    public UnityEngine.GameObject[] EnableHelpers
    {
        get
        {
            return ExposedVariables.EnableHelpers;
        }
        set
        {
            ExposedVariables.EnableHelpers = value;
        }
    }
    /// <summary>
    /// Emitter and Target1 read and write the graph's fields directly, with no value kept on this
    /// component.
    /// </summary>
    public UnityEngine.GameObject Emitter
    {
        get
        {
            return ExposedVariables.Emitter;
        }
        set
        {
            ExposedVariables.Emitter = value;
        }
    }
    public UnityEngine.Transform Target1
    {
        get
        {
            return ExposedVariables.Target1;
        }
        set
        {
            ExposedVariables.Target1 = value;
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
