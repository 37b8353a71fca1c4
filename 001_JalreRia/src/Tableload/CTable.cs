using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LitJson;

namespace Tableload
{
    /// <summary>
    /// Reads a table file: Data/tables/&lt;Name&gt;.json, an array of rows whose keys are the row's
    /// field names. Fields the file leaves out keep their defaults.
    /// </summary>
    public static class TableLoader
    {
        static string s_strDataDir;

        /// <summary>The Data folder: set by tablemgr.Load, else the one beside the game assembly.</summary>
        public static string DataDir
        {
            get
            {
                if (string.IsNullOrEmpty(s_strDataDir))
                {
                    s_strDataDir = Path.Combine(Path.GetDirectoryName(typeof(TableLoader).Assembly.Location), "Data");
                }
                return s_strDataDir;
            }
            set { s_strDataDir = value; }
        }

        public static string TablePath(string name)
        {
            return Path.Combine(DataDir, "tables", name + ".json");
        }

        /// <summary>The rows of one table; none when its file is missing.</summary>
        public static TRow[] ReadRows<TRow>(string name)
        {
            string path = TablePath(name);
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("table file not found: " + path);
                return new TRow[0];
            }
            try
            {
                TRow[] rows = JsonMapper.ToObject<TRow[]>(File.ReadAllText(path));
                return rows ?? new TRow[0];
            }
            catch (Exception e)
            {
                throw new InvalidDataException("bad table file " + path + ": " + e.Message, e);
            }
        }

        /// <summary>
        /// The field that keys a row: the one named keyField, else the row's first int field.
        /// </summary>
        public static FieldInfo KeyField(Type rowType, string keyField)
        {
            FieldInfo f = rowType.GetField(keyField, BindingFlags.Public | BindingFlags.Instance);
            if (f != null && f.FieldType == typeof(int))
            {
                return f;
            }
            FieldInfo[] fields = rowType.GetFields(BindingFlags.Public | BindingFlags.Instance);
            Array.Sort(fields, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            foreach (FieldInfo field in fields)
            {
                if (field.FieldType == typeof(int))
                {
                    return field;
                }
            }
            throw new InvalidOperationException(rowType.Name + " has no int key field");
        }
    }

    /// <summary>Common part of every table: its name, its key field and when it loads.</summary>
    public abstract class CTableBase
    {
        readonly string m_strName;
        protected string m_strKeyField = "m_nID";
        bool m_bLoaded;

        protected CTableBase(string name)
        {
            m_strName = name;
        }

        public string Name { get { return m_strName; } }

        public bool IsLoaded { get { return m_bLoaded; } }

        /// <summary>(Re)reads the table from its file.</summary>
        public void Load()
        {
            Fill();
            m_bLoaded = true;
        }

        protected void EnsureLoaded()
        {
            if (!m_bLoaded)
            {
                Load();
            }
        }

        protected abstract void Fill();
    }

    /// <summary>A table with one row per key.</summary>
    public abstract class CTable<TRow> : CTableBase where TRow : class
    {
        protected Dictionary<int, TRow> m_hRows = new Dictionary<int, TRow>();

        protected CTable(string name) : base(name)
        {
        }

        /// <summary>The row of the id, or null.</summary>
        public TRow Get(int id)
        {
            EnsureLoaded();
            TRow row;
            m_hRows.TryGetValue(id, out row);
            return row;
        }

        public int Count
        {
            get { EnsureLoaded(); return m_hRows.Count; }
        }

        protected override void Fill()
        {
            FieldInfo key = TableLoader.KeyField(typeof(TRow), m_strKeyField);
            Dictionary<int, TRow> rows = new Dictionary<int, TRow>();
            foreach (TRow row in TableLoader.ReadRows<TRow>(Name))
            {
                // A repeated id keeps the last row, as a table export does.
                rows[(int)key.GetValue(row)] = row;
            }
            m_hRows = rows;
        }
    }

    /// <summary>
    /// The rows that share one key of a multi-row table, in file order. Callers take them as a list
    /// or as an array.
    /// </summary>
    public class TblRows<TRow> : List<TRow>
    {
        public static implicit operator TRow[](TblRows<TRow> rows)
        {
            return rows == null ? null : rows.ToArray();
        }
    }

    /// <summary>A table with several rows per key (levels or stars of one template, ...).</summary>
    public abstract class CMultiTable<TRow> : CTableBase where TRow : class
    {
        protected Dictionary<int, List<TRow>> m_hRows = new Dictionary<int, List<TRow>>();

        protected CMultiTable(string name) : base(name)
        {
        }

        /// <summary>The rows of the key, or null.</summary>
        public TblRows<TRow> Get(int id)
        {
            EnsureLoaded();
            List<TRow> rows;
            m_hRows.TryGetValue(id, out rows);
            return (TblRows<TRow>)rows;
        }

        public int Count
        {
            get { EnsureLoaded(); return m_hRows.Count; }
        }

        protected override void Fill()
        {
            FieldInfo key = TableLoader.KeyField(typeof(TRow), m_strKeyField);
            Dictionary<int, List<TRow>> all = new Dictionary<int, List<TRow>>();
            foreach (TRow row in TableLoader.ReadRows<TRow>(Name))
            {
                int id = (int)key.GetValue(row);
                List<TRow> rows;
                if (!all.TryGetValue(id, out rows))
                {
                    rows = new TblRows<TRow>();
                    all.Add(id, rows);
                }
                rows.Add(row);
            }
            m_hRows = all;
        }
    }
}
