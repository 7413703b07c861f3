/*
 * Hosts a Lift_Button_Outside graph on a GameObject and forwards each Unity lifecycle callback to
 * it. The four GameObject properties read and write the graph's fields directly, so values set
 * here are the values the graph sees.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Lift_Button_Outside")]
public class Lift_Button_Outside_Component : uScriptCode {
   public Lift_Button_Outside ExposedVariables = new Lift_Button_Outside();



public GameObject LiftTarget { get { return ExposedVariables.LiftTarget; } set { ExposedVariables.LiftTarget = value; } }
public GameObject TriggerArea { get { return ExposedVariables.TriggerArea; } set { ExposedVariables.TriggerArea = value; } }
public GameObject Button { get { return ExposedVariables.Button; } set { ExposedVariables.Button = value; } }
public GameObject Lift { get { return ExposedVariables.Lift; } set { ExposedVariables.Lift = value; } }
void Awake() {
useGUILayout = false;
ExposedVariables.Awake();
ExposedVariables.SetParent(gameObject);
// If the runtime version string differs from the one checked here, the error is logged, the graph
// reference is dropped and the editor is paused.
if ( "1.CMR" != uScript_MasterComponent.Version ) {
uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
ExposedVariables = null;
Debug.Break();
}
}
void Start() {
ExposedVariables.Start();
}
void OnEnable() {
ExposedVariables.OnEnable();
}
void OnDisable() {
ExposedVariables.OnDisable();
}
void Update() {
ExposedVariables.Update();
}
void OnDestroy() {
ExposedVariables.OnDestroy();
}
}
