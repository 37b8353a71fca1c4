using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>Kinds of copy limit (the CopyLimit table's limitType).</summary>
    public enum eCopyLimitType
    {
        PlayerLevel = 1,
        OpenServerDays = 2,
        PassCopy = 3,
    }

    /// <summary>
    /// A limit on a copy at a difficulty (a row of the CopyLimit table): what it asks
    /// (limitType and limitValue: a player level, days since the server opened, a copy passed),
    /// when it is told (showType 1: while the copy is not visible yet, 2: when the copy is
    /// entered), and its text key ({0} takes limitValue).
    /// </summary>
    public partial class CopylimitTemplate
    {
        public int id;
        public int copyId;
        public int copyLevel;
        public int limitType;
        public int limitValue;
        public int showType;
        public string desc = "";
    }

    /// <summary>The copy limits (table CopyLimit), by copy and difficulty.</summary>
    public partial class CopyLimitData
    {
        private List<CopylimitTemplate> m_rows;

        private List<CopylimitTemplate> Rows
        {
            get
            {
                if (m_rows == null)
                {
                    m_rows = new List<CopylimitTemplate>(TableLoader.ReadRows<CopylimitTemplate>("CopyLimit"));
                }
                return m_rows;
            }
        }

        /// <summary>The copy's limits at the difficulty (the default level counts as normal), in table order.</summary>
        public List<CopylimitTemplate> GetCopyTipsByCopyId(int copyId, NewCopyLevel level)
        {
            int key = CopyData.LevelKey((int)level);
            return Rows.FindAll(r => r.copyId == copyId && CopyData.LevelKey(r.copyLevel) == key);
        }

        /// <summary>Every limit of the copy, at any difficulty.</summary>
        public List<CopylimitTemplate> GetCopyTips(int copyId)
        {
            return Rows.FindAll(r => r.copyId == copyId);
        }
    }
}
