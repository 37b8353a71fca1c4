/*
 * Drives one monster or boss health bar. UpdateInfoView fills the head, name, element flag and
 * bars from an HPProParam, then CheckHasAnimation compares target and current HP and starts a
 * timed tween. OnUpdate, which relies on frame delta times, advances that tween, the delay before
 * a dead unit hides, and the steady-shield countdown. HP is drawn in segments of nHPEachCount
 * using layered sliders and an "xN" count label. The param is kept by reference and its
 * lBossCurHP, nHPCurCount and curSteadyShieldWeekTime fields are written back here. Steady-shield
 * calls take effect only when the given id matches the param's nNetID.
 */
using GameData;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UIMonsterBloodBarUnit
    {
        private UIBattleMonsterBloodBarPanel parent;

        private bool isBoss = false;

        private UIFiveElementFlag eleFlag = null;

        private GameObject mRootObj = null;
        private CanvasGroup mRootObjCanvasGroup = null;

        private GameObject mDeadObj = null;

        private UEImage headSpr = null;

        private TextMeshProUGUI nameLab = null;

        private TextMeshProUGUI hpCountLab = null;

        protected GameObject m_cSteadyShieldSliderObj;

        protected UESlider m_cSteadyShieldSlider;

        protected GameObject m_cSteadyShieldEndEffect;

        protected UETweenAlpha m_cSteadyShieldAnimatedColor;

        protected UEImage m_UEImageShieldFill;

        private GameObject EliteObj;

        private GameObject NomalObj;

        private UESlider hpSlider;

        /// <summary>
        /// Layered bars cycled through when more than one HP segment remains. lastSlider is used
        /// alone for the final segment.
        /// </summary>
        private UESlider[] changeSlider = new UESlider[4];

        private UESlider lastSlider;

        /// <summary>
        /// Signed HP difference from the tween's start value to its target, negative when HP drops;
        /// for example, 1000 falling to 400 gives -600.
        /// </summary>
        private long m_needChangeHp;

        private TimeCounter aniCounter;

        private bool startAni = false;

        private HPProParam curHpParam;

        private float m_tweenTimeHp = 1f;

        private float deadDelayTime = 0f;

        /// <summary>
        /// Seconds a dead unit stays visible before hiding. The constructor overwrites the default
        /// of 1 from misc data.
        /// </summary>
        private float deadDelayTimeMisc = 1f;

        private bool deadDelay = false;

        //只改变提示格数
        private int lastHpCount = 0;

        private int curSliderIndex = 0;

        private UETweenAlpha deadTween;

        private GameObject m_goTxk;
        private bool isShow = false;

        /// <summary>
        /// Vector3.zero means no position has been set, and SetVisible then leaves the position
        /// alone.
        /// </summary>
        private Vector3 targetPos = Vector3.zero;

        private HPChangeParam needShowDamage;

        public UIMonsterBloodBarUnit(GameObject obj, bool _isBoss, UIBattleMonsterBloodBarPanel par)
        {
            mRootObj = obj;
            isBoss = _isBoss;
            parent = par;
            Transform tra = obj.transform;

            mDeadObj = tra.Find("txk/s").gameObject;
            headSpr = tra.Find("txk/mask/tx").GetComponent<UEImage>();
            nameLab = tra.Find("name").GetComponent<TextMeshProUGUI>();
            mRootObjCanvasGroup = mRootObj.GetComponent<CanvasGroup>();

            
            if (isBoss)
            {
                m_cSteadyShieldSliderObj = tra.Find("batitiao").gameObject;
                m_cSteadyShieldSlider = tra.Find("batitiao/bati01/bati/1").GetComponent<UESlider>();
                m_cSteadyShieldEndEffect = tra.Find("batitiao/tx_batitiao").gameObject;
                m_UEImageShieldFill = tra.Find("batitiao/bati01/bati/1/fill").GetComponent<UEImage>();
                m_cSteadyShieldAnimatedColor = tra.Find("batitiao/bati01/bati/1/fill").GetComponent<UETweenAlpha>();
            }
            else
            {
                m_cSteadyShieldSliderObj = tra.Find("batitiao").gameObject;
                m_cSteadyShieldSlider = tra.Find("batitiao/bati01/bati/1").GetComponent<UESlider>();
                m_cSteadyShieldEndEffect = tra.Find("batitiao/tx_batitiao").gameObject;
                m_UEImageShieldFill = tra.Find("batitiao/bati01/bati/1/fill").GetComponent<UEImage>();
                m_cSteadyShieldAnimatedColor = tra.Find("batitiao/bati01/bati/1/fill").GetComponent<UETweenAlpha>();
                
            }
            m_cSteadyShieldSliderObj.Visible(false);
            m_cSteadyShieldSlider.value = 0f;
            m_cSteadyShieldEndEffect.Visible(false);
            if (m_cSteadyShieldAnimatedColor != null)
            {
                m_cSteadyShieldAnimatedColor.enabled = false;
            }

            lastSlider = tra.Find("xue/bar1").GetComponent<UESlider>();
            changeSlider[0] = tra.Find("xue/bar2").GetComponent<UESlider>();
            changeSlider[1] = tra.Find("xue/bar3").GetComponent<UESlider>();
            changeSlider[2] = tra.Find("xue/bar4").GetComponent<UESlider>();
            changeSlider[3] = tra.Find("xue/bar5").GetComponent<UESlider>();

            eleFlag = new UIFiveElementFlag(tra.Find("shuxing"),true);

            deadTween = tra.Find("txk").GetComponent<UETweenAlpha>();

            hpCountLab = tra.Find("x").GetComponent<TextMeshProUGUI>();

            EliteObj = tra.Find("txk/jy").gameObject;
            NomalObj = tra.Find("txk/pt").gameObject;
            aniCounter = new TimeCounter();
            // The misc integer is divided by 1000 so it can be compared with the seconds summed
            // from unscaledDeltaTime; for example, 1500 becomes 1.5.
            deadDelayTimeMisc = MiscData.GetMiscIntValue(eMiscParamID.EliteBurstDisappearDelay) * 1f / 1000f;
            // The GameObject stays active while the canvas group hides it, so SetVisible only has
            // to toggle the group.
            mRootObj.Visible(true);
            mRootObjCanvasGroup.SetVisible(false);
        }

        public bool IsShow()
        {
            return isShow;
        }

        public void SetChangeDifferent(float tweenTime)
        {
            this.m_tweenTimeHp = tweenTime;
        }

        public void SetPosition(Vector3 ve)
        {
            targetPos = ve;
        }

        public void UpdateInfoView(HPProParam param)
        {
            SetVisible(true);
            curHpParam = param;

            // The elite and normal frames are switched only for non-boss units.
            if(!isBoss)
            {
                bool isElite = curHpParam.monsterType == (int)BattleRefreshMonster.eMonsterType.Elite;
                EliteObj.Visible(isElite);
                NomalObj.Visible(!isElite);
            }
            eleFlag.UpdateView((FiveElements)curHpParam.ele);
            parent.SetSprite(headSpr, "characteravatar_atlas", curHpParam.strHeadName);
            nameLab.text = curHpParam.strBossName.GetLanguageStr();
            
            UpdateBossSlider(curHpParam, true);

            CheckHasAnimation();
        }

        public void CheckHasAnimation()
        {
            SetVisible(true);
            // The unit counts as dead when the target HP is zero or below, even while the drain
            // tween is still running.
            bool deadDo = curHpParam.lBossTargetHP <= 0;
            mDeadObj.SetActive(deadDo);
            if (deadDo)
            {
                deadTween.PlayForward();
            }
            else
            {
                // When alive, the alpha tween is finished and its value set to 1, so a unit that
                // was fading shows fully again.
                deadTween.Finish();
                deadTween.value = 1;
            }
            // A change in HP restarts the timer and clears any pending death delay. UpdateHpChange
            // raises that delay again once the tween reaches zero HP.
            if (curHpParam.lBossTargetHP != curHpParam.lBossCurHP)
            {
                m_needChangeHp = (long)curHpParam.lBossTargetHP - curHpParam.lBossCurHP;
                aniCounter.Reset(m_tweenTimeHp);
                startAni = true;
                deadDelay = false;
            }
            else
            {
                // With no HP change to animate, a dead unit starts its hide delay at once.
                if (deadDo)
                {
                    deadDelayTime = 0f;
                    deadDelay = true;
                }
            }
        }

        public void OnUpdate()
        {
            UpdateHpChange();
            UpdateDamageTween();
            UpdateSteadyShield();
        }

        private void UpdateSteadyShield()
        {
            // The weak time counts down in scaled frame time. The slider fills as it runs out:
            // with a total of 5 and 2 remaining, the value is 1 - 2/5 = 0.6.
            if(curHpParam!=null && curHpParam.curSteadyShieldWeekTime>0f)
            {
                curHpParam.curSteadyShieldWeekTime -= Time.deltaTime;

                // The blink tween stops once the weak time is used up.
                if(curHpParam.curSteadyShieldWeekTime <= 0f)
                {
                    if (m_cSteadyShieldAnimatedColor != null)
                    {
                        m_cSteadyShieldAnimatedColor.enabled = false;
                    }
                }

                m_cSteadyShieldSlider.value = 1f - curHpParam.curSteadyShieldWeekTime / curHpParam.m_SteadyShieldWeekTime;
            }
        }

        private void UpdateHpChange()
        {
            if (startAni)
            {
                if (!aniCounter.Update())
                {
                    // The current HP is interpolated linearly from the start value toward the
                    // target. For example, going from 1000 to 400 over 1s, at 0.5s elapsed the
                    // value is 400 + 600 + (int)(0.5 * -600) = 700.
                    curHpParam.lBossCurHP = (long)curHpParam.lBossTargetHP - m_needChangeHp + (int)((m_tweenTimeHp- aniCounter.GetLeftTime())/ m_tweenTimeHp * m_needChangeHp);
                    UpdateBossSlider(curHpParam, true);
                }
                else
                {
                    // When the timer ends, the HP snaps exactly to the target so that rounding
                    // cannot leave a remainder, then the parent is told which kind of bar
                    // finished.
                    curHpParam.lBossCurHP = curHpParam.lBossTargetHP;
                    UpdateBossSlider(curHpParam, true);
                    startAni = false;
                    if (!isBoss)
                    {
                        parent.MonsterAnimationOver();
                    }
                    else
                    {
                        parent.BossAnimationOver();
                    }
                    if(curHpParam.lBossCurHP<=0)
                    {
                        deadDelayTime = 0f;
                        deadDelay = true;
                    }
                }
            }
            if(deadDelay)
            {
                // Unscaled time is used, so the hide delay does not follow Time.timeScale.
                deadDelayTime += Time.unscaledDeltaTime;
                if(deadDelayTime>deadDelayTimeMisc)
                {
                    deadDelay = false;
                    if (curHpParam != null)
                    {
                        // The HP is checked again here because a new tween may have changed it
                        // during the delay.
                        if(curHpParam.lBossCurHP <= 0)
                        {
                            
                            SetVisible(false);
                        }
                            
                    }
                }
            }
        }

        public void UpdateDamageTween()
        {
        }

        //是否处于隐身
        public void SetVisible(bool show)
        {
            isShow = show;
            mRootObjCanvasGroup.SetVisible(show);
            // The stored position is applied only when showing and only if one was set. Every call
            // notifies the parent, whether or not the state changed.
            if(show && !targetPos.Equals(Vector3.zero))
            {
                mRootObj.GetComponent<RectTransform>().localPosition = targetPos;
            }
            parent.BossStateHasChange();
        }


        private void UpdateBossSlider(HPProParam param, bool needCheckCount)
        {
            // A segment size of zero would divide by zero below, so the bar is left unchanged.
            if(param.nHPEachCount == 0)
                return;
            if(needCheckCount)
                param.nHPCurCount = (int)(param.lBossCurHP / param.nHPEachCount) + (param.lBossCurHP % param.nHPEachCount > 0 ? 1 : 0);
            
            CheckSliderSelect(param.nHPCurCount);
            // v0 is the HP below the current segment, clamped at 0. With 250 HP in 3 segments of
            // 100, v0 = 200 and the fill is 50/100 = 0.5.
            long v0 = (param.nHPCurCount - 1) * param.nHPEachCount;
            if(v0<0)
                v0 = 0;
            float value = (float)(param.lBossCurHP - v0) / param.nHPEachCount;
            // Zero or negative HP forces an empty bar instead of a negative fill.
            if (param.lBossCurHP <= 0)
                value = 0;
            if(hpSlider != null)
                hpSlider.value = value;
            
        }


        private void CheckSliderSelect(int hpCount)
        {
            // A count below 1, as for a dead unit, is treated as the last segment so that one bar
            // remains selected.
            if (hpCount < 1)
                hpCount = 1;
            if (lastHpCount != hpCount)
            {
                lastHpCount = hpCount;
                // On the last segment the count label is blanked and only lastSlider is used. Its
                // value starts at 1 and is then set by UpdateBossSlider.
                if (hpCount == 1)
                {
                    hpCountLab.text = "";
                    hpSlider = lastSlider;
                    lastSlider.value = 1;
                    lastSlider.Visible(true);
                    for (int i = 0; i < changeSlider.Length; i++)
                    {
                        changeSlider[i].value = 0;
                        changeSlider[i].Visible(false);
                    }
                }
                else
                {
                    hpCountLab.text = "x" + hpCount.ToString();
                    // The active bar cycles through indices 1 to 3 as the count changes: 3
                    // segments pick index 1, 4 pick index 2 and 5 pick index 3. The bar just below
                    // the active one is shown full as the next layer.
                    curSliderIndex = (hpCount % 3) + 1;
                    lastHpCount = hpCount;

                    for (int i = 0; i < changeSlider.Length; i++)
                    {
                        if(curSliderIndex == 0)
                        {
                            lastSlider.value = 1;
                            lastSlider.Visible(true);
                        }
                        else
                        {
                            lastSlider.Visible(false);
                        }
                        if (i == curSliderIndex)
                        {
                            hpSlider = changeSlider[i];
                            changeSlider[i].Visible(true);
                        }
                        else if (i == curSliderIndex - 1)
                        {
                            changeSlider[i].value = 1;
                            changeSlider[i].Visible(true);
                        }
                        else if (i >= curSliderIndex || i <= curSliderIndex-2)
                        {
                            changeSlider[i].Visible(false);
                        }
                    }
                }
            }
        }

        private void SetHeadProtectPoint(long playerGuid, long buddyId, int protectPointValue)
        {
            if (curHpParam == null)
                return;
            // Only applies when the id matches the unit currently shown.
            if (curHpParam.nNetID != buddyId)
                return;

            SetProtectPoint(buddyId, protectPointValue);
        }

        private void SetProtectPoint(long buddyId, int point)
        {
            
            
        }

        //外部设置稳态值接口
        public void SetSteadyShield(long buddyId, int curValue, int maxValue)
        {
            if (curHpParam == null)
            {
                return;
            }
            if (curHpParam.nNetID != buddyId)
            {
                return;
            }
            // At full value the blink tween stops and the fill alpha is restored to 1, in case a
            // blink left it faded.
            if (curValue == maxValue)
            {
                if (m_cSteadyShieldAnimatedColor != null)
                {
                    m_cSteadyShieldAnimatedColor.enabled = false;
                }
                Color shieldFillColor = m_UEImageShieldFill.image.color;
                shieldFillColor.a = 1f;
                m_UEImageShieldFill.image.color = shieldFillColor;
            }

            // While weak, a zero value is ignored so that the countdown in UpdateSteadyShield
            // keeps driving the slider.
            if (curHpParam.m_isInWeak)
            {
                if (curValue == 0)
                {
                    return;
                }
            }
            // The shield bar starts hidden in the constructor and is first shown by a value
            // update.
            if (!m_cSteadyShieldSliderObj.activeSelf)
            {
                m_cSteadyShieldSliderObj.Visible(true);
            }
            // The value is the fraction of the maximum; for example, 30 of 120 gives 0.25.
            m_cSteadyShieldSlider.value = (float)curValue / (float)maxValue;
        }

        // 外部设置稳态值接口
        public void SetSteadyValue(float sliderValue)
        {
            if (!m_cSteadyShieldSliderObj.activeSelf)
            {
                m_cSteadyShieldSliderObj.Visible(true);
            }
            m_cSteadyShieldSlider.value = sliderValue;
        }

        /// <summary>
        /// weakTime is not used here. The countdown runs from the param's curSteadyShieldWeekTime
        /// in UpdateSteadyShield.
        /// </summary>
        public void StartSteadyShieldBlinkAnim(long buddyId, int weakTime)
        {
            if (curHpParam == null)
            {
                return;
            }
            if (curHpParam.nNetID != buddyId)
            {
                return;
            }
            if (m_cSteadyShieldAnimatedColor != null)
            {
                m_cSteadyShieldAnimatedColor.enabled = true;
                m_cSteadyShieldAnimatedColor.OpenTween();
            }
        }

        public void PlaySteadyShieldEndEffect(long buddyId)
        {
            if (curHpParam == null)
            {
                return;
            }
            if (curHpParam.nNetID != buddyId)
            {
                return;
            }
            if (m_cSteadyShieldAnimatedColor != null)
            {
                m_cSteadyShieldAnimatedColor.enabled = false;
            }
            // Hiding before showing puts every call through a hide-then-show cycle, even when the
            // effect is already visible.
            m_cSteadyShieldEndEffect.Visible(false);
            m_cSteadyShieldEndEffect.Visible(true);
        }

        public void Destory()
        {
        }
    }
}
