using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>An equipment: a row of the MasterEquip table (keyed by its item id).</summary>
    public partial class MasterEquipTemplate
    {
        public int ID;
        public int EquipPos;
        public int Quality;
        public int MaxLevel;
        public int PreID;
        public string Name = "";
        public string Desc = "";
        public string Icon = "";
        /// <summary>Attribute id to value, and the value each strengthening level adds.</summary>
        public Dictionary<int, int> baseAttr = new Dictionary<int, int>();
        public Dictionary<int, int> qhAttr = new Dictionary<int, int>();
        /// <summary>The equipment this one is forged into, 0 for the last tier; and the items that forging takes (item id to count).</summary>
        public int NewEquipID;
        /// <summary>the master level needed to wear it, and its score (accessories show both)</summary>
        public int nNeedLevel;
        public int nScore;
        public Dictionary<int, int> consumeMataril = new Dictionary<int, int>();

        public MasterEquipTemplate()
        {
        }

        public MasterEquipTemplate(StrucCTblMasterEquip row)
        {
            ID = row.m_nID;
            EquipPos = row.m_nEquipPos;
            Quality = row.m_nQuality;
            MaxLevel = row.m_nMaxLevel;
            PreID = row.m_nPreID;
            Name = row.m_strName ?? "";
            Desc = row.m_strDesc ?? "";
            Icon = row.m_strIcon ?? "";
            baseAttr = EquipTplData.AttrDic(row.m_strBaseAttr);
            qhAttr = EquipTplData.AttrDic(row.m_strQhAttr);
            NewEquipID = row.m_nNewEquipID;
            nNeedLevel = row.m_nNeedLevel;
            nScore = row.m_nScore;
            consumeMataril = EquipTplData.AttrDic(row.m_strConsumeMataril);
        }
    }
}
