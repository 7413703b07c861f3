// Stand-in for Unity's level loading (UnityEngine.Application.LoadLevel/loadedLevel, Object.DontDestroyOnLoad):
// a level is only its index here; loading one destroys the scene's objects except those kept with DontDestroyOnLoad.
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Application
    {
        static readonly HashSet<GameObject> s_KeptOnLoad = new HashSet<GameObject>();

        public static int loadedLevel { get; private set; }

        internal static void KeepOnLoad(Object target)
        {
            s_KeptOnLoad.Add(target is Component c ? c.gameObject : (GameObject)target);
        }

        /// <summary>The old level's objects go at the end of the frame.</summary>
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            foreach (GameObject go in Engine.AllGameObjects())
                if (go.transform.parent == null && !s_KeptOnLoad.Contains(go)) Object.Destroy(go);
        }
    }
}
