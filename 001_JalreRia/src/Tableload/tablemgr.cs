using System.Collections.Generic;
using System.Reflection;
using Tableload;

/// <summary>
/// The game's tables. The start calls tablemgr.Instance.Load(dataDir) once; a table not loaded
/// then loads itself from the Data folder beside the game assembly on its first use.
/// </summary>
public partial class tablemgr
{
    static tablemgr s_instance;

    public static tablemgr Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new tablemgr();
            }
            return s_instance;
        }
    }

    /// <summary>Every table field of the manager.</summary>
    public IEnumerable<CTableBase> AllTables()
    {
        foreach (FieldInfo f in typeof(tablemgr).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            CTableBase table = f.GetValue(this) as CTableBase;
            if (table != null)
            {
                yield return table;
            }
        }
    }

    /// <summary>Reads every table from dataDir/tables (null: the Data folder beside the assembly).</summary>
    public void Load(string dataDir = null)
    {
        if (!string.IsNullOrEmpty(dataDir))
        {
            TableLoader.DataDir = dataDir;
        }
        foreach (CTableBase table in AllTables())
        {
            table.Load();
        }
    }
}
