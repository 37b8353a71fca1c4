/*
 * Binds one item slot inside a merge item. The constructor attaches the prefab object and keeps
 * the owning merge item, whose own view sets the sprites. SetView then fills the slot from the
 * item table.
 */
using UnityEngine;
using Tableload;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_MergeKeepSysItem : UE_keepSysItem
    {
        private GameObject _obj;
        private UGUI_mergeItem _view;
        public UGUI_MergeKeepSysItem(GameObject obj, UGUI_mergeItem view)
        {
            Create(obj);
            _obj = obj;
            _view = view;
        }

        public void SetView(int templateID, int stars, int level)
        {
            // An unknown template id leaves the slot's previous frame, icon and texts untouched.
            StrucCTblItem itemTable = tablemgr.Instance.g_oTblItem.Get(templateID);
            if (itemTable == null) { return; }

            int quality = itemTable.m_nQuality;
            _view._view.SetSprite(img_bg_gradeframe, "uicommon_atlas", IconPluginView.GetQualitySpriteName(quality));

            string atlasName = UEItemIcon.GetAtlasNameByType(itemTable.m_nType);
            _view._view.SetSprite(img_itemicon, atlasName, itemTable.m_strIcon);

            txt_baozhuLV_h38_t1.text = level.ToString();
            txt_xingji_h30_t1.text = stars.ToString();

            cont_xingji.Visible();
        }
        /// <summary>
        /// Does nothing if no object was attached.
        /// </summary>
        public void SetVisible(bool Visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(Visible);
        }
    }
}
