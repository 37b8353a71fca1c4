namespace Tableload
{
    public partial class StrucCTblCopyWord
    {
        /// <summary>Milliseconds between two uses of the affix's skill in a fight.</summary>
        public int m_nUseSkillInterval;
    }
}

namespace GameData
{
    public partial class CopyWordInfo
    {
        /// <summary>Milliseconds between two uses of the affix's skill (its CopyWord row).</summary>
        public int useSkillInterval
        {
            get
            {
                Tableload.StrucCTblCopyWord row = tablemgr.Instance.g_oTblCopyWord.Get(id);
                return row != null ? row.m_nUseSkillInterval : 0;
            }
        }
    }
}
