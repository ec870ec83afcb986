// Stand-in for the Unity player loop: the host's control surface (Reset, LoadScene, Frame, Run) and the
// frame order the game's code relies on: Start, Update, Invoke, coroutines, LateUpdate, end of frame, destroys, scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        private class Timed
        {
            public MonoBehaviour owner;
            public string method;
            public float due;
            public float repeat;
            public Action action;
        }

        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Timed> timed = new List<Timed>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> destroyQueue = new List<Object>();
        private static string pendingScene;
        private static AsyncOperation pendingOperation;
        /// <summary>Frames a requested scene still waits: an async load takes two more frames at progress 0.9 (in Unity it takes several).</summary>
        private static int pendingFrames;

        /// <summary>Seconds of game time in one frame at time scale 1.</summary>
        public static float FrameStep = 1f / 30f;

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>The last text copied through TextEditor.Copy.</summary>
        public static string Clipboard { get; internal set; }

        /// <summary>Exceptions thrown by the game's messages, invokes and coroutines since Reset.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Drops every object and timer and restarts the clock, the random seed and PlayerPrefs from their file.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) go.destroyed = true;
            objects.Clear();
            timed.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            pendingScene = null;
            pendingOperation = null;
            QuitRequested = false;
            Clipboard = null;
            Errors.Clear();
            Time.Reset();
            Input.Reset();
            Random.seed = 0;
            Application.loadedLevelName = "";
            PlayerPrefs.Reload();
        }

        /// <summary>Loads a scene description at once, as the player does at start.</summary>
        public static void LoadScene(string name)
        {
            foreach (GameObject go in RootObjects().Where(g => !g.keepOnLoad).ToArray()) DestroyNow(go);
            Application.loadedLevelName = name;
            Prefabs.BuildScene(name);
        }

        /// <summary>Runs frames for the given seconds of game time at time scale 1.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameStep));
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        /// <summary>The root objects of the scene, in creation order.</summary>
        public static IEnumerable<GameObject> RootObjects()
        {
            return objects.Where(g => !g.destroyed && g.transform.parent == null).ToList();
        }

        internal static IEnumerable<GameObject> AllObjects()
        {
            List<GameObject> all = new List<GameObject>();
            foreach (GameObject root in RootObjects()) all.AddRange(root.transform.SelfAndDescendants());
            return all;
        }

        /// <summary>One frame.</summary>
        public static void Frame()
        {
            Input.BeginFrame();
            RunStarts();
            // Updates run in root-object creation order and then in component list order, a fixed
            // order that Unity does not promise unless script execution order is set.
            foreach (Component c in LiveBehaviours()) if (IsRunning(c)) CallMethod(c, "Update", null);
            RunTimed();
            StepCoroutines(false);
            foreach (Component c in LiveBehaviours()) if (IsRunning(c)) CallMethod(c, "LateUpdate", null);
            StepCoroutines(true);
            FlushDestroys();
            if (pendingScene != null && pendingFrames-- <= 0)
            {
                string scene = pendingScene;
                AsyncOperation op = pendingOperation;
                pendingScene = null;
                pendingOperation = null;
                LoadScene(scene);
                if (op != null) { op.progressValue = 1f; op.done = true; }
            }
            Time.Advance();
        }

        internal static void Register(GameObject go)
        {
            objects.Add(go);
        }

        internal static void RequestScene(string name, AsyncOperation op)
        {
            pendingScene = name;
            pendingOperation = op;
            pendingFrames = op != null ? 2 : 0;
            if (op != null) op.progressValue = 0.9f;
        }

        private static List<Component> LiveBehaviours()
        {
            List<Component> list = new List<Component>();
            foreach (GameObject go in AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray()) if (c is Behaviour && !c.destroyed) list.Add(c);
            }
            return list;
        }

        private static bool IsRunning(Component c)
        {
            Behaviour b = c as Behaviour;
            return b != null && !b.destroyed && b.started && b.enabled && b.gameObject.activeInHierarchy;
        }

        private static void RunStarts()
        {
            for (int pass = 0; pass < 20; pass++)
            {
                List<Component> pending = LiveBehaviours().Where(c => c.awoken && !c.started && ((Behaviour)c).enabled).ToList();
                if (pending.Count == 0) return;
                foreach (Component c in pending)
                {
                    if (c.started || c.destroyed || !c.gameObject.activeInHierarchy) continue;
                    c.started = true;
                    CallMethod(c, "Start", null);
                }
            }
        }

        /// <summary>Awake, then OnEnable, for a component whose object is active.</summary>
        internal static void Awaken(Component c)
        {
            if (c.awoken || c.destroyed) return;
            c.awoken = true;
            CallMethod(c, "Awake", null);
            Behaviour b = c as Behaviour;
            if (b != null && b.enabled && !c.destroyed) CallMethod(c, "OnEnable", null);
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (GameObject g in go.transform.SelfAndDescendants())
            {
                if (!ActiveBelow(g, go)) continue;
                foreach (Component c in g.components.ToArray())
                {
                    if (nowActive)
                    {
                        if (!c.awoken) Awaken(c);
                        else if (c is Behaviour && ((Behaviour)c).enabled) CallMethod(c, "OnEnable", null);
                    }
                    else
                    {
                        if (c.awoken && c is Behaviour && ((Behaviour)c).enabled) CallMethod(c, "OnDisable", null);
                        foreach (Coroutine co in coroutines.Where(x => x.owner == c)) co.stopped = true;
                    }
                }
            }
        }

        /// <summary>Whether g and every object from it up to top are active themselves.</summary>
        private static bool ActiveBelow(GameObject g, GameObject top)
        {
            for (Transform t = g.transform; t != null; t = t.parent)
            {
                if (!t.gameObject.activeSelf) return false;
                if (t.gameObject == top) return true;
            }
            return true;
        }

        internal static void ParentChanged(GameObject go, bool wasActive)
        {
            bool now = go.activeInHierarchy;
            if (now != wasActive && go.activeSelf) ActiveChanged(go, now);
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
        }

        private static void FlushDestroys()
        {
            while (destroyQueue.Count > 0)
            {
                Object[] batch = destroyQueue.ToArray();
                destroyQueue.Clear();
                foreach (Object o in batch) if (!o.destroyed) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                foreach (GameObject g in go.transform.SelfAndDescendants().Reverse().ToArray())
                {
                    foreach (Component c in g.components.ToArray()) DestroyComponent(c);
                    g.destroyed = true;
                    objects.Remove(g);
                }
                Transform parent = go.transform.parent;
                if (parent != null) parent.children.Remove(go.transform);
                return;
            }
            Component comp = obj as Component;
            if (comp != null)
            {
                DestroyComponent(comp);
                comp.gameObject.components.Remove(comp);
                return;
            }
            obj.destroyed = true;
        }

        private static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c.awoken)
            {
                Behaviour b = c as Behaviour;
                if (b != null && b.enabled && c.gameObject.activeInHierarchy) CallMethod(c, "OnDisable", null);
                CallMethod(c, "OnDestroy", null);
            }
            c.destroyed = true;
            // By reference: once c is destroyed, == would also match ownerless scheduled actions (Destroy with a delay).
            timed.RemoveAll(t => ReferenceEquals(t.owner, c));
            foreach (Coroutine co in coroutines.Where(x => ReferenceEquals(x.owner, c))) co.stopped = true;
        }

        // ---- Invoke and scheduled actions, on the scaled clock ----

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            timed.Add(new Timed { owner = owner, method = method, due = Time.time + Math.Max(0f, delay), repeat = repeat });
        }

        internal static void Schedule(float due, Action action)
        {
            timed.Add(new Timed { due = due, repeat = -1f, action = action });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            timed.RemoveAll(t => t.owner == owner && (method == null || t.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return timed.Any(t => t.owner == owner && (method == null || t.method == method));
        }

        private static void RunTimed()
        {
            float now = Time.time;
            foreach (Timed t in timed.Where(x => x.due <= now).OrderBy(x => x.due).ToArray())
            {
                if (!timed.Contains(t)) continue;
                if (t.repeat > 0f) t.due += t.repeat;
                else timed.Remove(t);
                if (t.action != null) { t.action(); continue; }
                if (t.owner.destroyed) continue;
                if (!CallMethod(t.owner, t.method, null))
                    Debug.LogError("Trying to Invoke method: " + t.owner.GetType().Name + "." + t.method + " couldn't be called.");
            }
        }

        // ---- Coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            // Starts even on an inactive object and takes its first step at once; Unity also takes
            // the first step at once, but it refuses a coroutine on an inactive object and logs an
            // error.
            Coroutine co = new Coroutine { routine = routine, owner = owner };
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        private static void Advance(Coroutine co)
        {
            if (co.stopped || co.owner.destroyed) { co.finished = true; return; }
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Errors.Add(e);
                Debug.LogError(e);
                more = false;
            }
            if (more) co.waitingFor = co.routine.Current;
            else co.finished = true;
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.finished) continue;
                if (co.stopped || co.owner.destroyed) { co.finished = true; continue; }
                object w = co.waitingFor;
                bool ready;
                // Only WaitForEndOfFrame, AsyncOperation and WWW are waited on; anything else that
                // is yielded, including a nested Coroutine, resumes at the next step, where Unity
                // would wait for the nested coroutine to finish.
                if (w is WaitForEndOfFrame) ready = endOfFrame;
                else if (endOfFrame) ready = false;
                else if (w is AsyncOperation) ready = ((AsyncOperation)w).isDone;
                else if (w is WWW) ready = ((WWW)w).isDone;
                else ready = true;
                // A coroutine started during Update or an Invoke that yields null is already in
                // the list, so it is stepped again here in the same frame; in Unity it resumes on
                // the next frame.
                if (ready) Advance(co);
            }
            coroutines.RemoveAll(c => c.finished);
        }

        // ---- Messages by name, found by reflection as Unity does ----

        internal static MethodInfo FindMethod(Type type, string name, int maxParameters)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name && x.GetParameters().Length <= maxParameters && !x.IsGenericMethod)
                    .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                if (m != null) return m;
            }
            return null;
        }

        /// <summary>Calls the named parameterless method (a frame message or an Invoke) if the component has it; tells whether it did.</summary>
        internal static bool CallMethod(Component c, string name, object arg)
        {
            MethodInfo m = FindMethod(c.GetType(), name, 0);
            if (m == null) return false;
            Call(c, m, arg);
            return true;
        }

        /// <summary>SendMessage: the named method with no parameter or one taking the value.</summary>
        internal static bool SendTo(Component c, string name, object arg)
        {
            MethodInfo m = FindMethod(c.GetType(), name, 1);
            if (m == null) return false;
            Call(c, m, arg);
            return true;
        }

        private static void Call(Component c, MethodInfo m, object arg)
        {
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            try
            {
                // A message method that returns IEnumerator, such as a coroutine Start, only has
                // its enumerator created and dropped here, so its body never runs; Unity runs such
                // a Start as a coroutine.
                m.Invoke(c, args);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, an exception in a message is logged and the frame goes on.
                Errors.Add(e.InnerException);
                Debug.LogError(e.InnerException);
            }
        }
    }
}
