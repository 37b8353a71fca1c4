/*
 * A preview-panel card shows one master equipment's level, name, icon and quality background, and
 * it attaches that slot's red point. A click sends the parent view to upgrade mode for that
 * equipment's slot.
 */
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_EquipMainItem : UE_equipmaiItem
    {
        MasterEquipData m_mEquipData;
        private UGUI_EquipForgeView m_parent;

        /// <summary>
        /// Clicks are ignored until SetView has given the card data.
        /// </summary>
        public override void On_ClickBtn_caokuang(GameObject btnGo)
        {
            if (m_mEquipData == null)
            {
                return;
            }

            m_parent.Show(m_mEquipData.m_Template.EquipPos);

        }

        /// <summary>
        /// Create(obj) binds the widgets before they are used; the red point image starts hidden.
        /// </summary>
        public UGUI_EquipMainItem(GameObject obj, UGUI_EquipForgeView parent)
        {
            Create(obj);
            m_parent = parent;
            img_hongdian.Visible(false);
        }

        /// <summary>
        /// A null data value keeps the previous data. For example, qhLevel 12 shows "Lv.12", and
        /// Quality 2 uses the sprite "cmn_item_round_bg2".
        /// </summary>
        public void SetView(MasterEquipData data)
        {
            if (data == null)
            {
                return;
            }

            m_mEquipData = data;

            txt_dengji_h30.text = string.Format("Lv.{0}", data.qhLevel);
             txt_name.text = DataLayer.Instance.languageData.GetLanguageText(data.m_strName);
            
            m_parent.SetSprite(img_icon_shenbian1_linshi,
                "equip_atlas",
                m_mEquipData.m_strIcon);
             m_parent.SetSprite(img_DJK_yuan_xiao3,
                 "uicommon_atlas",
                 string.Format("cmn_item_round_bg{0}",
                     data.m_Template.Quality));

             // The card's red point image is attached to node "Equip.OverView.<EquipPos>" only
             // when that node exists.
             if (RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}","Equip", "OverView",
                 data.m_Template.EquipPos)) != null)
             {
                 RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}","Equip", "OverView",
                     data.m_Template.EquipPos)).SetGameObject(img_hongdian.gameObject);
             }
        }

      

    }
}
