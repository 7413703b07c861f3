/*
 * Wraps a Script_SYS00_02a_Turret2 logic object in a uScriptCode component so that Unity drives
 * it. The TurnOffPath, Turret and Spawner properties read and write straight through to that
 * object. Each Unity lifecycle callback calls the method of the same name on it. Awake must run
 * first, because it makes this GameObject the logic's parent and checks runtime compatibility.
 */
using UnityEngine;
[AddComponentMenu("uScript/Graphs/Script_SYS00_02a_Turret2")]
public class Script_SYS00_02a_Turret2_Component : uScriptCode {
   public Script_SYS00_02a_Turret2 ExposedVariables = new Script_SYS00_02a_Turret2();
   #region uScript Properties
   public GameObject[] TurnOffPath { 
      get {
         return ExposedVariables.TurnOffPath; 
      }
      set {
         ExposedVariables.TurnOffPath = value;
      }
   }
   
   public GameObject Turret { 
      get {
         return ExposedVariables.Turret; 
      }
      set {
         ExposedVariables.Turret = value;
      }
   }
   
   public GameObject[] Spawner { 
      get {
         return ExposedVariables.Spawner; 
      }
      set {
         ExposedVariables.Spawner = value;
      }
   }
   #endregion
   void Awake() {
      useGUILayout = false;
      ExposedVariables.Awake();
      ExposedVariables.SetParent (gameObject);
      // When the runtime version string differs from the one this component expects, Awake logs an
      // error, clears ExposedVariables and calls Debug.Break to pause the editor.
      if ("1.CMR" != uScript_MasterComponent.Version) {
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
} // Script_SYS00_02a_Turret2_Component
