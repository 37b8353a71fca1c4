/*
 * Fills one stone slot of the merge view with the stone's level, its icon and quality frame, and a
 * have/need counter. It uses the item table row and the master stone template for the slot's Item,
 * and sets sprites through the owning view's SetSprite.
 */
using protocol;
using Tableload;

namespace JalreRia
{
    public class UGUI_MergeStoneItem : UE_mergeStoneItem0
    {
        private UGUI_mergeView m_parent;
        public UGUI_MergeStoneItem(UnityEngine.GameObject obj, UGUI_mergeView parent)
        {
            Create(obj);
            m_parent = parent;
        }

        public void SetView(int _count, Item item)
        {
            // Each early return leaves whatever the slot showed before, so a missing table row or
            // template shows stale data rather than clearing the slot.
            if (item == null) return;

            StrucCTblItem itemConfig = tablemgr.Instance.g_oTblItem.Get(item.item_id);
            if (itemConfig == null) return;

            GameData.MasterStoneTemplate stoneTemplate = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(item.item_id);
            if (stoneTemplate == null) return;

            txt_jishu_h30.text = string.Format("{0}", stoneTemplate.nLevel);
            string atlas = UEItemIcon.GetAtlasNameByType(itemConfig.m_nType);
            m_parent.SetSprite(img_4024_size80, atlas, itemConfig.m_strIcon);
            m_parent.SetSprite(img_common_daojukuang7, "uicommon_atlas", IconPluginView.GetQualitySpriteName(itemConfig.m_nQuality));

            // The counter only ever reads 1/1 with a black 1 when _count is positive, or 0/1 with
            // a red 0 otherwise. The real count is never shown.
            string strColor = _count > 0 ? string.Format("<color=#000000>{0}</color>", 1) : string.Format("<color=#FF0000>{0}</color>", 0);
            txt_shuliang_h30.text = string.Format("{0}/{1}", strColor, 1);
        }
    }
}
