/*
 * Drives one battle skill button from a polled skill object. UpdateUnit is called repeatedly and
 * reads SkillInfo's cooldown state. On the first cooldown call it starts the display through
 * StartCoolDown, then refreshes the remaining time and fill image, and once the cooldown is over
 * it ends through EndCoolDown. Each of these paths ends in CheckUse, which greys or ungreys the
 * button. bStartCD records that a cooldown display is running, so the start and end steps run once
 * per cooldown.
 */
using UnityEngine;
using DG.Tweening;
using UEGUI;
using UnityEngine.UI;
using TMPro;
using LitJson;

namespace JalreRia
{
    /// <summary>
    /// 常控
    /// </summary>
    public class UIBaseBattleSkillUnit
    {
        public bool bCostOK = false;
        /// <summary>
        /// 只是给新手表演时记录
        /// </summary>
        public int nSkillID;

        //{ gamedata
        public bool bStartCD = false;

        public bool bCanUse;
        //} gamedata

        #region CD

        public float fCurCoolDownTimeLeft = 0;
        public float fMaxCoolDownTime = 0;

        #endregion CD

        private BattleLogic.LSChargeActiveSkill chargeSkill;

        private BattleLogic.LSBaseSkill skillInfo;

        /// <summary>
        /// Setting the skill also caches it as a charge skill. chargeSkill stays null for any other
        /// skill type, which turns off the charge checks in CheckUse.
        /// </summary>
        public BattleLogic.LSBaseSkill SkillInfo
        {
            set
            {
                skillInfo = value;
                chargeSkill = value as BattleLogic.LSChargeActiveSkill;
            }
            get
            {
                return skillInfo;
            }
        }

        public Transform rootbtn;

        private GameObject reObj;

        public UEText lab;

        public Image sprCoolDown;

        public UEButton m_skillbtn;

        public UEImage m_skillIcon;

        public GameObject fobidIcon;
        /// <summary>
        /// Resets to a usable, no-cooldown state. When rootbtn is set, it also finds the named
        /// child effect that EndCoolDown later toggles.
        /// </summary>
        public void InitInfo()
        {
            if (rootbtn != null)
            {
                reObj = rootbtn.FindChildGO("eff_ui_shanbi_huifu");
            }
                
            bStartCD = false;
            bCanUse = true;
            bCostOK = true;
        }

        public void ClearCDCircle()
        {
            fCurCoolDownTimeLeft = 0;
            if (sprCoolDown != null)
            {
                sprCoolDown.fillAmount = 0;
            }
        }
        
        void ClearTime()
        {
            if (lab != null)
            {
                lab.text = string.Empty;
            }
        }

        public void ClearInfo()
        {
            bStartCD = false;

            ClearCDCircle();
            ClearTime();
        }

        #region own method

        /// <summary>
        /// Recomputes bCostOK and returns whether the button ends up enabled. A pending trick or
        /// use-again trigger enables it regardless of cost or cooldown. Otherwise it needs bCanUse
        /// and bCostOK, plus either no running cooldown or, for a charge skill, at least one charge
        /// and no cast-interval cooldown. Example: bStartCD is true, there are 2 charges and the
        /// interval is over, so the result is true.
        /// </summary>
        public bool CheckUse()
        {
            bool bIsWaitForTrickSkillTrigger = false;
            bool bIsWaitForUseAgainSkillTrigger = false;

            if (SkillInfo != null)
            {
                bCostOK = SkillInfo.CostOK();

                // 被技能锁定无法释放

                bCostOK = bCostOK && !SkillInfo.IsLocked;

                bIsWaitForTrickSkillTrigger = SkillInfo.bWaitForTrickSkillTrigger;
                bIsWaitForUseAgainSkillTrigger = SkillInfo.bWaitForUseAgainSkillTrigger;
            }
            else
            {
                // Without a skill, both trigger flags stay false and bCostOK keeps its previous
                // value.
                LSLog.Log(LSLogTag.Common, string.Format("SkillInfo == null,存在技能不在技能列表中的情况,对应nSkillID：{0}", nSkillID));
            }

            var bCanCharge = false;
            if (chargeSkill != null)
            {
                bCanCharge = chargeSkill.GetChargeTimes() > 0;
            }

            var isChargeIntervalCDOk = true;

            if (chargeSkill != null)
            {
                isChargeIntervalCDOk = !chargeSkill.IsInCastIntervalCD;
            }

            if (bIsWaitForTrickSkillTrigger || bIsWaitForUseAgainSkillTrigger)
            {
                    SetEnable(true);
                
                return true;
            }

            if (bCanUse && bCostOK)
            {
                    if (!bStartCD || (bCanCharge && isChargeIntervalCDOk))
                    {
                        SetEnable(true);
                        return true;
                    }
            }
            SetEnable(false);

            return false;
        }

        void SetEnable(bool enable)
        {
            if (m_skillbtn == null)
                return;

            m_skillbtn.SetGray(!enable);
            m_skillIcon.SetGray(!enable);
        }



        /// <summary>
        /// Clears the display and re-evaluates usability. It then hides and shows reObj so its
        /// effect is activated again each time a cooldown ends.
        /// </summary>
        public void EndCoolDown()
        {
            ClearInfo();

            CheckUse();

            reObj.Visible(false);
            reObj.Visible(true);

        }

        /// <summary>
        /// Converts the frame counts to time and marks the cooldown as started, so later UpdateUnit
        /// calls refresh it instead of restarting it.
        /// </summary>
        public void StartCoolDown(int nCurCoolDonw, int nMaxCoolDown)
        {
            fCurCoolDownTimeLeft = LSDefine.FrameToTime(nCurCoolDonw);
            fMaxCoolDownTime = LSDefine.FrameToTime(nMaxCoolDown);

            bStartCD = true;

            CheckUse();
        }

        void ShowCoolDownCD()
        {
            ShowTime(fCurCoolDownTimeLeft);

            ShowCDCircle();
        }

        /// <summary>
        /// The fill drains toward 0 as remaining time falls: 3 left of 12 gives 0.25.
        /// </summary>
        void ShowCDCircle()
        {
            sprCoolDown.fillAmount = fCurCoolDownTimeLeft / fMaxCoolDownTime;
        }

        /// <summary>
        /// Shows one decimal at or below 1 and whole numbers above it: 0.4 gives "0.4", 3.6 gives
        /// "4".
        /// </summary>
        void ShowTime(float time)
        {
            if (lab != null)
            {
                if (time <= 1)
                {
                    lab.text = time.ToString("f1");
                }
                else
                {
                    lab.text = time.ToString("f0");
                }
            }     
        }

        #endregion own method

        /// <summary>
        /// The remaining time is re-read from the skill on each call and clamped at 0.
        /// </summary>
        public void UpdateUnit()
        {
            if (SkillInfo == null) return;
                if (SkillInfo.IsInCD)
                {
                    if (bStartCD)
                    {
                        fCurCoolDownTimeLeft = LSDefine.FrameToTime(SkillInfo.GetCurrCoolDownTime());
                    if (fCurCoolDownTimeLeft < 0)
                    {
                        fCurCoolDownTimeLeft = 0;
                    }
                    ShowCoolDownCD();
                }
                    else
                    {
                        StartCoolDown(SkillInfo.GetCurrCoolDownTime(), SkillInfo.GetMaxCoolDownTime());
                    }
                }
                else
                {
                    if (bStartCD)
                    {
                        bStartCD = false;
                        EndCoolDown();
                    }
                }
        }
    }
}
