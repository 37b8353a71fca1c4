/*
 * A skill tips window that owns four sub-views over its child containers and shows one of them per
 * call, chosen from the RoleTipsInfo passed to Show. Each branch hides the other three containers,
 * fills its view from the payload, then positions it at the payload's world point. Clicking the
 * dark mask asks the tips system to hide this window by its controller name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_SkillTips : UE_ugui_skill_tips
    {
        SkillBaseInfo skillBaseInfo;
        SkillTalentInfo talentInfo;
        AffixBaseInfo affixBaseInfo;
        CommonDesc m_commondesc;
        public override bool Create()
        {
            // Sub-views are built before base.Create. The affix view also gets this window so it
            // can load sprites through it.
            skillBaseInfo = new SkillBaseInfo(this.cont_skillbase_tips.gameObject);
            talentInfo = new SkillTalentInfo(this.cont_skilltalent_tips.gameObject);
            affixBaseInfo = new AffixBaseInfo(this.cont_tower_tips.gameObject, this);
            m_commondesc = new CommonDesc(this.cont_commonDesc.gameObject);
            return base.Create();
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="arg"></param>
        private void ShowInfo(object arg)
        {
            // The payload type depends on TipsType: SkillData for skill tips, BuddyTalenTpl for
            // star tips, TowerStoreyUnitData or CopyWordInfo for affix tips, and a "title,desc"
            // key string for every other type.
            RoleTipsInfo tipsInfo = arg as RoleTipsInfo;
            if (tipsInfo.TipsType == TipsType.SkillTips)
            {
                this.cont_skillbase_tips.Visible(true);
                this.cont_skilltalent_tips.Visible(false);
                this.cont_tower_tips.Visible(false);
                this.cont_commonDesc.Visible(false);
                GameModel.SkillData skillData = tipsInfo.tipsInfo as GameModel.SkillData;
                skillBaseInfo.SetView(skillData, tipsInfo.iTemplateID);
                skillBaseInfo.SetPivot(tipsInfo.v);
                return;
            }

            //星数tips
            if (tipsInfo.TipsType == TipsType.StarTips)
            {
                this.cont_skillbase_tips.Visible(false);
                this.cont_skilltalent_tips.Visible(true);
                this.cont_tower_tips.Visible(false);
                this.cont_commonDesc.Visible(false);
                GameData.BuddyTalenTpl skillData = tipsInfo.tipsInfo as GameData.BuddyTalenTpl;
                talentInfo.SetView(skillData);
                talentInfo.SetPivot(tipsInfo.v);
                return;
            }

            if (tipsInfo.TipsType == TipsType.AffixTips)
            {
                this.cont_skillbase_tips.Visible(false);
                this.cont_skilltalent_tips.Visible(false);
                this.cont_tower_tips.Visible(true);
                this.cont_commonDesc.Visible(false);

                //词缀数据
                if (!(tipsInfo.tipsInfo is GameData.TowerStoreyUnitData))
                {
                    // Anything that is not a tower floor is taken as an affix word entry.
                    GameData.CopyWordInfo affix = tipsInfo.tipsInfo as GameData.CopyWordInfo;
                    affixBaseInfo.SetWordView(affix);
                }
                else
                {
                    GameData.TowerStoreyUnitData data = tipsInfo.tipsInfo as GameData.TowerStoreyUnitData;
                    affixBaseInfo.SetTowerView(data);
                }
                affixBaseInfo.SetPivot(tipsInfo.v);
                return;
            }

            //通用Tips
            {
                this.cont_skillbase_tips.Visible(false);
                this.cont_skilltalent_tips.Visible(false);
                this.cont_tower_tips.Visible(false);
                this.cont_commonDesc.Visible(true);

                // Reached for any TipsType not handled above, so the payload must then be a
                // string.
                string key = (String)tipsInfo.tipsInfo;
                m_commondesc.SetView(key);
                m_commondesc.SetPivot(tipsInfo.v);
            }
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // With no argument ShowInfo is skipped, so no container visibility or content is
            // changed here.
            if (arg != null)
            {
                ShowInfo(arg);
            }
        }

        public override void Destroy()
        {
            base.Destroy();
        }


        public override void Hide()
        {
            base.Hide();
        }
        //黑色阻挡Mask
        public override void On_ClickBtn_black_mask(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_black_mask(btnGo);
            // Hiding goes through the message bus and names the controller, rather than calling
            // Hide directly.
            Global.Messenger.Broadcast<string>(DgMsgID.MsgHideTipsPanel, "UGUI_SkillTipsCtrl");
        }
    }
}
