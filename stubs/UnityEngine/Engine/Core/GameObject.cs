// Stand-in for UnityEngine.GameObject: a scene-graph node holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed partial class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> m_Components = new List<Component>();
        [NonSerialized] Transform m_Transform;
        [NonSerialized] bool m_ActiveSelf = true;
        [NonSerialized] internal bool m_IsPlaceholder;
        [NonSerialized] internal bool m_InScene;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, null) { }
        public GameObject(string name, params Type[] components) : this(name, true, components) { }

        internal GameObject(string name, bool inScene, Type[] components)
        {
            this.name = name;
            m_InScene = inScene;
            bool rect = false;
            if (components != null)
                foreach (Type t in components) if (t == typeof(RectTransform)) rect = true;
            m_Transform = rect ? new RectTransform() : new Transform();
            m_Transform.Attach(this);
            m_Components.Add(m_Transform);
            if (inScene) FrameLoop.AddRoot(this);
            if (components != null)
                foreach (Type t in components)
                    if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }

        // a node that is not part of the scene (an asset such as a loaded prefab)
        internal static GameObject CreateAsset(string name, bool placeholder)
        {
            GameObject go = new GameObject(name, false, new[] { typeof(RectTransform) });
            go.m_IsPlaceholder = placeholder;
            return go;
        }

        internal List<Component> RawComponents { get { return m_Components; } }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public int layer { get; set; }
        /// <summary>
        /// The setter takes any string here, and CompareTag simply compares strings. Unity throws
        /// when a tag is set that is not defined in the project, and CompareTag logs an error for
        /// an undefined tag.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// This stub always returns the active scene, even for a node that is not in the scene.
        /// Unity returns the scene the object belongs to.
        /// </summary>
        public SceneManagement.Scene scene { get { return SceneManagement.SceneManager.GetActiveScene(); } }

        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed) return false;
                for (Transform t = m_Transform; t != null; t = t.parentInternal)
                    if (!t.gameObject.m_ActiveSelf) return false;
                return m_Transform.root.gameObject.m_InScene;
            }
        }
        [Obsolete] public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed) return;
            bool wasActive = activeInHierarchy;
            m_ActiveSelf = value;
            bool nowActive = activeInHierarchy;
            if (wasActive != nowActive) FrameLoop.HierarchyActiveChanged(this, nowActive);
        }

        internal void SetActiveRaw(bool value) { m_ActiveSelf = value; }

        public bool CompareTag(string t) { return tag == t; }

        // ---- components ----
        internal void SetTransform(Transform t)
        {
            m_Components[0] = t;
            m_Transform = t;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(RectTransform) || componentType == typeof(Transform))
            {
                if (componentType == typeof(RectTransform) && !(m_Transform is RectTransform))
                    m_Transform.ReplaceWithRect();
                return m_Transform;
            }
            if (componentType.IsAbstract || componentType.IsInterface || !typeof(Component).IsAssignableFrom(componentType))
                return null;
            if (Attribute.IsDefined(componentType, typeof(DisallowMultipleComponent), true))
            {
                Component existing = GetComponent(componentType);
                if (existing != null) return existing;
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type rt in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (rt != null && GetComponent(rt) == null) AddComponent(rt);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.Attach(this);
            m_Components.Add(c);
            FrameLoop.ComponentAdded(c);
            return c;
        }

        internal void RemoveComponent(Component c) { m_Components.Remove(c); }

        // On a placeholder node (from a missing asset) a missing component is added on demand.
        internal Component Lookup(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            // Unity's GetComponent never adds a component; it returns null when none is found.
            // Here a placeholder node creates the component instead.
            if (m_IsPlaceholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !m_Destroyed
                && type != typeof(Component) && type != typeof(Behaviour) && type != typeof(MonoBehaviour))
                return AddComponent(type);
            return null;
        }

        public T GetComponent<T>() { return (T)(object)Lookup(typeof(T)); }
        public Component GetComponent(Type type) { return Lookup(type); }
        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }
        public bool TryGetComponent<T>(out T component) { component = GetComponent<T>(); return component != null; }
        public bool TryGetComponent(Type type, out Component component) { component = GetComponent(type); return component != null; }

        public T[] GetComponents<T>() { return ToArray<T>(Collect(typeof(T), false, true, false)); }
        public Component[] GetComponents(Type type) { return Collect(type, false, true, false).ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); foreach (Component c in Collect(typeof(T), false, true, false)) results.Add((T)(object)c); }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            Component own = includeInactive || ActiveChain ? Lookup(type) : null;
            if (own != null) return own;
            List<Component> r = Collect(type, true, includeInactive, false);
            return r.Count > 0 ? r[0] : null;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return ToArray<T>(Collect(typeof(T), true, includeInactive, false)); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); foreach (Component c in Collect(typeof(T), true, includeInactive, false)) results.Add((T)(object)c); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return Collect(type, true, includeInactive, false).ToArray(); }

        public T GetComponentInParent<T>() { return GetComponentInParent<T>(false); }
        public T GetComponentInParent<T>(bool includeInactive) { return (T)(object)GetComponentInParent(typeof(T), includeInactive); }
        public Component GetComponentInParent(Type type) { return GetComponentInParent(type, false); }
        public Component GetComponentInParent(Type type, bool includeInactive)
        {
            List<Component> r = Collect(type, false, includeInactive, true);
            return r.Count > 0 ? r[0] : null;
        }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return ToArray<T>(Collect(typeof(T), false, includeInactive, true)); }
        public void GetComponentsInParent<T>(bool includeInactive, List<T> results) { results.Clear(); foreach (Component c in Collect(typeof(T), false, includeInactive, true)) results.Add((T)(object)c); }
        public Component[] GetComponentsInParent(Type type, bool includeInactive = false) { return Collect(type, false, includeInactive, true).ToArray(); }

        static T[] ToArray<T>(List<Component> list)
        {
            T[] r = new T[list.Count];
            for (int i = 0; i < list.Count; i++) r[i] = (T)(object)list[i];
            return r;
        }

        List<Component> Collect(Type type, bool children, bool includeInactive, bool parents)
        {
            List<Component> r = new List<Component>();
            if (parents)
            {
                for (Transform t = m_Transform; t != null; t = t.parentInternal)
                    if (includeInactive || t.gameObject.ActiveChain)
                        AddMatching(t.gameObject, type, r);
                return r;
            }
            if (!children) { AddMatching(this, type, r); return r; }
            if (!includeInactive && !ActiveChain) return r;
            CollectChildren(m_Transform, type, includeInactive, r);
            return r;
        }

        // active itself and under active parents (an asset's nodes count by their own flags, as prefabs do)
        bool ActiveChain
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.parentInternal)
                    if (!t.gameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        static void CollectChildren(Transform t, Type type, bool includeInactive, List<Component> r)
        {
            if (!includeInactive && !t.gameObject.m_ActiveSelf) return;
            AddMatching(t.gameObject, type, r);
            for (int i = 0; i < t.childCount; i++) CollectChildren(t.GetChild(i), type, includeInactive, r);
        }

        static void AddMatching(GameObject go, Type type, List<Component> r)
        {
            foreach (Component c in go.m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) r.Add(c);
        }

        // ---- messages ----
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        /// <summary>
        /// The options argument is ignored here, and the BroadcastMessage and SendMessageUpwards
        /// overloads ignore it too. So no error is logged when nothing receives the message, unlike
        /// Unity's RequireReceiver.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            foreach (Component c in m_Components.ToArray())
                if (c is MonoBehaviour mb) Messages.Call(mb, methodName, value);
        }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            foreach (Component c in Collect(typeof(MonoBehaviour), true, false, false))
                Messages.Call((MonoBehaviour)c, methodName, parameter);
        }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            foreach (Component c in Collect(typeof(MonoBehaviour), false, false, true))
                Messages.Call((MonoBehaviour)c, methodName, value);
        }

        // ---- lookup by name/tag ----
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name.Contains("/"))
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string first = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject root in FrameLoop.SceneRoots())
                {
                    if (root.name != first || !root.activeInHierarchy) continue;
                    if (slash < 0) return root;
                    Transform t = root.transform.Find(path.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject root in FrameLoop.SceneRoots())
                foreach (Transform t in root.transform.SelfAndDescendants())
                    if (t.name == name && t.gameObject.activeInHierarchy) return t.gameObject;
            return null;
        }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            bool wasActive = activeInHierarchy;
            // children first, then own components
            for (int i = m_Transform.childCount - 1; i >= 0; i--)
                m_Transform.GetChild(i).gameObject.DestroyNow();
            for (int i = m_Components.Count - 1; i >= 1; i--)
                m_Components[i].DestroyComponent(wasActive);
            m_Transform.SetParentInternal(null, false);
            FrameLoop.RemoveRoot(this);
            m_Transform.m_Destroyed = true;
            base.DestroyNow();
        }
    }
}
