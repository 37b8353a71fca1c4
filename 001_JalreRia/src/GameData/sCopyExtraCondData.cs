using JalreRia;

namespace Tableload
{
    public partial class StrucCTblCopy
    {
        /// <summary>The copy's extra condition (eCopyExtraType): pass within its time, or no time limit.</summary>
        public int m_nExtraCond;
    }
}

namespace GameData
{
    /// <summary>A copy's extra condition as the battle's timer reads it.</summary>
    public partial class sCopyExtraCondData
    {
        public eCopyExtraType cond = eCopyExtraType.None;
        /// <summary>The time the copy gives (seconds), for PassTime.</summary>
        public int passTime;

        public static sCopyExtraCondData FromRow(Tableload.StrucCTblCopy row)
        {
            sCopyExtraCondData data = new sCopyExtraCondData();
            if (row != null)
            {
                data.cond = (eCopyExtraType)row.m_nExtraCond;
                data.passTime = row.m_nPassTime;
            }
            return data;
        }
    }

    public partial class sCopyTblInfo
    {
        public sCopyExtraCondData extraCondData = new sCopyExtraCondData();
    }
}
