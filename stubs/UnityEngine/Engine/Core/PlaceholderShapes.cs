// Stand-in for the shapes of the missing prefabs: placeholders.json (copied beside this assembly) says, for a
// prefab (its asset id) and a node path inside it, the children that node was authored with (a count of blank
// children, or their names). A placeholder node made by Find on such a path, or named by its parent's entry,
// gets them at once; a node with no entry starts with no children, as every placeholder node does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    internal static class PlaceholderShapes
    {
        static Dictionary<string, List<string>> s_Shapes;

        // prefab name + "|" + node path -> the names of the node's children
        static Dictionary<string, List<string>> Shapes
        {
            get
            {
                if (s_Shapes != null) return s_Shapes;
                s_Shapes = new Dictionary<string, List<string>>();
                string file = Path.Combine(Path.GetDirectoryName(typeof(PlaceholderShapes).Assembly.Location), "placeholders.json");
                if (!File.Exists(file)) return s_Shapes;
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                {
                    foreach (JsonProperty prefab in doc.RootElement.EnumerateObject())
                    {
                        if (prefab.Value.ValueKind != JsonValueKind.Object) continue; // the file's note
                        foreach (JsonProperty node in prefab.Value.EnumerateObject())
                        {
                            List<string> names = new List<string>();
                            if (node.Value.ValueKind == JsonValueKind.Number)
                                for (int i = 0; i < node.Value.GetInt32(); i++) names.Add("child" + i);
                            else
                                foreach (JsonElement n in node.Value.EnumerateArray()) names.Add(n.GetString());
                            s_Shapes[prefab.Name + "|" + node.Name] = names;
                        }
                    }
                }
                return s_Shapes;
            }
        }

        // Gives a new placeholder node the children its prefab's entry names for its path.
        internal static void AddChildren(Transform node)
        {
            string path = node.name;
            Transform root = node.m_Parent;
            if (root == null || !root.gameObject.m_IsPlaceholder) return;
            while (root.m_Parent != null && root.m_Parent.gameObject.m_IsPlaceholder)
            {
                path = root.name + "/" + path;
                root = root.m_Parent;
            }
            string prefab = root.name.EndsWith("(Clone)", StringComparison.Ordinal) ? root.name.Substring(0, root.name.Length - "(Clone)".Length) : root.name;
            if (!Shapes.TryGetValue(prefab + "|" + path, out List<string> names)) return;
            foreach (string n in names)
            {
                Transform child = GameObject.CreateAsset(n, true).transform;
                child.SetParentInternal(node, false);
                AddChildren(child); // a named child may have an entry of its own
            }
        }
    }
}
