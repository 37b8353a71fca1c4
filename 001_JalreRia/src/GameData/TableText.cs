using System.Collections.Generic;

namespace GameData
{
    /// <summary>Splits the list fields of the tables: groups joined by '|', numbers in a group by ';'.</summary>
    public static class TableText
    {
        /// <summary>The non-empty parts of s split at sep, quotes removed and trimmed.</summary>
        public static List<string> Parts(string s, char sep)
        {
            List<string> parts = new List<string>();
            if (string.IsNullOrEmpty(s))
            {
                return parts;
            }
            foreach (string p in s.Replace("\"", "").Split(sep))
            {
                string t = p.Trim();
                if (t.Length > 0)
                {
                    parts.Add(t);
                }
            }
            return parts;
        }

        /// <summary>The numbers of s, separated by ';' or '|'; parts that are not numbers are left out.</summary>
        public static List<int> Ints(string s)
        {
            List<int> list = new List<int>();
            if (string.IsNullOrEmpty(s))
            {
                return list;
            }
            foreach (string p in s.Replace("\"", "").Split(';', '|'))
            {
                int v;
                if (int.TryParse(p.Trim(), out v))
                {
                    list.Add(v);
                }
            }
            return list;
        }

        /// <summary>Each '|' group of s as its ';' numbers; a group with a part that is not a number is left out.</summary>
        public static List<int[]> IntGroups(string s)
        {
            List<int[]> groups = new List<int[]>();
            foreach (string g in Parts(s, '|'))
            {
                string[] f = g.Split(';');
                int[] values = new int[f.Length];
                bool ok = true;
                for (int i = 0; i < f.Length; i++)
                {
                    ok &= int.TryParse(f[i].Trim(), out values[i]);
                }
                if (ok)
                {
                    groups.Add(values);
                }
            }
            return groups;
        }
    }
}
