using Tableload;

namespace GameData
{
    /// <summary>A jump of the Jump table: its kind and its parameter (a JumpPoint id, a screen, ...).</summary>
    public partial class JumpInfo
    {
        public int id;
        public EJumpType type;
        public string param = "";
    }

    /// <summary>The jumps that tasks and items lead to (table Jump).</summary>
    public partial class JumpData
    {
        /// <summary>The jump of the id, or null.</summary>
        public JumpInfo GetJumpDataById(int id)
        {
            StrucCTblJump row = tablemgr.Instance.g_oTblJump.Get(id);
            if (row == null)
            {
                return null;
            }
            return new JumpInfo { id = row.m_nID, type = (EJumpType)row.m_nType, param = (row.m_strParam ?? "").Replace("\"", "").Trim() };
        }
    }
}
