/*
 * Shows one tower storey as a reusable scroll-list cell in UGUI_towerView. The constructor binds
 * the cell's UI fields to the given GameObject and finds three child objects by path.
 * SetTowerItemInfo first hides the highlights, effects and lock marker. It then picks a container
 * and frame sprite from the entity types behind the storey's bossIcon, shows or hides a buddy
 * portrait, and styles the cell by comparing its id with townerData.finishedStorey. Sprites are
 * loaded through the parent view's SetSprite, so the parent passed in must be usable for every
 * later call.
 */
using System.Collections.Generic;
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    class UGUI_TowerItem : UE_toweritem
    {
        private UGUI_towerView m_parent;
        private TowerStoreyUnitData m_unitData;

        private GameObject eff1;
        private GameObject eff2;
        private GameObject lockobj;

        public override void On_ClickBtn_bg(GameObject btnGo)
        {
        }
        public UGUI_TowerItem(GameObject obj, UGUI_towerView parent)
        {
            Create(obj);
            m_parent = parent;
            lockobj = obj.FindChildGO("bg/ceng_xinxi/suo");
            eff1 = obj.FindChildGO("bg/ceng_xinxi/eff_ugui_tower_01");
            eff2 = obj.FindChildGO("bg/ceng_xinxi/eff_ugui_tower_02");
        }
        /// <summary>
        /// Holds the id of the last storey bound to this cell; stays 0 until SetTowerItemInfo first
        /// gets non-null data.
        /// </summary>
        public int m_index = 0;
        public void SetTowerItemInfo(TowerStoreyUnitData unitData)
        {
            // A null unit returns before any reset, so the cell keeps showing the previous
            // storey's state.
            if (unitData == null)
            {
                return;
            }
            m_unitData = unitData;
            m_index = unitData.id;
            // The language text is used as a format string, with the storey id as its only
            // argument.
            string sInfo = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CopyLevel_Desc");
            this.txt_cenji_h34.text = string.Format(sInfo, m_unitData.id);
            List<EntityType> entityTypes = DataLayer.Instance.townerData.GetTowerLevelType(unitData.bossIcon);

            // The scroll view reuses cells for different storeys, so every optional marker is
            // hidden here before the branches below turn on only what this storey needs.
            img_putong_rukou_light.Visible(false);
            img_jingjing_rukou_light.Visible(false);
            img_boss_rukou_light.Visible(false);
            img_boss_biaoqian.Visible(false);
            eff1.Visible(false);
            eff2.Visible(false);
            lockobj.Visible(false);
            // Boss types are checked first, so a storey whose types include both TYPE_BOSS and
            // TYPE_NPC1 takes the boss branch.
            if (entityTypes.Contains(EntityType.TYPE_BOSS) || entityTypes.Contains(EntityType.TYPE_BOSS_BULLET))
            {
                //set boss ui show
                cont_putong.Visible(false);
                cont_jingying.Visible(false);
                cont_boss.Visible(true);
                img_boss_biaoqian.Visible(true);
                // This only sets the frame's sprite; whether img_common_daojukuang3 is visible is
                // decided later by the buddy check.
                m_parent.SetSprite(img_common_daojukuang3, "uicommon_atlas", "cmn_daojukuang3");

            }
            else if (entityTypes.Contains(EntityType.TYPE_NPC1))
            {
                cont_putong.Visible(false);
                cont_jingying.Visible(true);
                cont_boss.Visible(false);
                m_parent.SetSprite(img_common_daojukuang3, "uicommon_atlas", "cmn_daojukuang4");
            }
            else
            {
                //set putong
                cont_putong.Visible(true);
                cont_jingying.Visible(false);
                cont_boss.Visible(false);
            }


            // An id of 0 or below means no buddy, and both the portrait and its frame are hidden.
            int petbuddyid = DataLayer.Instance.townerData.GetTowerLevelBuddyID(unitData.bossIcon);
            if (petbuddyid > 0)
            {
                img_wj_xiaoyinjiao.Visible(true);
                img_common_daojukuang3.Visible(true);
                HeroTplData data = DataLayer.Instance.entityTempData.GetMonsterBuddyData(petbuddyid);
                m_parent.SetSprite(img_wj_xiaoyinjiao, "characteravatar_atlas", data.stricon);
            }
            else
            {
                img_wj_xiaoyinjiao.Visible(false);
                img_common_daojukuang3.Visible(false);
            }

            // Example: with finishedStorey = 5, storeys 1–5 take this greyed, disabled branch,
            // storey 6 gets the entry highlights and eff1, and storeys 7 and up show the lock.
            if (unitData.id <= DataLayer.Instance.townerData.finishedStorey)
            {
                img_yijisha.Visible(true);
                img_ceng_xinxi.SetGray(true);
                this.img_weikaiqi.Visible(false);
                this.btn_bg.enabled = false;
                this.txt_cenji_h34.Visible(true);
                lockobj.Visible(false);
            }
            else
            {
                this.btn_bg.enabled = true;
                this.txt_cenji_h34.Visible(true);
                img_ceng_xinxi.SetGray(false);
                this.img_weikaiqi.Visible(false);
                img_yijisha.Visible(false);
                lockobj.Visible(true);
                // Only the storey right after finishedStorey is highlighted and unlocked. eff2 is
                // hidden above and no branch turns it on.
                if (unitData.id == DataLayer.Instance.townerData.finishedStorey + 1)
                {
                    this.img_weikaiqi.Visible(true);
                    img_putong_rukou_light.Visible(true);
                    img_jingjing_rukou_light.Visible(true);
                    img_boss_rukou_light.Visible(true);
                    this.txt_cenji_h34.Visible(true);
                    lockobj.Visible(false);
                    eff1.Visible(true);
                }
            }
        }
    }
}
