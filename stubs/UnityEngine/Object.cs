// Stand-in for the Unity engine (UnityEngine, Unity 4.x): Object, GameObject, Component, Behaviour and MonoBehaviour.
// Unity is the host and is not rebuilt; this keeps the object model the game's code calls, with Unity's
// "a destroyed object equals null" rule. The frame loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public partial class Object
    {
        static int s_NextID;
        int m_InstanceID = ++s_NextID;
        string m_Name;
        internal bool m_Destroyed;

        public string name
        {
            get { return this is Component c && c.m_GameObject != null ? c.m_GameObject.name : m_Name; }
            set { if (this is Component c && c.m_GameObject != null) c.m_GameObject.name = value; else m_Name = value; }
        }

        public int GetInstanceID() { return m_InstanceID; }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (obj != null) Engine.ScheduleDestroy(obj, Time.time + t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj != null) Engine.DestroyNow(obj);
        }

        public static void DontDestroyOnLoad(Object target) { Application.KeepOnLoad(target); }

        public static Object Instantiate(Object original) { return Engine.Clone(original, null, null); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Clone(original, position, rotation);
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var found = new List<T>();
            foreach (GameObject go in Engine.AllGameObjects())
            {
                // A GameObject is added to the result before the active check, so inactive
                // GameObjects are returned too. Unity's FindObjectsOfType leaves out inactive
                // objects.
                if (go is T g) found.Add(g);
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                    if (c is T t) found.Add(t);
            }
            return found.ToArray();
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.m_Destroyed;
            bool bNull = (object)b == null || b.m_Destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return o != null; }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && this == null; }

        public override int GetHashCode() { return m_InstanceID; }
    }

    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        readonly Transform m_Transform;

        public string tag = "Untagged";
        public int layer;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            Engine.Register(this);
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get { return !m_Destroyed && m_ActiveSelf && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            Engine.ActiveChanged(this, was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            Engine.Added(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && c is T t) found.Add(t);
            return found.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>(false);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            found.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                Collect(child.gameObject, includeInactive, found);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (activeInHierarchy)
                foreach (Component c in m_Components.ToArray())
                    if (c is MonoBehaviour mb && !mb.m_Destroyed)
                        received |= Engine.Deliver(mb, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            // The options argument is ignored, so a message that no behaviour receives never logs
            // an error here. Unity logs one when the option is RequireReceiver.
            foreach (MonoBehaviour mb in GetComponentsInChildren<MonoBehaviour>())
                Engine.Deliver(mb, methodName, value);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.AllGameObjects())
                if (go.activeInHierarchy && (go.name == name || go.m_Transform.Path() == name.TrimStart('/'))) return go;
            return null;
        }

    }

    public partial class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            m_GameObject.BroadcastMessage(methodName, value, options);
        }
    }

    public partial class Behaviour : Component
    {
        bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                Engine.EnabledChanged(this);
            }
        }
    }

    public partial class MonoBehaviour : Behaviour
    {
        public bool useGUILayout = true;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public void StopCoroutine(Coroutine routine) { Engine.StopCoroutines(this, routine); }

    }
}
