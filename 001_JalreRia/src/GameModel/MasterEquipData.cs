using GameData;

namespace GameModel
{
    /// <summary>
    /// One equipment of the master: the item with its equipment template and strengthening level.
    /// </summary>
    public partial class MasterEquipData : ItemData
    {
        public MasterEquipTemplate m_Template;
        // strengthening level
        public int qhLevel;

        /// <summary>Fills the item fields and the equipment template of m_nItemID.</summary>
        public new bool UpdateItemData(bool bFromBag = true)
        {
            bool ok = base.UpdateItemData(bFromBag);
            m_Template = DataLayer.Instance.equipTplData.GetMasterEquipTemplateByItemID(m_nItemID);
            return ok;
        }
    }
}
