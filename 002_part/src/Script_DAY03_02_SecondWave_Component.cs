/// <summary>
/// Hosts the Script_DAY03_02_SecondWave graph on a GameObject. Awake sets the graph up with this
/// object as its parent, the other Unity callbacks pass straight through, and five properties
/// expose the graph's clip, object and array fields without copying them.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_DAY03_02_SecondWave")]
public class Script_DAY03_02_SecondWave_Component : uScriptCode
{
    public Script_DAY03_02_SecondWave ExposedVariables = new Script_DAY03_02_SecondWave();
    /// <summary>
    /// The Alarm and SecondSpawner properties read and write the graph's fields directly, so an
    /// assignment here replaces the graph's value at once.
    /// </summary>
    public UnityEngine.AudioClip Alarm
    {
        get
        {
            return ExposedVariables.Alarm;
        }
        set
        {
            ExposedVariables.Alarm = value;
        }
    }
    public UnityEngine.GameObject SecondSpawner
    {
        get
        {
            return ExposedVariables.SecondSpawner;
        }
        set
        {
            ExposedVariables.SecondSpawner = value;
        }
    }
    /// <summary>
    /// For openDoor, soundEmitor and thirdWave, the array reference itself is shared, so element
    /// edits made after assignment reach the graph as well.
    /// </summary>
    public UnityEngine.GameObject[] openDoor
    {
        get
        {
            return ExposedVariables.openDoor;
        }
        set
        {
            ExposedVariables.openDoor = value;
        }
    }
    public UnityEngine.GameObject[] soundEmitor
    {
        get
        {
            return ExposedVariables.soundEmitor;
        }
        set
        {
            ExposedVariables.soundEmitor = value;
        }
    }
    public UnityEngine.GameObject[] thirdWave
    {
        get
        {
            return ExposedVariables.thirdWave;
        }
        set
        {
            ExposedVariables.thirdWave = value;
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
