using UnityEngine;

[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Create an instance of a Prefab at the specified spawn point.")]
[NodePath("!Project-Z/Actions/GameObjects")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Spawn_Prefab")]
[FriendlyName("Spawn Prefab GO", "Create (instantiate) an instance of a Prefab at the specified spawn point GameObject at runtime.")]


public class uScriptAct_SpawnPrefabGO : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    // These variables are declared public so they show up in the uScript Graph. 

	//! Occurs when finished spawning.
    [FriendlyName("Finished Spawning")]
	public event uScriptEventHandler FinishedSpawning;

    private bool m_FinishedSpawning = false;



    public uScriptAct_SpawnPrefabGO()
    {
    }

    //! This action can run immediately.
    public bool Immediate { get { return true; } }


    /// <summary>
    /// This method runs whenever a new event is received from Graph.
    /// </summary>
    public void In([FriendlyName("Prefab", "The prefab to spawn.")]GameObject PrefabGO,
                   [FriendlyName("Spawn Point", "The GameObject to spawn prefab(s) from.")]GameObject SpawnPoint,
                   [FriendlyName("Spawned Name", "The name given to newly spawned prefab(s).")]string SpawnedName,
                    
                   [SocketState(false, false)]
                   [FriendlyName("Local Offset","The offset from the Spawn Point to spawn prefab(s) from.")]Vector3 LocalOffset,

        [SocketState(false, false)]
        [FriendlyName("InLocalSpace", "Is in Local Space.")]bool InLocalSpace,

        [FriendlyName("Spawned GameObject", "The GameObject that gets spawned.")]out GameObject SpawnedGameObject,
        [SocketState(false, false)][FriendlyName("Spawned InstancedID", "The instance ID of the spawned GameObject.")] out int SpawnedInstancedID
        )
    {
        // Any failure, such as a null prefab or spawn point, is logged. Both outputs are then
        // cleared and no Finished event fires.
        try
        {
            // Instantiate the prefab.
            GameObject go = Instantiate(PrefabGO) as GameObject;

            // Set the parent or world position.
            // Set the local offset.

            if (InLocalSpace)
            {
                go.transform.parent = SpawnPoint.transform;
                go.transform.localPosition = LocalOffset;
                go.transform.localRotation = Quaternion.identity;
            }
            else
            {
                // In world space the offset is added unrotated, and the instance stays unparented
                // with identity rotation.
                go.transform.position = SpawnPoint.transform.position + LocalOffset;
                go.transform.rotation = Quaternion.identity;
            }

            // With an empty name the instance keeps Unity's default clone name.
            if (!string.IsNullOrEmpty(SpawnedName))
            {
                go.name = SpawnedName;
            }

            SpawnedGameObject = go;
            SpawnedInstancedID = go.GetInstanceID();


            // Fire out any new events.
            // Each event needs it's own bool variable
            // to perform this properly.
            // Just set the state here, and let the
            // Update method check the state.
            m_FinishedSpawning = true;
        }
        catch (System.Exception ex)
        {
            uScriptDebug.Log(ex.ToString(), uScriptDebug.Type.Error);


            SpawnedGameObject = null;
            SpawnedInstancedID = 0;
        }
    }


    /// <summary>
    /// Update is a builtin function that gets called once
    /// every frame.
    /// </summary>
    public void Update()
    {
        // Two spawns in one frame set the same flag, so Finished fires only once.
        if (m_FinishedSpawning)
        {
            // Reset the bool, we're checking it now.
            m_FinishedSpawning = false;

            // Make sure the event is surrounded by an
            // if statement that checks for is not null.
            if (FinishedSpawning != null)
            {
                // Invoke passes the event to Behavior.
                FinishedSpawning(this, new System.EventArgs());
            }
        }
    }
}
