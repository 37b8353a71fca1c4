// Instantiate: deep copy of a GameObject tree with its components (serialized fields copied shallowly,
// references inside the copied tree pointing to the copies), then Awake/OnEnable on the active copies.
// [Serializable]/[NonSerialized] are the engine's serialization markers here
#pragma warning disable SYSLIB0050
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();
        static readonly Assembly s_EngineAssembly = typeof(Object).Assembly;

        internal static Object Clone(Object original, Transform parent, bool worldStays, Vector3? position, Quaternion? rotation)
        {
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                return original.CloneAsset();
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
            GameObject copy = CopyTree(srcGo, null, map);
            copy.name = srcGo.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> kv in new List<KeyValuePair<Object, Object>>(map))
            {
                if (kv.Key is Component src && !(src is Transform))
                {
                    CopyFields(src, (Component)kv.Value, map);
                    ((Component)kv.Value).OnCloned(src);
                }
            }

            Transform ct = copy.transform;
            if (parent != null)
            {
                // the source's local values under the new parent, or its world place when asked
                ct.SetParentInternal(parent, false);
                if (worldStays)
                {
                    ct.position = srcGo.transform.position;
                    ct.rotation = srcGo.transform.rotation;
                }
            }
            else
            {
                copy.m_InScene = true;
                FrameLoop.AddRoot(copy);
            }
            if (position.HasValue) ct.position = position.Value;
            if (rotation.HasValue) ct.rotation = rotation.Value;

            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Value is MonoBehaviour mb) FrameLoop.Register(mb);
            FrameLoop.RefreshTree(ct);

            if (original is GameObject) return copy;
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            bool rect = src.transform is RectTransform;
            GameObject go = GameObject.CreateAsset(src.name, src.m_IsPlaceholder);
            if (!rect) go.transform.ReplaceWithPlain();
            go.SetActiveRaw(src.activeSelf);
            go.layer = src.layer;
            go.tag = src.tag;
            go.hideFlags = src.hideFlags;
            Transform st = src.transform, dt = go.transform;
            dt.m_LocalRotation = st.m_LocalRotation;
            dt.m_LocalScale = st.m_LocalScale;
            dt.m_LocalPosition = st.m_LocalPosition;
            if (st is RectTransform srt && dt is RectTransform drt)
            {
                drt.m_AnchorMin = srt.m_AnchorMin;
                drt.m_AnchorMax = srt.m_AnchorMax;
                drt.m_AnchoredPosition = srt.m_AnchoredPosition;
                drt.m_SizeDelta = srt.m_SizeDelta;
                drt.m_Pivot = srt.m_Pivot;
            }
            map[src] = go;
            map[st] = dt;
            if (parent != null) dt.SetParentInternal(parent, false);

            foreach (Component c in src.RawComponents)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.Attach(go);
                go.m_Components.Add(cc);
                if (c is Behaviour b) ((Behaviour)cc).EnabledRaw = b.EnabledRaw;
                map[c] = cc;
            }
            foreach (Transform child in st.m_Children.ToArray())
                if (!child.m_Destroyed) CopyTree(child.gameObject, dt, map);
            return go;
        }

        static FieldInfo[] FieldsOf(Type type)
        {
            if (s_Fields.TryGetValue(type, out FieldInfo[] fs)) return fs;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                bool engine = t.Assembly == s_EngineAssembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly) continue;
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    // Unity also serializes fields marked SerializeReference and copies them on
                    // Instantiate, while this stub skips a non-public field that carries only that
                    // attribute.
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), true) || engine;
                    if (serialized) list.Add(f);
                }
            }
            fs = list.ToArray();
            s_Fields[type] = fs;
            return fs;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in FieldsOf(src.GetType()))
            {
                f.SetValue(dst, CopyValue(f.GetValue(src), map));
            }
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            // A null field of a serializable plain class stays null in the copy here, while
            // Unity's serializer comes back with a new default instance in its place.
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            // Every UnityEvent in the copy starts with no listeners here, while Unity's
            // Instantiate carries over the persistent listeners set up in the inspector.
            if (v is Events.UnityEventBase) return Activator.CreateInstance(v.GetType(), true);
            if (v is Array arr)
            {
                Array na = Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(CopyValue(arr.GetValue(i), map), i);
                return na;
            }
            Type t = v.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList nl = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v) nl.Add(CopyValue(e, map));
                return nl;
            }
            // serializable plain classes are copied by value, as the engine's serializer does
            if (t.IsClass && t != typeof(string) && t.IsSerializable && !t.FullName.StartsWith("System.") && s_Depth < 8)
            {
                object copy = s_MemberwiseClone.Invoke(v, null);
                s_Depth++;
                try
                {
                    for (Type ft = t; ft != null && ft != typeof(object); ft = ft.BaseType)
                        foreach (FieldInfo f in ft.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (!f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(copy, CopyValue(f.GetValue(v), map));
                }
                finally { s_Depth--; }
                return copy;
            }
            return v;
        }

        static readonly MethodInfo s_MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        [ThreadStatic] static int s_Depth;

        sealed class ReferenceComparer : IEqualityComparer<Object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();
            public bool Equals(Object a, Object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(Object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }
}
