/// <summary>
/// Hosts a generated uScript graph, held in ExposedVariables, as a Unity component. The three
/// GameObject array properties read and write the graph's own fields, and each Unity message
/// (Awake, Start, OnEnable, OnDisable, Update, OnDestroy) is relayed to the graph's method of the
/// same name. Awake lets the graph initialise, then gives it this GameObject, then checks the
/// runtime version.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_ZER03_04_Survive")]
public class Script_ZER03_04_Survive_Component : uScriptCode
{
    public Script_ZER03_04_Survive ExposedVariables = new Script_ZER03_04_Survive();
    public UnityEngine.GameObject[] TurnOffField
    {
        get
        {
            return ExposedVariables.TurnOffField;
        }
        set
        {
            ExposedVariables.TurnOffField = value;
        }
    }
    public UnityEngine.GameObject[] TurnOnFirstZombiesDoor
    {
        get
        {
            return ExposedVariables.TurnOnFirstZombiesDoor;
        }
        set
        {
            ExposedVariables.TurnOnFirstZombiesDoor = value;
        }
    }
    public UnityEngine.GameObject[] TurnOnSecondZombies
    {
        get
        {
            return ExposedVariables.TurnOnSecondZombies;
        }
        set
        {
            ExposedVariables.TurnOnSecondZombies = value;
        }
    }
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // The graph was generated for runtime version 1.CMR. On any other version it logs an
        // error, drops the graph by nulling ExposedVariables and pauses the editor with
        // Debug.Break.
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
