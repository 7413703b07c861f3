/*
 * Unity component that hosts an AW00_Objective_P01 graph instance. Its two properties read and
 * write straight through to ExposedVariables, and each Unity lifecycle callback is passed on to
 * the matching method on that instance. Awake also gives the instance this GameObject as its
 * parent, then checks the runtime version string.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/AW00_Objective_P01")]
public class AW00_Objective_P01_Component : uScriptCode
{
   public AW00_Objective_P01 ExposedVariables = new AW00_Objective_P01();

   // Properties
   //

   public OneShotMonoBehaviour[] OneShotMonobehaviours
   {
      get{ return ExposedVariables.OneShotMonobehaviours; }
      set{ ExposedVariables.OneShotMonobehaviours = value; }
   }

   public System.Single SetPlayerHP
   {
      get{ return ExposedVariables.SetPlayerHP; }
      set{ ExposedVariables.SetPlayerHP = value; }
   }


   //
   // Unity Methods
   //

   void Awake() 
   {
      // Turns off Unity's OnGUI layout pass for this component.
      useGUILayout = false;

      // Move this here so that the rest of the unity lifecycle is visible if code is not compatible
      ExposedVariables.Awake();
      ExposedVariables.SetParent(this.gameObject);
      
      if( "1.CMR" != uScript_MasterComponent.Version )
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         Debug.Break();
      }
   }

   void Start() { ExposedVariables.Start(); }

   void OnEnable() { ExposedVariables.OnEnable(); }

   void OnDisable() { ExposedVariables.OnDisable(); }

   void Update() { ExposedVariables.Update(); }

   void OnDestroy() { ExposedVariables.OnDestroy(); } 
}
