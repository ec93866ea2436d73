// Stand-in for the Unity engine's run time: the scene's objects, the life-cycle messages sent by
// reflection (Awake, OnEnable, Start, FixedUpdate, Update, OnGUI, OnDisable, OnDestroy,
// OnApplicationPause), Instantiate, end-of-frame Destroy, coroutines and the virtual clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly HashSet<Component> awoken = new HashSet<Component>();
        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static readonly WorkerScheduler workers = new WorkerScheduler();

        /// <summary>Uncaught exceptions from the scripts, logged as Unity does and counted here.</summary>
        public static int ExceptionCount;
        public static int FrameCount;

        /// <summary>The scripts run in the invariant culture, as in Unity's player, whatever LANG says.</summary>
        static Engine() { InvariantCulture(); }

        static void InvariantCulture()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>Empties the scene: every object is gone at once and the clock restarts.</summary>
        public static void Reset()
        {
            // Objects that OnDisable or OnDestroy create on the way out go too.
            for (int pass = 0; pass < 3 && roots.Count > 0; pass++)
                foreach (GameObject root in roots.ToArray()) DestroyNow(root);
            roots.Clear();
            destroyQueue.Clear();
            coroutines.Clear();
            awoken.Clear();
            started.Clear();
            ExceptionCount = 0;
            FrameCount = 0;
            Time.Reset();
            Application.isQuitting = false;
            Player.Paused = false;
            PlayerPrefs.Reload();
            InvariantCulture();
        }

        internal static void Register(GameObject go) { roots.Add(go); }

        /// <summary>Every live object, in hierarchy order.</summary>
        public static List<GameObject> AllObjects()
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject root in roots.ToArray()) Collect(root, list);
            return list;
        }

        static void Collect(GameObject go, List<GameObject> list)
        {
            if (go.m_Destroyed) return;
            list.Add(go);
            foreach (Transform child in go.transform.children.ToArray()) Collect(child.gameObject, list);
        }

        internal static List<GameObject> ActiveIn(GameObject go)
        {
            List<GameObject> list = new List<GameObject>();
            Collect(go, list);
            list.RemoveAll(o => !o.activeInHierarchy);
            return list;
        }

        internal static void ActiveChanged(GameObject go, List<GameObject> before)
        {
            List<GameObject> after = ActiveIn(go);
            foreach (GameObject o in before)
            {
                if (after.Contains(o) || o.m_Destroyed) continue;
                foreach (Component c in o.components.ToArray()) Deactivate(c);
            }
            foreach (GameObject o in after)
            {
                if (before.Contains(o)) continue;
                foreach (Component c in o.components.ToArray())
                    if (o.activeInHierarchy && !c.m_Destroyed) Activate(c);
            }
        }

        internal static void SetParent(Transform t, Transform parent)
        {
            if (t.m_Parent == parent) return;
            List<GameObject> before = ActiveIn(t.gameObject);
            if (t.m_Parent != null) t.m_Parent.children.Remove(t);
            else roots.Remove(t.gameObject);
            t.m_Parent = parent;
            if (parent != null) parent.children.Add(t);
            else roots.Add(t.gameObject);
            ActiveChanged(t.gameObject, before);
        }

        /// <summary>Awake the first time, then OnEnable, for a component now active in the hierarchy.</summary>
        internal static void Activate(Component c)
        {
            if (!(c is Behaviour b)) return;
            if (awoken.Add(c)) Call(c, "Awake");
            if (b.enabled && c.gameObject.activeInHierarchy && !c.m_Destroyed) Call(c, "OnEnable");
        }

        static void Deactivate(Component c)
        {
            if (c is Behaviour b && b.enabled && awoken.Contains(c)) Call(c, "OnDisable");
            if (c is MonoBehaviour m) StopAllCoroutines(m);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!b.gameObject.activeInHierarchy) return;
            if (b.enabled) Activate(b);
            else if (awoken.Contains(b)) Call(b, "OnDisable");
        }

        static MethodInfo Method(Type type, string name, int args)
        {
            string key = type.FullName + ":" + name + ":" + args;
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == args && !m.IsGenericMethodDefinition) { found = m; break; }
                }
                if (found != null) break;
            }
            methods[key] = found;
            return found;
        }

        static object Call(Component c, string name, params object[] args)
        {
            MethodInfo m = Method(c.GetType(), name, args.Length);
            return m == null ? null : Invoke(m, c, args);
        }

        static object Invoke(MethodInfo m, object target, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException ?? e);
                return null;
            }
        }

        public static void LogException(Exception e)
        {
            Interlocked.Increment(ref ExceptionCount);
            Debug.LogError("Exception: " + e);
        }

        internal static void SendMessage(GameObject go, string name, object value, bool hasValue)
        {
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour)) continue;
                MethodInfo m = hasValue ? Method(c.GetType(), name, 1) : null;
                object[] args = m != null ? new object[] { value } : new object[0];
                if (m == null) m = Method(c.GetType(), name, 0);
                if (m == null) continue;
                received = true;
                Invoke(m, c, args);
            }
            if (!received) Debug.LogError("SendMessage " + name + " has no receiver on " + go.name);
        }

        internal static GameObject Find(string name)
        {
            foreach (GameObject go in AllObjects())
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        internal static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                Component c = go.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        // ---- Instantiate -------------------------------------------------------------------

        internal static Object Instantiate(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(source, null, map);
            clone.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component c) CopyFields(c, (Component)pair.Value, map);
            List<GameObject> inactive = new List<GameObject>();
            ActiveChanged(clone, inactive);
            return original is GameObject ? (Object)clone : map[original];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name);
            go.m_Active = source.m_Active;
            roots.Remove(go);
            if (parent != null) { go.transform.m_Parent = parent; parent.children.Add(go.transform); }
            else roots.Add(go);
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType());
                copy.m_GameObject = go;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children)
                if (!child.m_Destroyed) CloneTree(child.gameObject, go.transform, map);
            return go;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly) continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (!Serializable(f.FieldType)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            // Only value types from the UnityEngine namespace count here, while Unity also copies
            // a custom struct marked [Serializable], so a clone here keeps such a field as its new
            // instance set it.
            if (t.IsValueType) return t.Namespace == "UnityEngine";
            if (t.IsArray) return Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            return t.IsClass && t.GetCustomAttribute<SerializableAttribute>() != null && !typeof(Delegate).IsAssignableFrom(t);
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Any other value, an instance of a [Serializable] class included, is assigned as it
            // is, so clone and original share that one object, while Unity gives the clone its own
            // copy.
            return value;
        }

        // ---- Destroy -----------------------------------------------------------------------

        internal static void Destroy(Object obj)
        {
            if (obj == null) return;
            if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
        }

        static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go)
            {
                List<GameObject> tree = new List<GameObject>();
                Collect(go, tree);
                foreach (GameObject o in tree)
                {
                    bool active = o.activeInHierarchy;
                    foreach (Component c in o.components.ToArray())
                    {
                        if (active) Deactivate(c);
                        if (awoken.Contains(c)) Call(c, "OnDestroy");
                    }
                }
                Transform parent = go.transform.m_Parent;
                if (parent != null) parent.children.Remove(go.transform);
                else roots.Remove(go);
                foreach (GameObject o in tree)
                {
                    o.m_Destroyed = true;
                    foreach (Component c in o.components) { c.m_Destroyed = true; awoken.Remove(c); started.Remove(c); }
                }
            }
            else if (obj is Component c)
            {
                // Destroying a Transform silently does nothing here, while Unity also refuses it
                // but logs an error saying to destroy the GameObject instead.
                if (c is Transform) return;
                if (c.gameObject.activeInHierarchy) Deactivate(c);
                if (awoken.Contains(c)) Call(c, "OnDestroy");
                c.gameObject.components.Remove(c);
                c.m_Destroyed = true;
                awoken.Remove(c);
                started.Remove(c);
            }
            else obj.m_Destroyed = true;
        }

        // ---- Coroutines --------------------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in coroutines)
                if (c.owner == owner && ReferenceEquals(c.root, routine)) c.done = true;
        }

        internal static void StopCoroutine(Coroutine routine)
        {
            if (routine != null) routine.done = true;
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in coroutines)
                if (ReferenceEquals(c.owner, owner)) c.done = true;
        }

        static void Step(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { LogException(e); c.done = true; return; }
                if (!moved)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) c.done = true;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.wait = current;
                c.frame = FrameCount;
                if (current is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
        }

        static bool Ready(Coroutine c)
        {
            object wait = c.wait;
            if (wait is WaitForSeconds) return Time.time + 0.0001f >= c.resumeAt;
            if (wait is Coroutine other) return other.done;
            if (wait is WWW www) { www.Wait(); return true; }
            // WaitForEndOfFrame falls through to this frame check like any other yielded value, so
            // it resumes on the next frame after Update, while Unity resumes it at the end of the
            // same frame.
            return FrameCount > c.frame;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.m_Destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                if (Ready(c)) Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        // ---- The frame ---------------------------------------------------------------------

        static List<Behaviour> Behaviours()
        {
            List<Behaviour> list = new List<Behaviour>();
            foreach (GameObject go in AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (c is Behaviour b && b.enabled) list.Add(b);
            }
            return list;
        }

        static void Each(string message)
        {
            foreach (Behaviour b in Behaviours())
                if (!b.m_Destroyed && b.isActiveAndEnabled && started.Contains(b)) Call(b, message);
        }

        static void StartPending()
        {
            for (int pass = 0; pass < 10; pass++)
            {
                bool any = false;
                foreach (Behaviour b in Behaviours())
                {
                    if (b.m_Destroyed || !b.isActiveAndEnabled || !awoken.Contains(b) || !started.Add(b)) continue;
                    any = true;
                    if (Call(b, "Start") is IEnumerator routine) StartCoroutine((MonoBehaviour)b, routine);
                }
                if (!any) return;
            }
        }

        /// <summary>One frame of 0.02 s of game time. The scripts run in a task of the workers'
        /// scheduler, so the continuations they attach run on worker threads that the frame waits
        /// for before it ends.</summary>
        public static void Frame() { Run(FrameBody); }

        /// <summary>Runs script code as a frame does (the player's clicks too).</summary>
        public static void Run(Action body)
        {
            workers.RunInline(body);
            workers.WaitIdle();
        }

        static void FrameBody()
        {
            StartPending();
            // FixedUpdate runs exactly once per frame here, before Update, while Unity runs it
            // zero or more times per frame, as many fixed steps as the elapsed time calls for.
            Each("FixedUpdate");
            Each("Update");
            RunCoroutines();
            // OnGUI is called once per frame here, while Unity calls it once per GUI event, so at
            // least a Layout and a Repaint call each frame.
            Each("OnGUI");
            GUILayout.EndFrame();
            foreach (Object o in destroyQueue.ToArray()) DestroyNow(o);
            destroyQueue.Clear();
            FrameCount++;
            Time.Advance(FrameTime, true);
        }

        public static void ApplicationPause(bool pause)
        {
            foreach (Behaviour b in Behaviours())
                if (!b.m_Destroyed && b.isActiveAndEnabled) Call(b, "OnApplicationPause", pause);
        }
    }

    /// <summary>Runs tasks on the thread pool and counts those not yet finished.</summary>
    sealed class WorkerScheduler : TaskScheduler
    {
        int pending;
        Task inline;

        public void RunInline(Action body)
        {
            Task task = new Task(body);
            inline = task;
            task.RunSynchronously(this);
            inline = null;
            if (task.IsFaulted) Engine.LogException(task.Exception.InnerException);
        }

        public void WaitIdle()
        {
            SpinWait.SpinUntil(() => Volatile.Read(ref pending) == 0, 10000);
        }

        /// <summary>
        /// Continuations attached by script code are queued here and run on thread-pool threads,
        /// while Unity's player posts await continuations back to the main thread through its
        /// synchronization context.
        /// </summary>
        protected override void QueueTask(Task task)
        {
            Interlocked.Increment(ref pending);
            ThreadPool.UnsafeQueueUserWorkItem(_ =>
            {
                try { TryExecuteTask(task); }
                finally { Interlocked.Decrement(ref pending); }
            }, null);
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            return task == inline && TryExecuteTask(task);
        }

        protected override IEnumerable<Task> GetScheduledTasks() { return null; }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int frame;
        internal float resumeAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator root)
        {
            this.owner = owner;
            this.root = root;
            stack.Push(root);
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
}
