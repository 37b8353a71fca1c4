/*
 * Looks up a buff's name or description in the Buff table by id, returning "" when the row or its
 * text is missing.
 */
using Tableload;

namespace GameData
{
    /// <summary>Buff names and descriptions (table Buff).</summary>
    public partial class BuffTemplateData
    {
        public string GetBuffName(int buffId)
        {
            StrucCTblBuff row = tablemgr.Instance.g_oTblBuff.Get(buffId);
            return row == null ? "" : row.m_strName ?? "";
        }

        public string GetBuffDes(int buffId)
        {
            StrucCTblBuff row = tablemgr.Instance.g_oTblBuff.Get(buffId);
            return row == null ? "" : row.m_strDesc ?? "";
        }
    }
}
