using System;

namespace table
{
    /// <summary>The tables a screen declares that it reads.</summary>
    public enum TableID
    {
        TABLE_NONE = 0,
        TABLE_ITEM = 1,
        TABLE_ABILITY = 2,
        TABLE_STORE = 3,
        TABLE_GOODSSTORE = 4,
        TABLE_PALYSYSTEMOPEN = 5,
    }
}

public partial class tablemgr
{
    /// <summary>Marks a class with a table that it reads (a controller may carry several).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TableAttrAttribute : Attribute
    {
        public table.TableID TableId { get; private set; }

        public TableAttrAttribute(table.TableID tableId)
        {
            TableId = tableId;
        }
    }
}
