/*
 * Drives one equipment tab in the forge screen: SetView stores the slot position and data, then
 * shows level, icon and quality frame. It also attaches the red-point node keyed
 * Equip.OverView.<EquipPos> to the tab's dot image. A click passes m_pos to the parent's
 * SetTabSelect, and Select highlights only the tab whose m_pos matches.
 */
using GameData;
using GameModel;
using Global;
using UEGUI;
using JalreRia;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 装备页签条目
    /// </summary>
    public class UGUI_TabEquipItem : UE_equipTabItem
    {
        GameObject m_obj = null;                    //条目
        UGUI_EquipForgeView m_parent = null;        //铸造界面
        MasterEquipData m_data = null;              //数据
        int m_pos = 0;
        public override void On_ClickBtn_buwe_01(GameObject btnGo)
        {
            // Tabs never filled by SetView ignore clicks.
            if (m_data == null)
            {
                return;
            }
            m_parent.SetTabSelect(m_pos);
        }

        public UGUI_TabEquipItem(GameObject obj, UGUI_EquipForgeView parent)
        {
            Create(obj);
            m_parent = parent;
        }

        /// <summary>
        /// 设置显示
        /// </summary>
        /// <param name="dat">数据</param>
        public void SetView(int pos, MasterEquipData dat)
        {
            if (dat == null)
            {
                return;
            }
            m_pos = pos;
            m_data = dat;
            txt_shuliang_h30.text = string.Format("Lv.{0}", dat.qhLevel);
            m_parent.SetSprite(img_icon_shenbian1_linshi, "equip_atlas", ((ItemData)dat).m_strIcon);
            // Frame sprite follows quality, e.g. quality 3 gives cmn_daojukuang3.
            m_parent.SetSprite(img_common_daojukuang7, "uicommon_atlas", string.Format("cmn_daojukuang{0}", dat.m_Template.Quality));

            // The red dot is bound only when a node exists for this equipment slot.
            if (RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Equip", "OverView", dat.m_Template.EquipPos)) != null)
            {
                RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Equip", "OverView", dat.m_Template.EquipPos)).SetGameObject(img_hongdian.gameObject);
            }
        }

        /// <summary>
        /// 选中显示
        /// </summary>
        /// <param name="pos"></param>
        public void Select(int pos)
        {
            // Equality with the stored position decides the highlight, so passing any other
            // position clears it.
            cont_highlight.Visible(m_pos == pos);
        }
    }
}
