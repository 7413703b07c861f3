/// <summary>
/// Unity component that holds one Script_DAY00_01_Start and forwards its own Awake, Start,
/// OnEnable, OnDisable, Update and OnDestroy calls to it. The LockDoor and TurnOff properties read
/// and write that object's fields directly. If uScript_MasterComponent.Version differs from the
/// expected value, Awake logs an error, sets ExposedVariables to null and calls Debug.Break.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Script_DAY00_01_Start")]
public class Script_DAY00_01_Start_Component : uScriptCode
{
   private void Awake()
   {
      base.useGUILayout = false;
      ExposedVariables.Awake();
      // SetParent runs in Awake, before Start, so the logic's Start can find this object and
      // attach its event relay.
      ExposedVariables.SetParent(gameObject);

      // Compare version of generated code [uScriptCode.cs] to version of runtime [uScript_MasterComponent.cs] for incompatibilities.
      if ("1.CMR" != uScript_MasterComponent.Version)
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);

         ExposedVariables = null;

         UnityEngine.Debug.Break();
      }
   }

   private void Start()
   {
      ExposedVariables.Start();
   }

   private void OnEnable()
   {
      ExposedVariables.OnEnable();
   }

   private void OnDisable()
   {
      ExposedVariables.OnDisable();
   }

   private void Update()
   {
      ExposedVariables.Update();
   }

   private void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }

   public Script_DAY00_01_Start ExposedVariables = new Script_DAY00_01_Start();

   #region Properties

   public UnityEngine.GameObject[] LockDoor
   {
      get
      {
         return ExposedVariables.LockDoor;
      }

      set
      {
         ExposedVariables.LockDoor = value;
      }
   }

   public UnityEngine.GameObject[] TurnOff
   {
      get
      {
         return ExposedVariables.TurnOff;
      }

      set
      {
         ExposedVariables.TurnOff = value;
      }
   }

   #endregion
}
