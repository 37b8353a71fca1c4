/*
 * Drives one hero head slot: portrait, element badge, HP bar, death mark, swap cooldown and
 * unite-skill button. SetInfo binds an entity and redraws the static parts. The per-frame Update
 * then polls that entity for HP and for the swap cooldown begun by StartCoolDown. For the local
 * player only, it also polls the unite skill's readiness and cooldown. Pressing the portrait sends
 * a hero-switch command through the current framework. Pressing the unite button sends a skill
 * input chosen by the member's position in the local player's team. Images are set through the
 * parent panel's SetSprite.
 */
using BattleLogic;
using GameData;
using UnityEngine;
using System;
using UEGUI;
using TMPro;
using UnityEngine.UI;
using Global;

namespace JalreRia
{
    public class USwapBattleHeadUI
    {
        public int nIndex;
        public Transform tf;
        UEGUI.UEImage headIcon;
        Image deadMark;
        Image bloodImg;
        Image lanImg;
        Image roleCD;
        Image unitSkillCD;
        TextMeshProUGUI roleCDText;
        public UEGUI.UEButton unitBtn;
        UEGUI.UEImage uniteSkillIcon;
        GameObject uniteSkillEffect;
        GameObject unitSkill;
        GameObject unitSkillRe;
        GameObject reliveEff;
        GameObject swapeLastEff;

        UEButton roleBg;
        UEGUI.UEImage fiveEle;

        UGUIBattleFightHead m_parent;
        public LSEntity entity;

        /// <summary>
        /// Set by StartCoolDown and cleared by Update once the swap cooldown reaches zero; while
        /// false the cooldown overlay is not refreshed.
        /// </summary>
        private bool bStartCD = false;
        public float CurCoolDownTimeLeft;
        private float cdMaxCoolDownTime;

        public USwapBattleHeadUI(Transform sub, UGUIBattleFightHead parent)
        {
            tf = sub;
            this.m_parent = parent;

            roleBg = UIExtention.FindChild<UEButton>(tf, "Rolebg");
            headIcon = UIExtention.FindChild<UEGUI.UEImage>(tf, "Rolebg/Role01");
            bloodImg = UIExtention.FindChild<Image>(tf, "Rolebg/Roletiao/Blood");
            lanImg = UIExtention.FindChild<Image>(tf, "Rolebg/Roletiao/Lan");
            roleCD = UIExtention.FindChild<Image>(tf, "Rolebg/Role01/roleCD");
            unitSkillCD = UIExtention.FindChild<Image>(tf, "Hetiji/hetijimask");
            roleCDText = UIExtention.FindChild<TextMeshProUGUI>(tf, "Rolebg/txt");

            unitBtn = UIExtention.FindChild<UEButton>(tf, "Hetiji");
            uniteSkillIcon = UIExtention.FindChild<UEGUI.UEImage>(tf, "Hetiji/Hetiji04");
            deadMark = UIExtention.FindChild<Image>(tf, "Rolebg/siwang");
            fiveEle = UIExtention.FindChild<UEGUI.UEImage>(tf, "Rolebg/shuxing/icon");
            uniteSkillEffect = UIExtention.FindChildGO(tf, "Hetiji/linshi_ghuangxiao01");
            uniteSkillEffect.Visible(false);
            unitSkill = UIExtention.FindChildGO(tf, "Hetiji/eff_ui_Hetiji");
            unitSkillRe = UIExtention.FindChildGO(tf, "Hetiji/eff_ui_hetijii_huifu");
            reliveEff = UIExtention.FindChildGO(tf, "Rolebg/Role01/eff_ui_roleCD");
            swapeLastEff = UIExtention.FindChildGO(tf, "Rolebg/eff_ugui_control_pvp_01");

            roleBg.AddPointerDownAction(this.OnClickSwap);
            unitBtn.AddPointerDownAction(this.OnClickUnit);
        }

        private string GetSpriteNameEle(FiveElements ele)
        {
            string res = "jin_icon";
            if (ele == FiveElements.Metal)
            {
                res = "jin_icon";
            }
            else if (ele == FiveElements.Wood)
            {
                res = "mu_icon";
            }
            else if (ele == FiveElements.Water)
            {
                res = "shui_icon";
            }
            else if (ele == FiveElements.Fire)
            {
                res = "huo_icon";
            }
            else if (ele == FiveElements.Soil)
            { res = "tu_icon"; }
            return res;
        }

        /// <summary>
        /// A null entity leaves the previous binding in place. Each call redraws portrait, badge,
        /// death mark and unite button and hides the cooldown text, but leaves bStartCD as it was.
        /// </summary>
        public void SetInfo(BattleLogic.LSEntity _entity, int index)
        {
            if (_entity == null)
                return;

            this.entity = _entity;
            this.nIndex = index;

            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(entity.TemplateID);
            if (heroData != null)
            {
                m_parent.SetSprite(headIcon, heroData.stricon);
            }

            // The badge uses the current element, while SetUniteSkillIcon looks the skill up by
            // the base element.
            string fiveEleName = GetSpriteNameEle((FiveElements)entity.Attribute.curFiveElements);
            m_parent.SetSprite(fiveEle, "ugui_battle_atlas", fiveEleName);

            this.SetDeadState();
            SetUniteSkillIcon();

            roleCDText.Visible(false);

        }

        void OnClickUnit()
        {
            if (this.entity == null)
            {
                return;
            }

            // The skill must exist and pass CheckFinalUsable before any input is sent.
            BattleLogic.LSBaseSkill qiSkill = this.entity.LsSkill.GetUniteMainSkill();
            if (qiSkill != null && qiSkill.CheckFinalUsable())
            {
                // Team position 1 maps to skill input 14 and position 2 to 15; any other position,
                // 0 included, sends nothing. lastClickSkillInputId is recorded before OnUIKeySkill
                // runs.
                int index = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetMyPlayerTeam().GetIndexByMember(entity);
                LSFramework lsframe = WorldManager.Instance().CurFramework;
                if (lsframe != null && lsframe != null && lsframe.GameInput != null)
                {
                    if (index == 1)
                    {
                        WorldManager.Instance().CurLSGame.lsGameInputHelper.lastClickSkillInputId = 14;
                        lsframe.GameInput.OnUIKeySkill(14);
                    }
                    if (index == 2)
                    {
                        WorldManager.Instance().CurLSGame.lsGameInputHelper.lastClickSkillInputId = 15;
                        lsframe.GameInput.OnUIKeySkill(15);
                    }

                }
            }
        }

        void OnClickSwap()
        {
            if (this.entity == null)
                return;

            GameData.Command comma;

            comma = default(GameData.Command);
            // A type-2 command carrying this slot's template id goes to the framework.
            // inputSwitchHeroTemplate is recorded, and the click broadcast with this slot's index
            // goes out, even when there is no framework.
            comma.type = 2;
            comma.brotherTemplateID = this.entity.TemplateID;

            WorldManager.Instance().CurLSGame.lsGameInputHelper.inputSwitchHeroTemplate = entity.TemplateID;
            LSFramework lsframe = WorldManager.Instance().CurFramework;
            if (lsframe != null)
            {
                lsframe.InputCommand(comma);
            }

            Messenger.Broadcast<int>((byte)DgMsgID.DUNGEON_CLICK_SWITCH_HERO_SUCC, this.nIndex);
        }

        public void SetVisual(bool isShow)
        {
            if (this.tf == null)
                return;
            this.tf.Visible(isShow);
        }

        /// <summary>
        /// The portrait turns grey and both ready effects hide until Update sees the cooldown end.
        /// </summary>
        public void StartCoolDown(float fCurCoolDown, float fMaxCoolDown)
        {
            this.bStartCD = true;
            this.cdMaxCoolDownTime = fMaxCoolDown;
            this.CurCoolDownTimeLeft = fCurCoolDown;
            headIcon.SetGray(true);
            reliveEff.Visible(false);
            this.swapeLastEff.Visible(false);
        }

        /// <summary>
        /// The portrait is un-greyed and the ready effects shown only for a living entity, so a
        /// dead hero stays grey.
        /// </summary>
        public void EndCoolDown(bool showEffect = true)
        {
            this.CurCoolDownTimeLeft = 0f;
            if (this.entity.Attribute.IsAlive)
            {
                headIcon.SetGray(false);

                reliveEff.Visible(true);
                this.swapeLastEff.Visible(true);
            }
        }

        /// <summary>
        /// A living hero only has the mark hidden; any grey from a running cooldown stays until
        /// EndCoolDown.
        /// </summary>
        public void SetDeadState()
        {
            if (this.entity == null)
                return;

            if (entity.Attribute.IsAlive)
            {
                deadMark.Visible(false);
            }
            else
            {
                deadMark.Visible(true);
                headIcon.SetGray(true);
            }
        }

        public void UpdateLife()
        {
            if (this.entity == null)
                return;
            // HP fraction for the bar: 750 of 1000 gives 0.75.
            float curLife = entity.Attribute.GetAttr(AttrID.AttrIDCurHP);
            float maxLife = entity.Attribute.GetAttr(AttrID.AttrIDMaxHP);
            float rate = curLife / maxLife;
            this.bloodImg.fillAmount = rate;
        }

        public void SetUniteSkillIcon()
        {
            // The button shows only when data exists for the base element, with 0 as the second
            // key, and the entity has a unite main skill. entity is read unchecked, so SetInfo
            // must bind one first.
            UniteSkillData data = DataLayer.Instance.commonData.GetUniteSkillData((FiveElements)entity.Attribute.baseFiveElement, 0);
            if (data != null)
            {
                if (this.entity.LsSkill.GetUniteMainSkill() != null)
                {
                    unitBtn.Visible(true);
                    m_parent.SetSprite(uniteSkillIcon, data.IconAtlas, data.Icon);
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

        public void Update()
        {
            if (this.entity == null)
            {
                return;
            }
            UpdateLife();
            // The cooldown is read from the entity each frame rather than counted locally. While
            // the hero is dead the display freezes, bStartCD stays set, and the countdown resumes
            // once the hero is alive.
            if (bStartCD && entity.Attribute.IsAlive)
            {
                CurCoolDownTimeLeft = entity.SwitchBrother.GerCurSwopCD_Seconds();
                if (CurCoolDownTimeLeft <= 0)
                {
                    CurCoolDownTimeLeft = 0;
                    EndCoolDown(true);
                    bStartCD = false;
                    roleCD.fillAmount = 0;

                    roleCDText.Visible(false);
                }
                else
                {

                    // Overlay fill is remaining over maximum: 3 s left of 6 gives 0.5.
                    roleCD.fillAmount = CurCoolDownTimeLeft / cdMaxCoolDownTime;

                    roleCDText.Visible(true);
                    // At one second or less the text shows one decimal, so 0.4 gives 0.4. Above
                    // that it is rounded to a whole number, so 2.6 gives 3.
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

            // Unite-skill readiness is drawn only for the local player's heroes; other slots keep
            // whatever state the icon last had.
            if (entity.IsLocalPlayer)
            {
                LSBaseSkill qiSkill = this.entity.LsSkill.GetUniteMainSkill();
                if (qiSkill != null && unitSkillCD != null)
                {
                    // Grey with effects off when the collect energy is short, the skill or the
                    // swap is on cooldown, or the hero is dead.
                    if (!qiSkill.CostCollectEnergyOk() || qiSkill.IsInCD || this.entity.SwitchBrother.IsSwopInCD() || entity.Attribute.IsDead)
                    {
                        uniteSkillEffect.SetActive(false);
                        uniteSkillIcon.isGray = true;
                        unitSkill.Visible(false);
                        unitSkillRe.Visible(false);
                    }
                    else
                    {
                        uniteSkillEffect.SetActive(true);
                        uniteSkillIcon.isGray = false;
                        unitSkill.Visible(true);
                        // unitSkillRe is switched on only while inactive, so it is not re-enabled
                        // on every ready frame.
                        if (!unitSkillRe.activeSelf)
                        {
                            unitSkillRe.Visible(true);
                        }
                    }

                    int curTime = qiSkill.GetCurrCoolDownTime();
                    int maxTime = qiSkill.GetMaxCoolDownTime();
                    // The float cast keeps the ratio fractional: 3 of 10 gives 0.3 rather than
                    // integer 0.
                    unitSkillCD.fillAmount = (float)curTime / maxTime;
                }
            }
        }

    }
}
