/// <summary>
/// Hosts a Lift_Door graph: the three properties read and write the graph's fields directly, and
/// each Unity message is forwarded to the graph's method of the same name. Awake also gives the
/// graph this object as its parent.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Lift_Door")]
public class Lift_Door_Component : uScriptCode
{
    public Lift_Door ExposedVariables = new Lift_Door();
    public UnityEngine.GameObject LiftGameObject
    {
        get
        {
            return ExposedVariables.LiftGameObject;
        }
        set
        {
            ExposedVariables.LiftGameObject = value;
        }
    }
    public float OpenDoorDistanceToLift
    {
        get
        {
            return ExposedVariables.OpenDoorDistanceToLift;
        }
        set
        {
            ExposedVariables.OpenDoorDistanceToLift = value;
        }
    }
    public HOTweenComponent OpenCloseDoor
    {
        get
        {
            return ExposedVariables.OpenCloseDoor;
        }
        set
        {
            ExposedVariables.OpenCloseDoor = value;
        }
    }
    void Awake()
    {
        // Turning off useGUILayout skips Unity's GUI layout pass for this component.
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // The runtime version check runs after the graph's Awake and SetParent; on a mismatch it
        // logs an error, drops the graph and pauses the editor through Debug.Break.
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
