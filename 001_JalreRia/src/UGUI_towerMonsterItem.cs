/*
 * Shows one monster portrait in the tower view's monster row. SetView sets the portrait from the
 * buddy template and picks a background frame by nNPCtype, while Show and Hide toggle the root
 * object so the parent can reuse cells across storeys.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    class UGUI_towerMonsterItem : UE_towermonsterItem
    {
        GameObject m_obj;
        UGUI_towerView m_parent;
        public UGUI_towerMonsterItem(GameObject obj, UGUI_towerView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
        }
        public void SetView(int buddyid)
        {
            HeroTplData data = DataLayer.Instance.entityTempData.GetMonsterBuddyData(buddyid);
            // An unknown buddy id returns early, leaving the cell's earlier portrait and frame in
            // place.
            if (data == null)
            {
                return;
            }
            m_parent.SetSprite(img_image, "characteravatar_atlas", data.stricon);

            // nNPCtype 1 maps to cmn_daojukuang3, 2 to cmn_daojukuang4, and any other value to
            // cmn_daojukuang5.
            if (data.nNPCtype == 1)
            {
                m_parent.SetSprite(img_bg, "uicommon_atlas", "cmn_daojukuang3");
            }
            else if (data.nNPCtype == 2)
            {
                m_parent.SetSprite(img_bg, "uicommon_atlas", "cmn_daojukuang4");
            }
            else
            {
                m_parent.SetSprite(img_bg, "uicommon_atlas", "cmn_daojukuang5");
            }

        }
        public void Show()
        {
            if (this.m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(true);
        }

        public void Hide()
        {
            if (this.m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(false);
        }
    }
}
