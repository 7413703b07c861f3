// Stand-in for the uScript runtime (Detox Studios' visual scripting for Unity): the base classes of graphs,
// nodes and graph components, the master component, the runtime's logger and its custom event payload.
using UnityEngine;

/// <summary>Base of every graph and action node: an engine object, created with new.</summary>
[System.Serializable]
public class uScriptLogic : Object
{
    public virtual void SetParent(GameObject parent)
    {
    }
}

/// <summary>Base of the event nodes: components that raise C# events from Unity messages.</summary>
public class uScriptEvent : MonoBehaviour
{
}

/// <summary>Base of the components that run a graph on a GameObject.</summary>
public class uScriptCode : MonoBehaviour
{
}

/// <summary>The master component (on the scene's "_uScript" object); the generated code checks its version.</summary>
public class uScript_MasterComponent : MonoBehaviour
{
    public static string Version { get { return "1.CMR"; } }

    public static GameObject LatestMaster { get; private set; }

    private void Awake()
    {
        LatestMaster = gameObject;
    }
}

public static class uScriptDebug
{
    public enum Type { Message, Warning, Error }

    public static void Log(string message, Type type)
    {
        if (type == Type.Error) UnityEngine.Debug.LogError(message);
        else if (type == Type.Warning) UnityEngine.Debug.LogWarning(message);
        else UnityEngine.Debug.Log(message);
    }
}

public static class uScriptCustomEvent
{
    /// <summary>Payload of the Unity message "CustomEvent".</summary>
    public class CustomEventData
    {
        public string EventName;
        public object EventData;
        public GameObject Sender;

        public CustomEventData(string eventName, object eventData, GameObject sender)
        {
            EventName = eventName;
            EventData = eventData;
            Sender = sender;
        }
    }
}

public interface uScriptIUnityVersion
{
    float Version { get; }
}
