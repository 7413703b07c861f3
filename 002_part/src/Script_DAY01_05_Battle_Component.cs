/// <summary>
/// Hosts the Script_DAY01_05_Battle graph on a GameObject by handing each Unity lifecycle call
/// straight to the ExposedVariables instance, after giving that instance this object as its parent.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_DAY01_05_Battle")]
public class Script_DAY01_05_Battle_Component : uScriptCode
{
    public Script_DAY01_05_Battle ExposedVariables = new Script_DAY01_05_Battle();
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // This check runs after the graph's Awake and SetParent have already run. On a version
        // mismatch it logs an error, drops the graph and pauses the editor.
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
