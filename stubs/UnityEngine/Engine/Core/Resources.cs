// Stand-in for UnityEngine.Resources: no asset exists here, so every prefab, sprite, texture, sound or clip
// loads as a blank placeholder of the asked type (cached per path); a text asset is read from Data/ when present.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly string[] s_TextExtensions = { "", ".txt", ".json", ".bytes", ".xml", ".csv", ".lua" };

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            string key = systemTypeInstance.FullName + ":" + path;
            if (s_Cache.TryGetValue(key, out Object cached) && cached) return cached;
            Object asset = Placeholder.Create(path, systemTypeInstance);
            if (asset != null) s_Cache[key] = asset;
            return asset;
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest r = new ResourceRequest();
            r.m_Asset = Load(path, type);
            return r;
        }

        public static T[] LoadAll<T>(string path) where T : Object { return new T[0]; }
        public static Object[] LoadAll(string path) { return new Object[0]; }
        public static Object[] LoadAll(string path, Type systemTypeInstance) { return new Object[0]; }

        public static T GetBuiltinResource<T>(string path) where T : Object { return Load<T>(path); }
        public static Object GetBuiltinResource(Type type, string path) { return Load(path, type); }

        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (KeyValuePair<string, Object> kv in new List<KeyValuePair<string, Object>>(s_Cache))
                if (ReferenceEquals(kv.Value, assetToUnload)) s_Cache.Remove(kv.Key);
        }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        // a text asset kept as a file under the game's Data folder, or null
        internal static TextAsset LoadText(string path)
        {
            foreach (string ext in s_TextExtensions)
            {
                string file = Path.Combine(Application.dataPath, path + ext);
                if (File.Exists(file)) return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(path) };
            }
            return null;
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    // Blank stand-ins for missing assets.
    public static class Placeholder
    {
        /// <summary>Creates the blank asset for a path: a placeholder prefab, sprite, texture, clip ... of the asked type.</summary>
        public static Object Create(string path, Type type)
        {
            string name = path;
            int slash = name.LastIndexOfAny(new[] { '/', '\\' });
            if (slash >= 0) name = name.Substring(slash + 1);
            int dot = name.LastIndexOf('.');
            if (dot > 0) name = name.Substring(0, dot);

            if (type == typeof(TextAsset)) return Resources.LoadText(path);
            if (type == typeof(Object) || type == typeof(GameObject))
                return Prefab(name);
            if (typeof(Component).IsAssignableFrom(type))
                return Prefab(name).GetComponent(type);
            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                if (type.IsAbstract) return null;
                ScriptableObject so = ScriptableObject.CreateInstance(type);
                so.name = name;
                return so;
            }
            if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract)
            {
                Object o = (Object)Activator.CreateInstance(type, true);
                o.name = name;
                return o;
            }
            return null;
        }

        /// <summary>A blank prefab: Find creates any path asked of it, GetComponent adds any component asked of it.</summary>
        public static GameObject Prefab(string name)
        {
            return GameObject.CreateAsset(name, true);
        }
    }
}
