// The engine's player loop: the scene's root objects, component lifecycle messages, coroutines, Invoke and timed Destroy.
// The host (stubs/UnityPlayer) calls FrameLoop.RunFrame() once per frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class FrameLoop
    {
        static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly HashSet<GameObject> s_DontDestroy = new HashSet<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_LateDestroys = new List<KeyValuePair<Object, float>>();

        sealed class InvokeEntry
        {
            public MonoBehaviour target;
            public string method;
            public float time;
            public float repeat;
        }

        /// <summary>Called after every MonoBehaviour's Update, once per frame (used by plugin runtimes such as tweens).</summary>
        public static event Action OnUpdate;

        /// <summary>Called at the end of every frame, after LateUpdate.</summary>
        public static event Action OnEndOfFrame;

        /// <summary>Root GameObjects of the scene, in creation order.</summary>
        public static List<GameObject> SceneRoots() { return new List<GameObject>(s_Roots); }

        /// <summary>Runs one frame: time step, Start, Update, coroutines, Invoke, LateUpdate, end of frame.</summary>
        public static void RunFrame()
        {
            // RunFrame never sends FixedUpdate or OnGUI and has no physics step, while Unity's
            // player loop sends both each frame.
            Time.Advance();
            RunStarts();
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.isActiveAndEnabled) Messages.Send(mb, "Update");
            Raise(OnUpdate);
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.isActiveAndEnabled) Messages.Send(mb, "LateUpdate");
            RunCoroutines(true);
            Raise(OnEndOfFrame);
            RunLateDestroys();
        }

        // each subscriber runs on its own: one that throws is logged, as the engine does
        static void Raise(Action handlers)
        {
            if (handlers == null) return;
            foreach (Action a in handlers.GetInvocationList())
            {
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        /// <summary>Clears the scene and the loop state (tests, scene reload).</summary>
        public static void Reset()
        {
            foreach (GameObject go in s_Roots.ToArray()) go.DestroyNow();
            s_Roots.Clear();
            s_DontDestroy.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_LateDestroys.Clear();
            Time.ResetClock();
            Input.Reset();
        }

        // ---- scene roots ----
        internal static void AddRoot(GameObject go) { if (!s_Roots.Contains(go)) s_Roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { s_Roots.Remove(go); s_DontDestroy.Remove(go); }
        internal static void MarkDontDestroy(GameObject go) { s_DontDestroy.Add(go); }

        // destroys every root not kept by DontDestroyOnLoad (a scene change)
        internal static void UnloadScene()
        {
            foreach (GameObject go in s_Roots.ToArray())
                if (!s_DontDestroy.Contains(go)) go.DestroyNow();
        }

        // ---- lifecycle ----
        internal static void ComponentAdded(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null) return;
            s_Behaviours.Add(mb);
            Refresh(mb);
        }

        internal static void Register(MonoBehaviour mb) { if (!s_Behaviours.Contains(mb)) s_Behaviours.Add(mb); }

        internal static void EnabledChanged(Behaviour b, bool value)
        {
            if (b is MonoBehaviour mb) Refresh(mb);
        }

        internal static void HierarchyActiveChanged(GameObject go, bool nowActive) { RefreshTree(go.transform); }

        // brings the messages of every behaviour under t up to date with its active/enabled state
        internal static void RefreshTree(Transform t)
        {
            if (t == null) return;
            GameObject go = t.gameObject;
            foreach (Component c in go.RawComponents.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) Refresh(mb);
            if (!go.activeSelf && !go.m_Destroyed)
            {
                // an inactive node: its children were made inactive as well
                for (int i = 0; i < t.childCount; i++) RefreshInactive(t.GetChild(i));
                return;
            }
            for (int i = 0; i < t.childCount; i++) RefreshTree(t.GetChild(i));
        }

        static void RefreshInactive(Transform t)
        {
            foreach (Component c in t.gameObject.RawComponents.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) Refresh(mb);
            for (int i = 0; i < t.childCount; i++) RefreshInactive(t.GetChild(i));
        }

        static void Refresh(MonoBehaviour mb)
        {
            if (mb.m_Destroyed || mb.gameObject == null) return;
            bool goActive = mb.gameObject.activeInHierarchy;
            if (goActive && !mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Messages.Send(mb, "Awake");
                if (mb.m_Destroyed || mb.gameObject == null) return;
                goActive = mb.gameObject.activeInHierarchy;
            }
            bool want = goActive && mb.EnabledRaw;
            if (want && !mb.m_OnEnableCalled)
            {
                mb.m_OnEnableCalled = true;
                Messages.Send(mb, "OnEnable");
            }
            else if (!want && mb.m_OnEnableCalled)
            {
                mb.m_OnEnableCalled = false;
                Messages.Send(mb, "OnDisable");
                if (!goActive) StopAllCoroutines(mb);
            }
        }

        internal static void ComponentDestroying(Component c, bool wasActive)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null) return;
            if (mb.m_OnEnableCalled)
            {
                mb.m_OnEnableCalled = false;
                Messages.Send(mb, "OnDisable");
            }
            if (mb.m_Awoken) Messages.Send(mb, "OnDestroy");
            StopAllCoroutines(mb);
            CancelInvoke(mb, null);
            s_Behaviours.Remove(mb);
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started || !mb.isActiveAndEnabled) continue;
                mb.m_Started = true;
                if (Messages.Send(mb, "Start") is IEnumerator e && mb.isActiveAndEnabled) StartCoroutine(mb, e);
            }
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine(owner, routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (co.m_Owner == owner && co.m_Routine == routine) Finish(co);
        }

        internal static void StopCoroutine(Coroutine co)
        {
            if (co != null) Finish(co);
        }

        internal static void StopCoroutineByName(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (!ReferenceEquals(co.m_Owner, owner)) continue;
                string typeName = co.m_Routine.GetType().Name;
                if (typeName == methodName || typeName.StartsWith("<" + methodName + ">")) Finish(co);
            }
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (ReferenceEquals(co.m_Owner, owner)) Finish(co);
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            co.m_Stack.Clear();
            s_Coroutines.Remove(co);
        }

        // runs the coroutine until its next yield
        static void Step(Coroutine co)
        {
            while (co.m_Stack.Count > 0 && !co.m_Done)
            {
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.m_Done) return;
                if (!moved) { co.m_Stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction))
                {
                    co.m_Stack.Push(nested);
                    continue;
                }
                co.m_Waiting = y;
                co.m_YieldFrame = Time.frameCount;
                co.m_ResumeTime = y is WaitForSeconds w ? Time.time + w.m_Seconds : 0f;
                return;
            }
            if (!co.m_Done) Finish(co);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            object w = co.m_Waiting;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (Time.frameCount <= co.m_YieldFrame) return false;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.time >= co.m_ResumeTime;
            if (w is Coroutine c) return c.m_Done;
            if (w is AsyncOperation op) return op.isDone;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            // Any other yielded object resumes on the next frame. With no fixed-update step in
            // this loop, nothing is held back the way Unity holds WaitForFixedUpdate until after
            // physics.
            return true;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                MonoBehaviour owner = co.m_Owner;
                if (owner == null || owner.gameObject == null || !owner.gameObject.activeInHierarchy)
                {
                    Finish(co);
                    continue;
                }
                if (Ready(co, endOfFrame)) Step(co);
            }
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { target = mb, method = method, time = Time.time + Mathf.Max(0f, time), repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour mb, string method)
        {
            s_Invokes.RemoveAll(i => ReferenceEquals(i.target, mb) && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour mb, string method)
        {
            return s_Invokes.Exists(i => ReferenceEquals(i.target, mb) && (method == null || i.method == method));
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e) || Time.time < e.time) continue;
                if (e.target == null) { s_Invokes.Remove(e); continue; }
                if (e.repeat > 0f) e.time += e.repeat; else s_Invokes.Remove(e);
                if (e.target.isActiveAndEnabled || e.repeat <= 0f) Messages.Send(e.target, e.method);
            }
        }

        // ---- Destroy(obj, t) ----
        internal static void DestroyLater(Object obj, float t)
        {
            s_LateDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        static void RunLateDestroys()
        {
            foreach (KeyValuePair<Object, float> kv in s_LateDestroys.ToArray())
            {
                if (Time.time < kv.Value) continue;
                s_LateDestroys.Remove(kv);
                Object.DestroyImmediate(kv.Key);
            }
        }
    }
}
