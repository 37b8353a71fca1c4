/*
 * Drives a PVP battle HUD. One class binds a team member's portrait, and the other shows
 * team-level bars. USwapBattleHeadUI_PVP finds its child widgets by path once in the constructor
 * and binds an entity in SetInfo. Its Update must then run every frame to refresh the HP fill, the
 * swap cooldown and the unite-skill readiness. Pressing the portrait sends a CHANGE_BROTHER
 * command and broadcasts the slot index, while pressing the unite button maps the entity's team
 * index to a unite-skill key. UBattleHeadUI_PVP only writes caller-supplied values into bars,
 * labels and stage markers, and sprites are set through the shared parent panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using BattleLogic;
using GameData;
using Global;
using TMPro;
using UEGUI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace JalreRia
{
    /// <summary>
    /// pvp角色头像
    /// </summary>
    public class USwapBattleHeadUI_PVP
    {
        /// <summary>
        /// Slot index assigned in SetInfo and broadcast unchanged by OnClickSwap.
        /// </summary>
        public int nIndex;
        public Transform tf;

        UEImage headIcon;
        Image deadMark;
        Image bloodImg;
        Image lanImg;
        Image roleCD;
        TextMeshProUGUI roleCDText;
        Image unitSkillCD;
        public UEButton unitBtn;
        UEImage uniteSkillIcon;
        GameObject uniteSkillEffect;
        GameObject unitSkill;
        GameObject unitSkllRe;
        GameObject reLiveEff;

        //swapLast状态，visible时表示该角色能swap此时的角色
        GameObject swapLastEff;

        UEImage fiveBtn;

        UGUIBattleFightHeadPVP m_parent;

        /// <summary>
        /// Stays null until SetInfo gets a non-null entity, and the guarded methods do nothing
        /// until then.
        /// </summary>
        public LSEntity entity;
        /// <summary>
        /// Set by StartCoolDown and cleared by Update once the remaining swap cooldown reaches
        /// zero.
        /// </summary>
        protected bool bStartCD = false;
        /// <summary>
        /// While counting, Update overwrites this every frame from the entity's SwitchBrother, so
        /// the value passed to StartCoolDown only lasts until the next tick.
        /// </summary>
        public float CurCoolDownTimeLeft = 0;
        /// <summary>
        /// Denominator for the roleCD radial fill.
        /// </summary>
        float cdMaxCoolDownTime = 0;

        public USwapBattleHeadUI_PVP(Transform sub, UGUIBattleFightHeadPVP parent)
        {
            tf = sub;
            m_parent = parent;

            // Every path is relative to the portrait root. roleCD and reLiveEff sit under Role01,
            // so they move with the head icon.
            headIcon = tf.FindChild<UEImage>("Rolebg/Role01", true);
            bloodImg = tf.FindChild<Image>("Rolebg/Roletiao/Blood", true);
            roleCD = tf.FindChild<Image>("Rolebg/Role01/roleCD", true);
            roleCDText = tf.FindChild<TextMeshProUGUI>("Rolebg/txt", true);

            unitSkillCD = tf.FindChild<Image>("Hetiji/hetijimask", true);
            UEButton roleBtn = tf.FindChild<UEButton>("Rolebg", true);
            unitBtn = tf.FindChild<UEButton>("Hetiji", true);
            uniteSkillIcon = tf.FindChild<UEImage>("Hetiji/Hetiji04", true);
            uniteSkillEffect = tf.FindChildGO("Hetiji/linshi_ghuangxiao01", true);
            // Starts hidden, and Update turns it on once the unite skill is ready.
            uniteSkillEffect.Visible(false);

            unitSkill = tf.FindChildGO("Hetiji/eff_ui_Hetiji", true);

            unitSkllRe = tf.FindChildGO("Hetiji/eff_ui_hetijii_huifu", true);
            deadMark = tf.FindChild<Image>("Rolebg/siwang", true);
            fiveBtn = tf.FindChild<UEImage>("Rolebg/shuxing/icon", true);

            reLiveEff = tf.FindChildGO("Rolebg/Role01/eff_ui_roleCD", true);

            swapLastEff = tf.FindChildGO("Rolebg/eff_ugui_control_pvp_01", true);

            // Pointer-down handlers, so swaps and unite skills fire on press rather than on
            // release.
            roleBtn.AddPointerDownAction(OnClickSwap);
            unitBtn.AddPointerDownAction(OnClickUnit);
           
        }

       
        /// <summary>
        /// The checks are independent ifs, so any element other than the five listed keeps the
        /// "jin_icon" default.
        /// </summary>
        string GetSpriteNameEle(FiveElements ele)
        {
            string retCareer = "jin_icon";
            if (ele == FiveElements.metal)
            {
                retCareer = "jin_icon";
            }
            if (ele == FiveElements.wood)
            {
                retCareer = "mu_icon";
            }
            if (ele == FiveElements.water)
            {
                retCareer = "shui_icon";
            }
            if (ele == FiveElements.fire)
            {
                retCareer = "huo_icon";
            }
            if (ele == FiveElements.earth)
            {
                retCareer = "tu_icon";
            }
            return retCareer;
        }

        /// <summary>
        /// A null entity returns early and keeps the previous binding. The entity is assigned first
        /// because SetDeadState and SetUniteSkillIcon read it.
        /// </summary>
        public void SetInfo(LSEntity _entity,int index)
        {
            if (_entity == null)
            {
                return;
            }
            this.entity = _entity;
            this.nIndex = index;
            HeroTplData heroTempData = DataLayer.Instance.entityTempData.GetheroTempData(entity.TemplateID);
            // If no template is found, the head keeps whatever sprite it already showed.
            if (heroTempData != null)
            {
                m_parent.SetSprite(this.headIcon, heroTempData.stricon);
            }

            // The portrait badge uses the current element, whereas the unite skill lookup in
            // SetUniteSkillIcon uses the base element.
            string fiveSprite = GetSpriteNameEle((FiveElements)entity.Attribute.curFiveElements);
            m_parent.SetSprite(fiveBtn, "ugui_battle_atlas", fiveSprite);
            SetDeadState();
            SetUniteSkillIcon();


            //角色CD
            roleCDText.Visible(false);
        }

        //合体技
        void OnClickUnit()
        {
            if(this.entity == null)
            {
                return;
            }
           var skill = entity.LsSkill.GetUniteMainSkill();

            if (skill.CheckFinalUsable(false))
            {
                // The member's position in the local player's team picks the key. For example,
                // index 1 sends KEY_SKILL_UNITE_1, index 2 sends KEY_SKILL_UNITE_2, and any other
                // index sends nothing.
                int cheerCareerIdx = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetMyPlayerTeam().GetIndexByMember(entity);
                var lsFramework = WorldManager.Instance().CurFramework;

                if (lsFramework != null && lsFramework != null && lsFramework.GameInput != null)
                {
                    if (cheerCareerIdx == 1)
                    {
                        lsFramework.GameInput.OnUIKeySkill((int)OperateType.KEY_SKILL_UNITE_1);
                    }
                    if (cheerCareerIdx == 2)
                    {
                        lsFramework.GameInput.OnUIKeySkill((int)OperateType.KEY_SKILL_UNITE_2);
                    }
                }
            }
        }

        void OnClickSwap()
        {
            if (this.entity == null)
            {
                return;
            }
            // The chosen template is stored in the input helper before the command is issued. The
            // broadcast goes out even when no framework exists.
            Command cmd = new Command();
            cmd.type = OperateType.CHANGE_BROTHER;
            cmd.brotherTemplateID = entity.TemplateID;

            WorldManager.Instance().CurLSGame.lsGameInputHelper.inputSwitchHeroTemplate = cmd.brotherTemplateID;

            var framework = WorldManager.Instance().CurFramework;

            if (framework != null)
            {
                framework.InputCommand(cmd);
            }

            Messenger.Broadcast<int>(DgMsgID.DG_MSGID_SWITCH_BROTHERHEAD_PVP_CLICK, nIndex);
        }

        public void SetVisual(bool isShow)
        {
            if (this.tf == null)
                return;
            this.tf.Visible(isShow);
        }

        /// <summary>
        /// Grays the portrait and hides the revive and swap-last effects until EndCoolDown shows
        /// them again.
        /// </summary>
        public void StartCoolDown(float fCurCoolDown, float fMaxCoolDown)
        {
            bStartCD = true;
            this.cdMaxCoolDownTime = fMaxCoolDown;
            this.CurCoolDownTimeLeft = fCurCoolDown;

            this.headIcon.SetGray(true);

            this.reLiveEff.Visible(false);        
            this.swapLastEff.Visible(false);
        }

        /// <summary>
        /// A dead entity stays gray with both effects hidden. Only a living one is restored.
        /// </summary>
        public void EndCoolDown(bool showEffect = true)
        {
            CurCoolDownTimeLeft = 0;

            if (entity.Attribute.IsAlive)
            {
                this.headIcon.SetGray(false);
                this.reLiveEff.Visible(true);
                this.swapLastEff.Visible(true);
            }
        }

        /// <summary>
        /// The alive branch only hides the death mark and does not remove graying. Removing the
        /// gray is left to EndCoolDown.
        /// </summary>
        public void SetDeadState()
        {
            if (entity == null)
            {
                return;
            }
            if (entity.Attribute.IsAlive)
            {
                this.deadMark.Visible(false);
            }
            else
            {
                this.deadMark.Visible(true);
                this.headIcon.SetGray(true);
            }
        }

        //更新自身血量
        public void UpdateLife()
        {
            if (entity == null) return;
            //头像血量
            float curHp = entity.Attribute.GetAttr(AttrID.CURHP);
            float maxHp = entity.Attribute.GetAttr(AttrID.HP);
            // For example, 350 current over 1000 max gives a fill of 0.35.
            float percent = curHp / maxHp;
            if (bloodImg != null)
            {
                bloodImg.fillAmount = percent;
            }
        }

        //合体技
        public void SetUniteSkillIcon()
        {
            // Team and self-help scenes hide the unite button entirely, before any skill data is
            // read.
            var SceneType = (CopyAndSceneType)WorldManager.Instance().CurLSGame.BattleSeedData.type;
            //根据战斗类型改变
            if (SceneType == CopyAndSceneType.CST_TEAM || SceneType == CopyAndSceneType.CST_SELFHELP )
            {
                unitBtn.Visible(false);
                return;
            }


            // The button is shown only when unite skill data exists for the base element (variant
            // 0) and the entity has a main unite skill.
            var skillData = DataLayer.Instance.commonData.GetUniteSkillData((FiveElements)entity.Attribute.baseFiveElement, 0);
            if (skillData != null)
            {
                if(this.entity.LsSkill.GetUniteMainSkill() != null)
                {
                    unitBtn.Visible(true);
                    m_parent.SetSprite(uniteSkillIcon, skillData.IconAtlas, skillData.Icon);

                }
                else
                {
                    unitBtn.Visible(false);
                }

            }
            else
            {
                unitBtn.Visible(false);
            }
        }

        
        /// <summary>
        /// Has no timer of its own, so the caller must tick it each frame for HP, cooldown and
        /// unite state to change.
        /// </summary>
        public void Update()
        {
            if (entity == null)
            {
                return;
            }
            UpdateLife();

            if (bStartCD)
            {
                // Remaining time comes from the swap system, not from local subtraction. Zero or
                // below ends the cooldown, clears the fill and hides the text.
                CurCoolDownTimeLeft = entity.SwitchBrother.GerCurSwopCD_Seconds();
                if (CurCoolDownTimeLeft <= 0)
                {
                    CurCoolDownTimeLeft = 0;
                    EndCoolDown();
                    bStartCD = false;
                    roleCD.fillAmount = 0;

                    roleCDText.Visible(false);
                }
                else
                {
                    // Example with a 10 s maximum: 3.46 s left gives a fill of 0.346 and the text
                    // "3". At 0.74 s, the one-decimal branch shows "0.7".
                    roleCD.fillAmount = CurCoolDownTimeLeft / this.cdMaxCoolDownTime;
                    roleCDText.Visible(true);

                    if (CurCoolDownTimeLeft <= 1)
                    {
                        roleCDText.text = CurCoolDownTimeLeft.ToString("f1");
                    }
                    else
                    {
                        roleCDText.text = CurCoolDownTimeLeft.ToString("f0");
                    }
                }
            }

            // Unite-skill visuals are refreshed only for the local player's entity.
            if (entity.IsLocalPlayer)
            {
                var skill = entity.LsSkill.GetUniteMainSkill();
                if (skill != null )
                {
                    if(this.unitSkillCD != null)
                    {
                        //大招是否消耗能量
                        if (!skill.CostCollectEnergyOk() || skill.IsInCD || entity.SwitchBrother.IsSwopInCD() || entity.Attribute.IsDead)
                        {
                            uniteSkillEffect.SetActive(false);
                            this.uniteSkillIcon.isGray = true;
                            unitSkill.Visible(false);
                            unitSkllRe.Visible(false);
                        }
                        else
                        {
                            uniteSkillEffect.SetActive(true);
                            this.uniteSkillIcon.isGray = false;
                            unitSkill.Visible(true);

                            // The restore effect is only turned on when it is inactive, so it is
                            // not toggled again on later frames while ready.
                            if(!unitSkllRe.activeSelf)
                            {
                                unitSkllRe.Visible(true);
                            }
                        }


                        int curCD = skill.GetCurrCoolDownTime();
                        int maxCD = skill.GetMaxCoolDownTime();
                        // The mask fills by the remaining fraction. For example, 4 of 20 gives
                        // 0.2.
                        this.unitSkillCD.fillAmount = (float)curCD / (float)maxCD;

                    }
                }
            }



        }
    }

    /// <summary>
    /// 玩家队伍血量
    /// </summary>
    public class UBattleHeadUI_PVP
    {
        /// <summary>
        /// Exposed through the LSPlayerTeam property and also set by SetPlayerAndEntity. Nothing in
        /// this class reads it or m_entity.
        /// </summary>
        private LSPlayerTeam m_player;
        public LSPlayerTeam LSPlayerTeam
        {
            get
            {
                return m_player;
            }
            set
            {
                m_player = value;
            }
        }

        private LSEntity m_entity;

        private Image bloodSlider;
        private UETMPText txt_bloodValue;

        private Image lanSlider;
        private UETMPText lan_bloodValue;

        private Image douSlider;
        /// <summary>
        /// Three stage markers, all hidden at construction and shown by SetDouSlider according to
        /// the stage count.
        /// </summary>
        private Image[] douArray = new Image[3];

        //血量保护值
        Slider protectHpBar;

        public UBattleHeadUI_PVP(Transform tf, UGUIBattleFightHeadPVP parent)
        {
            this.bloodSlider = tf.FindChild<Image>("BloodRoot/BloodSlider/fill", true);
            this.txt_bloodValue = tf.FindChild<UETMPText>("BloodRoot/BloodSlider/txt_value", true);

            this.lanSlider = tf.FindChild<Image>("BloodRoot/LanBloodSlider/fill", true);
            this.lan_bloodValue = tf.FindChild<UETMPText>("BloodRoot/LanBloodSlider/txt_value", true);

            this.douSlider = tf.FindChild<Image>("BloodRoot/DouBloodSlider/fill", true);
            // Starts empty until SetDouSlider supplies a fill.
            this.douSlider.fillAmount = 0;

            this.douArray[0] = tf.FindChild<Image>("BloodRoot/DOU01", true);
            this.douArray[0].gameObject.SetActive(false);
            this.douArray[1] = tf.FindChild<Image>("BloodRoot/DOU02", true);
            this.douArray[1].gameObject.SetActive(false);
            this.douArray[2] = tf.FindChild<Image>("BloodRoot/DOU03", true);
            this.douArray[2].gameObject.SetActive(false);

            //血量保护值
            this.protectHpBar = tf.FindChild<Slider>("BloodRoot/baohu", true);
            // Hidden until SetHpProtectValue receives a positive value.
            this.protectHpBar.Visible(false);
        }

        /// <summary>
        /// Treats the input as a percentage. For example, 35 sets the slider to 0.35, and 0 or a
        /// negative value hides the bar.
        /// </summary>
        public void SetHpProtectValue (int protectValue)
        {
            if (protectValue <= 0)
            {
                this.protectHpBar.Visible(false);
            }
            else
            {
                this.protectHpBar.Visible(true);
                this.protectHpBar.value = protectValue / 100f;
            }            
        }

        public void SetPlayerAndEntity(LSPlayerTeam player, LSEntity entity)
        {
            this.m_player = player;
            this.m_entity = entity;
        }

        /// <summary>
        /// The fill uses the raw ratio and the label rounds both numbers up. For example, 349.2 of
        /// 1000 gives a fill of 0.3492 and the text "350/1000".
        /// </summary>
        public void SetBloodSlider(float value, float maxValue)
        {
            float per = value / maxValue;
            if (this.bloodSlider != null)
            {
                this.bloodSlider.fillAmount = per;
            }

            if (this.txt_bloodValue != null)
            {
                this.txt_bloodValue.text = string.Format("{0}/{1}", Mathf.CeilToInt(value), Mathf.CeilToInt(maxValue));
            }
        }

        /// <summary>
        /// Same ratio and ceiling-rounded label as SetBloodSlider, applied to the second bar.
        /// </summary>
        public void SetLanSlider(float value, float maxValue)
        {
            float per = value / maxValue;
            if (this.lanSlider != null)
            {
                this.lanSlider.fillAmount = per;
            }
            if (this.lan_bloodValue != null)
            {
                this.lan_bloodValue.text = string.Format("{0}/{1}", Mathf.CeilToInt(value), Mathf.CeilToInt(maxValue));
            }
        }

        /// <summary>
        /// 斗值设置
        /// </summary>
        /// <param name="value">当前值</param>
        /// <param name="stage">l代表哪个阶段0-2</param>
        public void SetDouSlider(float value, int stage)
        {
            // The value is used directly as the fill amount, so callers pass a 0–1 fraction.
            if (this.douSlider != null)
            {
                this.douSlider.fillAmount = value;
            }

            // Stage works as a count of lit markers. Stage 2 shows DOU01 and DOU02 and hides
            // DOU03, stage 0 hides all three, and 3 or more shows every marker.
            for (int i = 0; i < douArray.Length; i++)
            {
                if (i < stage)
                {
                    douArray[i].Visible(true);
                }
                else
                {
                    douArray[i].Visible(false);
                }
            }
        }
    }

}
