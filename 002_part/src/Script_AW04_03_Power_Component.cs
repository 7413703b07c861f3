/// <summary>
/// Hosts the Script_AW04_03_Power graph on a GameObject. Awake sets the graph up with this object
/// as its parent, the other Unity callbacks are handed straight on, and four properties expose the
/// graph's GameObject fields.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_AW04_03_Power")]
public class Script_AW04_03_Power_Component : uScriptCode
{
    public Script_AW04_03_Power ExposedVariables = new Script_AW04_03_Power();
    /// <summary>
    /// Each of these four properties reads and writes the graph's own field. Nothing is stored on
    /// this component, and because ExposedVariables exists from construction, a value set before
    /// Awake is already in place when the graph starts.
    /// </summary>
    public UnityEngine.GameObject CheckDead1
    {
        get
        {
            return ExposedVariables.CheckDead1;
        }
        set
        {
            ExposedVariables.CheckDead1 = value;
        }
    }
    public UnityEngine.GameObject DisableTemp
    {
        get
        {
            return ExposedVariables.DisableTemp;
        }
        set
        {
            ExposedVariables.DisableTemp = value;
        }
    }
    public UnityEngine.GameObject Enable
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
    public UnityEngine.GameObject EnableSpawner
    {
        get
        {
            return ExposedVariables.EnableSpawner;
        }
        set
        {
            ExposedVariables.EnableSpawner = value;
        }
    }
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // This check follows the graph's Awake and SetParent. A mismatched runtime version logs an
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
