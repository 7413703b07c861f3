// Stand-in for the Unity engine (UnityEngine, Unity 4.x): the player loop that the host runs. It calls Awake, OnEnable,
// Start, FixedUpdate, Update, LateUpdate, OnDisable and OnDestroy on components as Unity does, runs coroutines,
// destroys objects at the end of the frame and copies objects for Instantiate. Time.Step advances one frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Component
    {
        internal bool m_Awoken, m_StartCalled, m_Live;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal float m_WaitUntil;
        internal int m_LastFrame = -1;
        internal bool m_Done;
    }

    internal static class Engine
    {
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo[]> s_Methods = new Dictionary<string, MethodInfo[]>();
        static float s_FixedTime;
        static bool s_Cloning;

        internal static void Register(GameObject go) { s_Objects.Add(go); }

        internal static GameObject[] AllGameObjects()
        {
            s_Objects.RemoveAll(g => g.m_Destroyed);
            return s_Objects.ToArray();
        }

        // ---- methods found by name, any access level, most derived class first ----

        internal static MethodInfo[] FindMethods(Type type, string name)
        {
            string key = type.FullName + "::" + name;
            if (!s_Methods.TryGetValue(key, out MethodInfo[] found))
            {
                var list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsAbstract) list.Add(m);
                s_Methods[key] = found = list.ToArray();
            }
            return found;
        }

        static object Invoke(Component target, MethodInfo m, object[] args)
        {
            try
            {
                object result = m.Invoke(target, args);
                if (result is IEnumerator routine && target is MonoBehaviour mb) StartCoroutine(mb, routine);
                return result;
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
                return null;
            }
        }

        static void Call(Component c, string message)
        {
            foreach (MethodInfo m in FindMethods(c.GetType(), message))
                if (m.GetParameters().Length == 0) { Invoke(c, m, null); return; }
        }

        internal static bool Deliver(Component c, string message, object value)
        {
            MethodInfo zero = null;
            foreach (MethodInfo m in FindMethods(c.GetType(), message))
            {
                ParameterInfo[] p = m.GetParameters();
                if (p.Length == 0) { if (zero == null) zero = m; continue; }
                if (value == null ? !p[0].ParameterType.IsValueType : p[0].ParameterType.IsInstanceOfType(value))
                {
                    Invoke(c, m, new[] { value });
                    return true;
                }
            }
            if (zero == null) return false;
            Invoke(c, zero, null);
            return true;
        }

        // ---- life cycle ----

        static bool ShouldBeLive(Component c)
        {
            return !c.m_Destroyed && c.m_GameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled);
        }

        static void Refresh(Component c)
        {
            bool live = ShouldBeLive(c);
            if (live && !c.m_Live) { c.m_Live = true; Call(c, "OnEnable"); }
            else if (!live && c.m_Live) { c.m_Live = false; Call(c, "OnDisable"); }
        }

        internal static void Added(Component c)
        {
            if (s_Cloning || !c.m_GameObject.activeInHierarchy) return;
            c.m_Awoken = true;
            Call(c, "Awake");
            Refresh(c);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.m_GameObject != null && b.m_GameObject.activeInHierarchy && b.m_Awoken) Refresh(b);
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            if (s_Cloning || wasActive == go.activeInHierarchy) return;
            Activate(go);
        }

        static void Activate(GameObject go)
        {
            bool active = go.activeInHierarchy;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (active && !c.m_Awoken) { c.m_Awoken = true; Call(c, "Awake"); }
                Refresh(c);
                if (!active && c is MonoBehaviour mb) StopCoroutines(mb, null);
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
                if (child.gameObject.activeSelf) Activate(child.gameObject);
        }

        // ---- the frame ----

        static List<Component> LiveComponents()
        {
            var live = new List<Component>();
            foreach (GameObject go in AllGameObjects())
                if (go.activeInHierarchy)
                    foreach (Component c in go.m_Components)
                        if (c.m_Live && !c.m_Destroyed) live.Add(c);
            return live;
        }

        static void CallAll(string message)
        {
            foreach (Component c in LiveComponents())
                if (c.m_StartCalled && c.m_Live && !c.m_Destroyed) Call(c, message);
        }

        internal static void Step(float realSeconds)
        {
            Time.realtimeSinceStartup += realSeconds;
            // deltaTime is realSeconds times timeScale with no upper bound; Unity clamps a long
            // frame's deltaTime to Time.maximumDeltaTime, a cap this stub does not apply.
            Time.deltaTime = realSeconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.frameCount++;

            foreach (Component c in LiveComponents())
                if (!c.m_StartCalled && c.m_Live) { c.m_StartCalled = true; Call(c, "Start"); }

            s_FixedTime += Time.deltaTime;
            // At most 100 FixedUpdate passes run in one frame, and any time still owed stays in
            // s_FixedTime for later frames; Unity limits this catch-up through
            // Time.maximumDeltaTime rather than by a count of passes.
            for (int i = 0; Time.fixedDeltaTime > 0f && s_FixedTime >= Time.fixedDeltaTime && i < 100; i++)
            {
                s_FixedTime -= Time.fixedDeltaTime;
                CallAll("FixedUpdate");
            }

            CallAll("Update");
            RunCoroutines();
            CallAll("LateUpdate");
            RunDestroys();
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { m_Owner = owner };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Coroutine which)
        {
            foreach (Coroutine co in s_Coroutines)
                if (co.m_Owner == (object)owner && (which == null || which == co)) co.m_Done = true;
            s_Coroutines.RemoveAll(co => co.m_Done);
        }

        static void Advance(Coroutine co)
        {
            co.m_LastFrame = Time.frameCount;
            while (!co.m_Done)
            {
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogError(e); co.m_Done = true; return; }
                if (co.m_Done) return;
                if (!moved)
                {
                    co.m_Stack.Pop();
                    if (co.m_Stack.Count == 0) co.m_Done = true;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested) { co.m_Stack.Push(nested); continue; }
                co.m_Wait = current;
                if (current is WaitForSeconds w) co.m_WaitUntil = Time.time + w.m_Seconds;
                return;
            }
        }

        static bool Ready(Coroutine co)
        {
            if (co.m_LastFrame == Time.frameCount) return false;
            if (co.m_Wait is WaitForSeconds) return Time.time >= co.m_WaitUntil;
            if (co.m_Wait is Coroutine inner) return inner.m_Done;
            // Any other yielded value, including null and WaitForFixedUpdate, resumes in the next
            // frame's coroutine pass, which comes after Update. Unity resumes a WaitForFixedUpdate
            // right after that frame's FixedUpdate calls instead.
            return true;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Owner == null || !co.m_Owner.gameObject.activeInHierarchy) co.m_Done = true;
                if (!co.m_Done && Ready(co)) Advance(co);
            }
            s_Coroutines.RemoveAll(co => co.m_Done);
        }

        // ---- destruction ----

        internal static void ScheduleDestroy(Object obj, float when)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, when));
        }

        static void RunDestroys()
        {
            foreach (var d in s_Destroys.ToArray())
            {
                if (d.Value > Time.time) continue;
                s_Destroys.Remove(d);
                if (d.Key != null) DestroyNow(d.Key);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.m_Children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
                go.transform.SetParent(null);
                go.m_Destroyed = true;
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c.m_GameObject.m_Components.Remove(c);
            }
            else obj.m_Destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c.m_Live) { c.m_Live = false; Call(c, "OnDisable"); }
            if (c.m_Awoken) Call(c, "OnDestroy");
            if (c is MonoBehaviour mb) StopCoroutines(mb, null);
            c.m_Destroyed = true;
        }

        // ---- Instantiate ----

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original is Component oc ? oc.gameObject : original as GameObject;
            if (source == null)
            {
                Object copy = original.Copy();
                CopyFields(original, copy, new Dictionary<Object, Object>());
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root;
            s_Cloning = true;
            try
            {
                root = CopyTree(source, null, map);
                root.name = source.name + "(Clone)";
                foreach (var pair in map)
                    if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
                if (position.HasValue) root.transform.position = position.Value;
                if (rotation.HasValue) root.transform.rotation = rotation.Value;
            }
            finally { s_Cloning = false; }
            if (root.activeInHierarchy) Activate(root);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var dst = new GameObject(src.name) { tag = src.tag, layer = src.layer };
            dst.m_ActiveSelf = src.m_ActiveSelf;
            dst.transform.m_Parent = parent;
            if (parent != null) parent.m_Children.Add(dst.transform);
            dst.transform.localPosition = src.transform.localPosition;
            dst.transform.localRotation = src.transform.localRotation;
            dst.transform.localScale = src.transform.localScale;
            map[src] = dst;
            map[src.transform] = dst.transform;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = dst.AddComponent(c.GetType());
                if (c is Behaviour b) ((Behaviour)copy).enabled = b.enabled;
                map[c] = copy;
            }
            foreach (Transform child in src.transform.m_Children) CopyTree(child.gameObject, dst.transform, map);
            return dst;
        }

        static bool IsSerialized(FieldInfo f, bool engineType)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsNotSerialized) return false;
            return engineType || f.IsPublic || f.IsDefined(typeof(SerializeField), false);
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth = 0)
        {
            for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (IsSerialized(f, engineType)) f.SetValue(dst, CopyValue(f.GetValue(src), map, engineType, depth));
            }
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, bool engineType, int depth)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (v is Array a)
            {
                Array copy = (Array)a.Clone();
                for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, engineType, depth + 1), i);
                return copy;
            }
            if (v is IList list && v.GetType().IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (object item in list) copy.Add(CopyValue(item, map, engineType, depth + 1));
                return copy;
            }
            if (!engineType && depth < 8 && v.GetType().IsSerializable && v.GetType().GetConstructor(Type.EmptyTypes) != null)
            {
                object copy = Activator.CreateInstance(v.GetType());
                CopyFields(v, copy, map, depth + 1);
                return copy;
            }
            return v;
        }
    }

    public partial class Object
    {
        internal Object Copy()
        {
            var copy = (Object)MemberwiseClone();
            copy.m_InstanceID = ++s_NextID;
            return copy;
        }
    }
}
