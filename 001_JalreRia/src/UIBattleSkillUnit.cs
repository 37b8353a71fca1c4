/*
 * Drives one battle skill button and adds charge handling for skills whose configured type is 4.
 * UpdateUnit is polled and reads SkillInfo. Type-4 skills track charges, cast-interval cooldown
 * and regular cooldown through cdState, while other skills follow a plain start, refresh and end
 * path. StartCoolDown, EndCoolDown and the change checks on lastChargeTimes and isInCastIntervalCD
 * all lead into CheckUse, which sets the grey state and the skill effect. When a cooldown ends
 * with the button usable, CheckUse also replays reObj. fCurCoolDownTimeLeft and fMaxCoolDownTime
 * are shared between the update path and the fill and text helpers.
 */
using UnityEngine;
using DG.Tweening;
using UEGUI;
using UnityEngine.UI;
using TMPro;
using LitJson;

namespace JalreRia
{
    public class UIBattleSkillUnit
    {
        public bool bCostOK = false;
        /// <summary>
        /// 只是给新手表演时记录
        /// </summary>
        public int nSkillID;

        //{ gamedata
        public bool bStartCD = false;
        //} gamedata

        #region CD

        public float fCurCoolDownTimeLeft = 0;
        public float fMaxCoolDownTime = 0;

        #endregion CD

        private BattleLogic.LSChargeActiveSkill chargeSkill;      

        private BattleLogic.LSBaseSkill skillInfo;

        /// <summary>
        /// chargeSkill is cached here, but UpdateUnit also derives it again on each call for type-4
        /// skills.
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

        public UEButton m_skillBtn;

        public GameObject downObj;

        public Transform rootbtn;
        public GameObject reObj;

        public UEImage skillIcon;

        public UEText lab;

        public TextMeshProUGUI skillDesc;

        public Image sprCoolDown;

        public UEText chargeTimes;

        public GameObject chargeBg;

        public GameObject chargeTimeBg;

        public Image chargeCoolDown;

        public GameObject UnitSkillEffect;

        /// <summary>
        /// The last seen charge count and cast-interval flag. UpdateUnit compares them with the
        /// skill on each call and re-runs CheckUse only when one of them changes.
        /// </summary>
        public int lastChargeTimes;
        public bool isInCastIntervalCD;
        /// <summary>
        /// Which type-4 display is active: 3 is set for cooldown during a cast interval, 1 for
        /// cooldown outside one, and 2 for a cast interval with no cooldown. When the stored value
        /// differs from the current situation, the display restarts.
        /// </summary>
        public int cdState;
        public int castIntervalCDFrameLeft;

        public bool m_bEnable;

        public Transform waterTran;

        public void InitInfo()
        {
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

        /// <summary>
        /// Also zeroes fCurCoolDownTimeLeft, so after ClearInfo any remaining time has to be read
        /// again from the skill.
        /// </summary>
        void ClearChargeCirle()
        {
            fCurCoolDownTimeLeft = 0;
            if (chargeCoolDown != null)
            {
                chargeCoolDown.fillAmount = 0;
            }
        }

        public void ClearInfo()
        {
            bStartCD = false;

            ClearCDCircle();
            ClearTime();
            ClearChargeCirle();
        }

        #region own method

        /// <summary>
        /// UnitSkillEffect is shown only while enabled. The icon is greyed only when m_skillBtn is
        /// assigned. reObj is turned off and on only when the button ends up enabled at the end of
        /// a cooldown.
        /// </summary>
        void SetEnable(bool bEnable, bool isCoolDown = false)
        {
            if (UnitSkillEffect != null)
            {
                UnitSkillEffect.Visible(bEnable);
            }

            if (m_skillBtn != null)
            {
                m_skillBtn.SetGray(!bEnable);
                skillIcon.SetGray(!bEnable);
            }

            if (bEnable && isCoolDown)
            {
                reObj.Visible(false);
                reObj.Visible(true);
            }
        }

        /// <summary>
        /// Makes the same enable decision as the base unit without returning it. The difference is
        /// that bCanUse is recomputed here: it is false while the visual world's own entity is in
        /// hit state. That greys the button even when cost and cooldown would allow use.
        /// </summary>
        public void CheckUse(bool isCoolDown = false)
        {
            bool bIsWaitForTrickSkillTrigger = false;
            bool bIsWaitForUseAgainSkillTrigger = false;

            if (SkillInfo != null)
            {
                bCostOK = SkillInfo.CostOK();

                bCostOK = bCostOK && !SkillInfo.IsLocked;

                bIsWaitForTrickSkillTrigger = SkillInfo.bWaitForTrickSkillTrigger;
                bIsWaitForUseAgainSkillTrigger = SkillInfo.bWaitForUseAgainSkillTrigger;
            }

            var bCanCharge = false;
            if (chargeSkill != null)
            {
                bCanCharge = chargeSkill.GetChargeTimes() > 0;
            }

            bCanUse = !WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.BehaviorData.BeHitState;

            var isChargeIntervalCDOk = true;

            if (chargeSkill != null)
            {
                isChargeIntervalCDOk = !chargeSkill.IsInCastIntervalCD;
            }

           

            if (bIsWaitForTrickSkillTrigger || bIsWaitForUseAgainSkillTrigger)
            {
                SetEnable(true, isCoolDown);
                return;
            }
            if (bCanUse && bCostOK)
            {
                if (!bStartCD || (bCanCharge && isChargeIntervalCDOk))
                {
                    SetEnable(true, isCoolDown);
                    return;
                }
            }
            SetEnable(false, isCoolDown);
        }



        /// <summary>
        /// Passing true lets SetEnable replay reObj if the skill is usable again.
        /// </summary>
        public void EndCoolDown()
        {
            ClearInfo();

            CheckUse(true);
        }

        /// <summary>
        /// Passing false keeps reObj from replaying when a cooldown begins.
        /// </summary>
        public void StartCoolDown(int nCurCoolDonw, int nMaxCoolDown)
        {
            fCurCoolDownTimeLeft = LSDefine.FrameToTime(nCurCoolDonw);
            fMaxCoolDownTime = LSDefine.FrameToTime(nMaxCoolDown);

            bStartCD = true;

            CheckUse(false);
        }

        void ShowCoolDownCD()
        {
            ShowTime(fCurCoolDownTimeLeft);

            ShowCDCircle();
        }

        void ShowCDCircle()
        {
            sprCoolDown.fillAmount = fCurCoolDownTimeLeft / fMaxCoolDownTime;
        }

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

        /// <summary>
        /// This fill rises as the cooldown passes, the opposite of sprCoolDown: 3 left of 12 gives
        /// (12 - 3) / 12 = 0.75.
        /// </summary>
        void ShowChargeCircle()
        {
            chargeCoolDown.fillAmount = ((fMaxCoolDownTime - fCurCoolDownTimeLeft) / fMaxCoolDownTime);
        }

        #endregion own method

        public bool bCanUse = true;

        public void UpdateUnit()
        {
            if (SkillInfo == null) return;
            if (SkillInfo.LeveBaseData.configData.m_nskilltype == 4)
            {
                chargeSkill = SkillInfo as BattleLogic.LSChargeActiveSkill;

                if (chargeSkill != null)
                {
                    // The charge count changed, so the counter text is updated and usability is
                    // checked again, because gaining or spending a charge can flip the button
                    // during a cooldown.
                    if (chargeTimes != null && chargeSkill.GetChargeTimes() != lastChargeTimes)
                    {
                        lastChargeTimes = chargeSkill.GetChargeTimes();

                        chargeTimes.text = lastChargeTimes.ToString();

                        CheckUse();
                    }

                    // Entering or leaving the cast interval can change isChargeIntervalCDOk in
                    // CheckUse, so this is re-checked on each flip.
                    if (chargeSkill.IsInCastIntervalCD != isInCastIntervalCD)
                    {
                        isInCastIntervalCD = chargeSkill.IsInCastIntervalCD;

                        CheckUse();
                    }

                    if (SkillInfo.IsInCD)
                    {
                        // Cooldown during a cast interval. When arriving from any other state,
                        // cdState is set to 3 and StartCoolDown restarts the display; later calls
                        // only refresh it.
                        if (skillInfo.IsInCastIntervalCD == true)
                        {
                            if (cdState == 3)
                            {
                                if (bStartCD)
                                {
                                    fCurCoolDownTimeLeft = LSDefine.FrameToTime(SkillInfo.GetCurrCoolDownTime());
                                    if (fCurCoolDownTimeLeft < 0)
                                    {
                                        fCurCoolDownTimeLeft = 0;
                                    }

                                    castIntervalCDFrameLeft = SkillInfo.GetCurCastIntervalTime();

                                    // No charges are left, so the fill shows the main cooldown and
                                    // the text shows the longer of the two waits. Example: an
                                    // interval of 90 frames and a cooldown of 60 frames shows the
                                    // interval time, while an interval of 30 frames shows the
                                    // cooldown time.
                                    if (chargeSkill.GetChargeTimes() <= 0)
                                    {
                                        ShowCDCircle();

                                        if (castIntervalCDFrameLeft > 0 && castIntervalCDFrameLeft > SkillInfo.GetCurrCoolDownTime())
                                        {
                                            ShowTime(LSDefine.FrameToTime(castIntervalCDFrameLeft));
                                        }
                                        else
                                        {
                                            ShowTime(fCurCoolDownTimeLeft);
                                        }
                                    }
                                    else
                                    {
                                        // Charges remain, so only the interval blocks use; its
                                        // time is clamped at 0 and shown.
                                        if (castIntervalCDFrameLeft < 0)
                                        {
                                            castIntervalCDFrameLeft = 0;
                                        }

                                        ShowTime(LSDefine.FrameToTime(castIntervalCDFrameLeft));
                                    }

                                    ShowChargeCircle();
                                }
                                else
                                {
                                    cdState = 3;
                                    StartCoolDown(SkillInfo.GetCurrCoolDownTime(), SkillInfo.GetMaxCoolDownTime());
                                }
                            }
                            else
                            {
                                cdState = 3;
                                StartCoolDown(SkillInfo.GetCurrCoolDownTime(), SkillInfo.GetMaxCoolDownTime());
                            }
                        }
                        else
                        {
                            // Cooldown without a cast interval. While charges remain, the
                            // countdown text is cleared and only the charge fill moves.
                            if (cdState == 1)
                            {
                                if (bStartCD)
                                {
                                    fCurCoolDownTimeLeft = LSDefine.FrameToTime(SkillInfo.GetCurrCoolDownTime());
                                    if (fCurCoolDownTimeLeft < 0)
                                    {
                                        fCurCoolDownTimeLeft = 0;
                                    }

                                    if (chargeSkill.GetChargeTimes() <= 0)
                                    {
                                        ShowCoolDownCD();
                                    }
                                    else
                                    {
                                        ClearTime();
                                    }

                                    ShowChargeCircle();
                                }
                                else
                                {
                                    cdState = 1;
                                    StartCoolDown(SkillInfo.GetCurrCoolDownTime(), SkillInfo.GetMaxCoolDownTime());
                                }
                            }
                            else
                            {
                                cdState = 1;
                                StartCoolDown(SkillInfo.GetCurrCoolDownTime(), SkillInfo.GetMaxCoolDownTime());
                            }
                        }
                    }
                    else
                    {
                        // Not in cooldown but in a cast interval, so the remaining time comes from
                        // the interval.
                        if (skillInfo.IsInCastIntervalCD == true)
                        {
                            fCurCoolDownTimeLeft = LSDefine.FrameToTime(SkillInfo.GetCurCastIntervalTime());
                            if (fCurCoolDownTimeLeft < 0)
                            {
                                fCurCoolDownTimeLeft = 0;
                            }

                            // On entering this state, EndCoolDown clears the display first.
                            // cdState and bStartCD are set after that call because ClearInfo
                            // resets bStartCD, and without them the branch would repeat on every
                            // call.
                            if (cdState != 2 || bStartCD == false)
                            {
                                EndCoolDown();

                                cdState = 2;
                                bStartCD = true;
                            }

                            ShowTime(fCurCoolDownTimeLeft);
                        }
                        else
                        {
                            // Neither a cooldown nor an interval is running, so a started display
                            // is ended once.
                            if (bStartCD)
                            {
                                bStartCD = false;
                                EndCoolDown();
                            }
                        }
                    }
                }
            }
            else
            {
                // Skills of any other type use the same start, refresh and end cooldown logic as
                // the base unit.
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
}
