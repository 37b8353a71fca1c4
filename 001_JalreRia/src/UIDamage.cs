/*
 * Shows one floating combat number at a time: normal, crit and miss damage, HP/energy recovery,
 * and item pickup text, each pinned to a world position and animated by UE tweens. A show method
 * stops any running display, fills one label, places the root over the target and plays a scale
 * tween. Tween callbacks and OnUpdate then move the display through ShowStep: the scale tween's
 * finish sets Wait, OnUpdate counts a short pause and then starts the rise-and-fade tweens. The
 * alpha tween's finish calls StopDamageNum, which hides and resets everything and hands the
 * instance back to its UIDamageCtrl.
 */
using System;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    /// <summary>
    /// One reusable display whose state is m_bActive, m_curType and m_curSpep; a new show call
    /// always stops the current one first.
    /// </summary>
    public class UIDamage : UGUIBase
    {
        /// <summary>
        /// Caches every child label and tween under the given root, wires the finish callbacks that
        /// drive the step machine, and leaves everything hidden and idle. The prefab must contain
        /// each named child, since Transform.Find returns null and the following .gameObject or
        /// GetComponent would throw.
        /// </summary>
        public bool InitUI(GameObject obj)
        {
            this.m_objUI = obj;
            this.m_uiTrans = this.m_objUI.transform;
            // GetUIObject always returns true, so the lookup block always runs.
            bool flag = this.GetUIObject();
            if (flag)
            {
                this.m_objDamage = this.m_objUI.transform.Find("damage").gameObject;
                this.m_DamageCanvasGroup = this.m_objDamage.GetComponent<CanvasGroup>();
                this.m_labRed = this.m_objDamage.transform.Find("herohong/label").GetComponent<Text>();
                this.m_labRedObj = this.m_labRed.gameObject;
                this.m_twScale_labRed = this.m_objDamage.transform.Find("herohong").GetComponent<UETweenScale>();
                this.m_normalShow = this.m_objDamage.transform.Find("normal/label").GetComponent<Text>();
                this.m_labShowObj = this.m_normalShow.gameObject;
                this.m_twRootAlpha = this.m_objDamage.GetComponent<UETweenAlpha>();
                this.m_twNormalScale = this.m_objDamage.transform.Find("normal").GetComponent<UETweenScale>();
                this.m_twRootPos = this.m_objDamage.GetComponent<UETweenPosition>();
                // The normal, red, miss and both crit scale tweens share OnScaleFinished, so
                // whichever label is showing moves the display to Wait when its pop-in ends.
                this.m_twNormalScale.AddOnFinished(new UEEventDelegate.Callback(this.OnScaleFinished));
                this.m_twScale_labRed.AddOnFinished(new UEEventDelegate.Callback(this.OnScaleFinished));
                this.m_twRootAlpha.AddOnFinished(new UEEventDelegate.Callback(this.OnAlphaFinished));
                this.m_missObj = this.m_objDamage.transform.Find("miss").gameObject;
                this.m_missLab = this.m_missObj.GetComponent<Text>();
                this.m_missScale = this.m_missObj.GetComponent<UETweenScale>();
                this.m_missScale.AddOnFinished(new UEEventDelegate.Callback(this.OnScaleFinished));
                this.m_objBaoji = this.m_objDamage.transform.Find("baoji").gameObject;
                this.m_labBaoji = this.m_objBaoji.transform.Find("Label").GetComponent<Text>();
                this.m_objBaoji.transform.Find("baoji_image").GetComponent<UEImage>();
                this.m_twBaojiScale = this.m_objBaoji.GetComponent<UETweenScale>();
                this.m_twBaojiScale.AddOnFinished(new UEEventDelegate.Callback(this.OnScaleFinished));
                // The crit groups start hidden; ResetAllDamageLab hides them again before each
                // show.
                Extension.Visible(this.m_objBaoji, false, true);
                this.m_objBaoji1 = this.m_objDamage.transform.Find("baoji_monster").gameObject;
                this.m_labBaoji1 = this.m_objBaoji1.transform.Find("Label").GetComponent<Text>();
                this.m_objBaoji1.transform.Find("baoji_image").GetComponent<UEImage>();
                this.m_twBaojiScale1 = this.m_objBaoji1.GetComponent<UETweenScale>();
                this.m_twBaojiScale1.AddOnFinished(new UEEventDelegate.Callback(this.OnScaleFinished));
                this.m_twBaojiScale1.enabled = false;
                Extension.Visible(this.m_objBaoji1, false, true);
                // Root tweens start disabled so none runs until a show method calls PlayForward.
                this.m_twRootAlpha.enabled = false;
                this.m_twNormalScale.enabled = false;
                this.m_twRootPos.enabled = false;
                Extension.SetVisible(this.m_DamageCanvasGroup, false);
                // Idle state: no step, no type, wait timer at zero; StopDamageNum restores the
                // same values.
                this.m_curSpep = UIDamage.ShowStep.None;
                this.m_curType = eShowDamageType.none;
                this.m_fTimeTemp = 0f;
                this.m_objHp = this.m_objDamage.transform.Find("hp").gameObject;
                this.m_labHpValue = this.m_objHp.transform.Find("Label").GetComponent<Text>();
                this.m_labHpValue.transform.localScale = Vector3.one;
                this.m_twAlphaHp = this.m_objHp.GetComponent<UETweenAlpha>();
                this.m_twPosHp = this.m_objHp.GetComponent<UETweenPosition>();
                this.m_twScaleHp = this.m_objHp.transform.GetComponent<UETweenScale>();
                // The HP display chains its own tweens instead of using the step machine: scale,
                // then position, then alpha, then StopDamageNum.
                this.m_twAlphaHp.AddOnFinished(new UEEventDelegate.Callback(this.OnHpAlphaFinished));
                this.m_twPosHp.AddOnFinished(new UEEventDelegate.Callback(this.OnHpPosFinished));
                this.m_twScaleHp.AddOnFinished(new UEEventDelegate.Callback(this.OnHpScaleFinished));
                this.m_twAlphaHp.enabled = false;
                this.m_twScaleHp.enabled = false;
                this.m_twPosHp.enabled = false;
                Extension.Visible(this.m_objHp, false, true);
                // The pickup label sits under m_objUI, not under the damage group, so hiding the
                // damage CanvasGroup does not hide it.
                this.m_objItem = this.m_objUI.transform.Find("obtain").gameObject;
                this.m_labGetItem = this.m_objItem.transform.Find("Label").GetComponent<Text>();
                this.m_twAlpGetItem = this.m_objItem.GetComponent<UETweenAlpha>();
                this.m_twAlpGetItem.AddOnFinished(new UEEventDelegate.Callback(this.OnAlphaFinished));
                this.m_twAlpGetItem.enabled = false;
                this.m_twPosGetItem = this.m_objItem.GetComponent<UETweenPosition>();
                this.m_twPosGetItem.enabled = false;
                Extension.Visible(this.m_objItem, false, true);
                // The whole root starts hidden until a show method makes it visible.
                Extension.Visible(this.m_objUI, false, true);
            }
            return flag;
        }
        protected override void ResBundleFinished()
        {
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        /// <summary>
        /// Ends the Scale step; OnUpdate then waits m_fWaitTime before starting the rise.
        /// </summary>
        public void OnScaleFinished()
        {
            this.m_curSpep = UIDamage.ShowStep.Wait;
        }
        /// <summary>
        /// Shared by the root alpha and pickup alpha tweens: a finished fade ends the display.
        /// </summary>
        public void OnAlphaFinished()
        {
            this.StopDamageNum();
        }
        public void OnHpAlphaFinished()
        {
            this.StopDamageNum();
        }
        /// <summary>
        /// Second link of the HP chain: after rising, fade out.
        /// </summary>
        public void OnHpPosFinished()
        {
            this.m_twAlphaHp.PlayForward();
        }
        /// <summary>
        /// First link of the HP chain: after the pop-in, start rising.
        /// </summary>
        public void OnHpScaleFinished()
        {
            this.m_twPosHp.PlayForward();
        }
        public void OnTwPosScoreFinished()
        {
        }
        /// <summary>
        /// Mons, hero and miss share the normal timing; crit uses the longer rise. Any other type,
        /// including none, leaves the step machine idle.
        /// </summary>
        protected override void OnUpdate()
        {
            if (this.m_curType == eShowDamageType.mons)
            {
                this.UpdateMonsDamage();
            }
            else if ((this.m_curType == eShowDamageType.hero) || (this.m_curType == eShowDamageType.miss))
            {
                this.UpdateMonsDamage();
            }
            else if (this.m_curType == eShowDamageType.crit)
            {
                this.UpdateCritDamage();
            }
        }
        /// <summary>
        /// Runs one step per frame. Wait adds Time.deltaTime until it reaches m_fWaitTime (0.05 s),
        /// then switches to Move; Move configures and starts the rise and fade once and returns to
        /// None.
        /// </summary>
        private void UpdateMonsDamage()
        {
            if (this.m_curSpep == UIDamage.ShowStep.Wait)
            {
                this.m_fTimeTemp += global::UnityEngine.Time.deltaTime;
                if (this.m_fTimeTemp >= this.m_fWaitTime)
                {
                    this.m_fTimeTemp = 0f;
                    this.m_curSpep = UIDamage.ShowStep.Move;
                }
            }
            else if (this.m_curSpep == UIDamage.ShowStep.Move)
            {
                // With the defaults the root rises from (0,0,0) to (0,120,0) over 0.1 + 0.1 = 0.2
                // s, while the fade waits 0.1 s and lasts 0.1 s, so both end together at 0.2 s and
                // the alpha finish stops the display.
                this.m_vecPosition = Vector3.zero;
                this.m_twRootPos.from = this.m_vecPosition;
                this.m_vecPosition.y += this.moveY;
                this.m_twRootPos.to = this.m_vecPosition;
                // The position duration is set here each time, so it replaces any value left by
                // SetFastMode.
                this.m_twRootPos.duration = this.moveTime + this.alphaTime;
                this.m_twRootAlpha.delay = this.moveTime;
                this.m_twRootPos.delay = 0f;
                this.m_twRootPos.PlayForward();
                this.m_twRootAlpha.duration = this.alphaTime;
                this.m_twRootAlpha.PlayForward();
                this.m_curSpep = UIDamage.ShowStep.None;
            }
        }
        /// <summary>
        /// Same as UpdateMonsDamage but with critMoveTime: the rise lasts 0.4 + 0.1 = 0.5 s and the
        /// fade starts after 0.4 s.
        /// </summary>
        private void UpdateCritDamage()
        {
            if (this.m_curSpep == UIDamage.ShowStep.Wait)
            {
                this.m_fTimeTemp += global::UnityEngine.Time.deltaTime;
                if (this.m_fTimeTemp >= this.m_fWaitTime)
                {
                    this.m_fTimeTemp = 0f;
                    this.m_curSpep = UIDamage.ShowStep.Move;
                }
            }
            else if (this.m_curSpep == UIDamage.ShowStep.Move)
            {
                this.m_vecPosition = Vector3.zero;
                this.m_twRootPos.from = this.m_vecPosition;
                this.m_vecPosition.y += this.moveY;
                this.m_twRootPos.to = this.m_vecPosition;
                this.m_twRootPos.duration = this.critMoveTime + this.alphaTime;
                this.m_twRootAlpha.delay = this.critMoveTime;
                this.m_twRootPos.delay = 0f;
                this.m_twRootPos.PlayForward();
                this.m_twRootAlpha.duration = this.alphaTime;
                this.m_twRootAlpha.PlayForward();
                this.m_curSpep = UIDamage.ShowStep.None;
            }
        }
        /// <summary>
        /// Recovery entry point: HP, EnergyValue and FiniteEnergy each pick a prompt text; any
        /// other attribute shows nothing.
        /// </summary>
        public void SetActive(global::GameData.AttrID attrId, Vector3 vecPos, string strValue, Color color, int nDepth)
        {
            if (attrId == global::GameData.AttrID.HP)
            {
                this.StartHpRecover(vecPos, PromptData.GetPrompt("Life"), strValue, color, nDepth);
            }
            else if (attrId == global::GameData.AttrID.EnergyValue)
            {
                this.StartHpRecover(vecPos, PromptData.GetPrompt("Anger"), strValue, color, nDepth);
            }
            else if (attrId == global::GameData.AttrID.FiniteEnergy)
            {
                this.StartHpRecover(vecPos, PromptData.GetPrompt("Power"), strValue, color, nDepth);
            }
        }
        /// <summary>
        /// Shows "+value" on the HP label and starts its tween chain. m_curType is not set here,
        /// and after the stop it is none, so OnUpdate does nothing on this path. The attribute name
        /// and depth arguments are not used.
        /// </summary>
        private void StartHpRecover(Vector3 vecPos, string strAttrName, string strValue, Color color, int nDepth)
        {
            if (this.m_bActive)
            {
                this.StopDamageNum();
            }
            Extension.SetVisible(this.m_DamageCanvasGroup, true);
            this.ResetAllDamageLab();
            this.m_bActive = true;
            Extension.Visible(this.m_objUI, true, true);
            Extension.Visible(this.m_objHp, true, true);
            this.m_labHpValue.text = "+" + strValue;
            this.m_labHpValue.color.SetA(1f);
            this.m_labHpValue.color = color;
            // Position is taken before the tweens start so the first frame already shows at the
            // target.
            this.SetUGUIPostion(vecPos, this.m_uiTrans, 0f, 0f);
            this.m_twScaleHp.PlayForward();
        }
        /// <summary>
        /// Converts a world point to the UI root's local position: world to screen through the game
        /// camera manager, then screen to a local point in the root canvas rectangle using the
        /// canvas's camera, plus the given offsets, with z forced to 0.
        /// </summary>
        private void SetUGUIPostion(Vector3 vecPos, Transform trans, float offsetX = 0f, float offsetY = 0f)
        {
            // The camera manager instance is cast to CCameraManager to reach its
            // WorldToScreenPoint.
            Vector2 vector = (global::LSSingleton<CameraManager>.Instance as CCameraManager).WorldToScreenPoint(ref vecPos, true);
            Camera worldCamera = UISystem.m_sys.RootCanvas.worldCamera;
            Vector2 vector2;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(UISystem.m_sys.RootCanvas.GetComponent<RectTransform>(), vector, worldCamera, out vector2);
            // The result is written as localPosition, so it matches the canvas point only when
            // trans sits directly in that canvas space.
            trans.localPosition = new Vector3(vector2.x + offsetX, vector2.y + offsetY, 0f);
        }
        public void StartKillScoreAni(Vector3 vecPos, eShowDamageType type, string strName)
        {
        }
        /// <summary>
        /// Shows pickup text that floats and fades; its alpha finish reaches StopDamageNum through
        /// OnAlphaFinished. fHeight and nDepth are not used.
        /// </summary>
        public void StartGetItemScoreAni(eShowDamageType type, float fHeight, Vector3 pos, string value, int nDepth)
        {
            if (this.m_bActive)
            {
                this.StopDamageNum();
            }
            this.m_curType = type;
            this.m_labGetItem.text = value;
            this.m_labGetItem.color.SetA(1f);
            this.SetUGUIPostion(pos, this.m_uiTrans, 0f, 0f);
            this.m_twPosGetItem.PlayForward();
            this.m_twAlpGetItem.PlayForward();
            this.m_bActive = true;
            Extension.Visible(this.m_objItem, true, true);
            Extension.Visible(this.m_objUI, true, true);
        }
        /// <summary>
        /// Damage entry point that chooses a label style by ShowDamageLabType. For crit,
        /// CriitcalDamageToMe uses the baoji group and any other label type uses baoji_monster;
        /// mons, hero and miss go to StartDamageNum.
        /// </summary>
        public void SetActive(eShowDamageType type, bool bIsFaceRight, Vector3 vecPos, string strText, ShowDamageLabType labType, int nDepth)
        {
            if (this.m_bActive)
            {
                this.StopDamageNum();
            }
            this.m_bActive = true;
            // The root is activated both directly and through SetCustomActive, matching
            // StopDamageNum, which clears the custom flag.
            if (!this.m_objUI.activeSelf)
            {
                this.m_objUI.SetActive(true);
            }
            Extension.SetCustomActive(this.m_objUI, true);
            this.m_curType = type;
            this.m_curLabType = labType;
            if (type == eShowDamageType.crit)
            {
                if (labType == ShowDamageLabType.CriitcalDamageToMe)
                {
                    this.StartDamageNumCrit(strText, vecPos, bIsFaceRight);
                }
                else
                {
                    this.StartDamageNumCritMine(strText, vecPos, bIsFaceRight);
                }
            }
            else if ((type == eShowDamageType.mons) || (type == eShowDamageType.hero) || (type == eShowDamageType.miss))
            {
                this.StartDamageNum(strText, labType, vecPos, bIsFaceRight);
            }
        }
        /// <summary>
        /// Damage entry point with an explicit colour: mons shows the normal label in that colour
        /// and crit uses the baoji group; other types set the active state and show nothing.
        /// </summary>
        public void SetActive(eShowDamageType type, bool bIsFaceRight, Vector3 vecPos, string strText, Color color, int nDepth)
        {
            if (this.m_bActive)
            {
                this.StopDamageNum();
            }
            this.m_bActive = true;
            if (!this.m_objUI.activeSelf)
            {
                this.m_objUI.SetActive(true);
            }
            Extension.SetCustomActive(this.m_objUI, true);
            this.m_normalShow.color.SetA(nDepth);
            this.m_curType = type;
            if (type == eShowDamageType.mons)
            {
                this.StartDamageNumMons(strText, color, vecPos, bIsFaceRight);
            }
            else if (type == eShowDamageType.crit)
            {
                this.StartDamageNumCrit(strText, vecPos, bIsFaceRight);
            }
        }
        /// <summary>
        /// Hides both crit groups and blanks the normal, red and miss texts so only the label
        /// filled next is seen.
        /// </summary>
        private void ResetAllDamageLab()
        {
            Extension.Visible(this.m_objBaoji, false, true);
            Extension.Visible(this.m_objBaoji1, false, true);
            this.m_normalShow.text = "";
            this.m_labRed.text = "";
            this.m_missLab.text = "";
        }
        /// <summary>
        /// Shows normal, red or miss damage with a random jitter around the target and starts that
        /// label's scale tween; OnScaleFinished then hands over to the step machine.
        /// </summary>
        private void StartDamageNum(string strDamageText, ShowDamageLabType labType, Vector3 vecPos, bool bFaceRight)
        {
            Extension.SetVisible(this.m_DamageCanvasGroup, true);
            string str = strDamageText;
            // When UIDamageCtrl finds damage in the text, it yields two ints and their difference
            // is shown: 500 and 120 display "380". Other text is shown unchanged.
            if (UIDamageCtrl.IsContianDamage(str))
            {
                int num = 0;
                int num2 = 0;
                UIDamageCtrl.GetDamage(str, out num, out num2);
                str = (num - num2).ToString();
                if (num2 != 0)
                {
                    num2.ToString();
                }
            }
            this.ResetAllDamageLab();
            // The integer Random.Range excludes its upper bound, so x jitter is -50..49 and y is
            // -50..49 plus offsetY 150, giving 100..199 above the target.
            float num3 = (float)UnityEngine.Random.Range(-50, 50);
            float num4 = (float)UnityEngine.Random.Range(-50, 50);
            this.SetUGUIPostion(vecPos, this.m_uiTrans, num3, num4 + this.offsetY);
            // A label type not listed here leaves every text blank but still enters the Scale
            // step.
            switch (labType)
            {
                case ShowDamageLabType.NormalDamageToEnemy:
                    this.m_normalShow.text = str;
                    this.m_normalShow.color.SetA(1f);
                    this.m_labShowObj.transform.localPosition = Vector3.zero;
                    this.m_twNormalScale.delay = 0f;
                    this.m_twNormalScale.duration = this.scaleTime;
                    // With the defaults the normal label shrinks from 4.5x to 1x over 0.2 s.
                    this.m_twNormalScale.from = Vector3.one * this.scaleFromValue;
                    this.m_twNormalScale.to = Vector3.one * this.scaleToValue;
                    this.m_twNormalScale.PlayForward();
                    break;

                case ShowDamageLabType.NormalDamageToMe:
                    this.m_labRed.text = str;
                    this.m_labRed.color.SetA(1f);
                    this.m_twScale_labRed.delay = 0f;
                    this.m_twScale_labRed.duration = this.scaleTime;
                    this.m_labRedObj.transform.localPosition = Vector3.zero;
                    this.m_twScale_labRed.PlayForward();
                    break;

                case ShowDamageLabType.Miss:
                    this.m_missLab.text = str;
                    this.m_missLab.color.SetA(1f);
                    // Miss text shrinks from vectorFrom (2x) to normal size, using the tween's own
                    // duration.
                    this.m_missScale.from = this.vectorFrom;
                    this.m_missScale.to = Vector3.one;
                    this.m_missScale.PlayForward();
                    break;
            }
            this.m_vecPosition = Vector3.zero;
            this.m_vecPosition.y -= 30f;
            this.m_curSpep = UIDamage.ShowStep.Scale;
            // Gives m_fMoveDis the sign of the facing: positive when facing right, negative
            // otherwise, keeping its magnitude.
            this.m_fMoveDis = bFaceRight ? Mathf.Abs(this.m_fMoveDis) : -Mathf.Abs(this.m_fMoveDis);
        }
        /// <summary>
        /// Coloured normal damage with no jitter and no label reset. It replays the normal scale
        /// tween with whatever from, to and duration it last received.
        /// </summary>
        private void StartDamageNumMons(string strDamageText, Color color, Vector3 vecPos, bool bFaceRight)
        {
            Extension.SetVisible(this.m_DamageCanvasGroup, true);
            string str = strDamageText;
            if (UIDamageCtrl.IsContianDamage(str))
            {
                int num = 0;
                int num2 = 0;
                UIDamageCtrl.GetDamage(str, out num, out num2);
                str = (num - num2).ToString();
                if (num2 != 0)
                {
                    num2.ToString();
                }
            }
            // The colour is assigned before the text is shown, so each call fully replaces the
            // previous colour.
            this.m_normalShow.text = str;
            this.m_normalShow.color = color;
            this.m_normalShow.color.SetA(1f);
            this.SetUGUIPostion(vecPos, this.m_uiTrans, 0f, 0f);
            this.m_twNormalScale.PlayForward();
            this.m_curSpep = UIDamage.ShowStep.Scale;
            this.m_fMoveDis = bFaceRight ? Mathf.Abs(this.m_fMoveDis) : -Mathf.Abs(this.m_fMoveDis);
        }
        /// <summary>
        /// Crit damage in the baoji group: random jitter like StartDamageNum, a 0.4 s pop from 1x
        /// to 1.2x, then the crit timing in UpdateCritDamage.
        /// </summary>
        private void StartDamageNumCrit(string strDamageText, Vector3 vecPos, bool bFaceRight)
        {
            this.ResetAllDamageLab();
            Extension.Visible(this.m_objBaoji, true, true);
            Extension.SetVisible(this.m_DamageCanvasGroup, true);
            string str = strDamageText;
            if (UIDamageCtrl.IsContianDamage(str))
            {
                int num = 0;
                int num2 = 0;
                UIDamageCtrl.GetDamage(str, out num, out num2);
                str = (num - num2).ToString();
                if (num2 != 0)
                {
                    num2.ToString();
                }
            }
            this.m_labBaoji.text = str;
            this.m_labBaoji.color.SetA(1f);
            float num3 = (float)UnityEngine.Random.Range(-50, 50);
            float num4 = (float)UnityEngine.Random.Range(-50, 50);
            this.SetUGUIPostion(vecPos, this.m_uiTrans, num3, num4 + this.offsetY);
            this.m_twBaojiScale.delay = 0f;
            this.m_twBaojiScale.duration = this.critScaleTime;
            this.m_twBaojiScale.from = Vector3.one * 1f;
            this.m_twBaojiScale.to = Vector3.one * 1.2f;
            this.m_twBaojiScale.PlayForward();
            // The group is re-centred under the root so only the root's position and jitter place
            // it.
            this.m_objBaoji.transform.localPosition = Vector3.zero;
            this.m_curSpep = UIDamage.ShowStep.Scale;
        }
        /// <summary>
        /// Crit damage in the baoji_monster group at the exact target with no jitter; only delay
        /// and duration (scaleTime) are set, so the tween keeps its own from and to.
        /// </summary>
        private void StartDamageNumCritMine(string strDamageText, Vector3 vecPos, bool bFaceRight)
        {
            this.ResetAllDamageLab();
            Extension.Visible(this.m_objBaoji1, true, true);
            Extension.SetVisible(this.m_DamageCanvasGroup, true);
            string str = strDamageText;
            if (UIDamageCtrl.IsContianDamage(str))
            {
                int num = 0;
                int num2 = 0;
                UIDamageCtrl.GetDamage(str, out num, out num2);
                str = (num - num2).ToString();
                if (num2 != 0)
                {
                    num2.ToString();
                }
            }
            this.m_labBaoji1.text = str;
            this.m_labBaoji1.color.SetA(1f);
            this.SetUGUIPostion(vecPos, this.m_uiTrans, 0f, 0f);
            this.m_twBaojiScale1.delay = 0f;
            this.m_twBaojiScale1.duration = this.scaleTime;
            this.m_twBaojiScale1.PlayForward();
            this.m_curSpep = UIDamage.ShowStep.Scale;
        }
        /// <summary>
        /// Ends any display: hides every group, returns all tweens to their start and clears the
        /// step, type, timer and fast-mode flag.
        /// </summary>
        private void StopDamageNum()
        {
            this.isFastMode = false;
            Extension.SetCustomActive(this.m_objUI, false);
            Extension.SetVisible(this.m_DamageCanvasGroup, false);
            Extension.Visible(this.m_objBaoji, false, true);
            Extension.Visible(this.m_objBaoji1, false, true);
            this.m_curSpep = UIDamage.ShowStep.None;
            this.m_curType = eShowDamageType.none;
            this.m_fTimeTemp = 0f;
            // ResetToBeginning on every tween means the next PlayForward starts from each tween's
            // from value.
            this.m_twRootAlpha.ResetToBeginning();
            this.m_twNormalScale.ResetToBeginning();
            this.m_twScale_labRed.ResetToBeginning();
            this.m_twRootPos.ResetToBeginning();
            this.m_missScale.ResetToBeginning();
            this.m_twBaojiScale.ResetToBeginning();
            this.m_twBaojiScale1.ResetToBeginning();
            Extension.Visible(this.m_objHp, false, true);
            this.m_twAlphaHp.ResetToBeginning();
            this.m_twPosHp.ResetToBeginning();
            this.m_twScaleHp.ResetToBeginning();
            Extension.Visible(this.m_objItem, false, true);
            this.m_twAlpGetItem.ResetToBeginning();
            this.m_twPosGetItem.ResetToBeginning();
            // m_bActive is cleared and every tween reset before the controller is told, so it
            // receives this instance already idle. This also runs when a show call replaces a
            // running display.
            this.m_bActive = false;
            (this.m_ctrl as UIDamageCtrl).OnDamageMonsterHide(this);
        }
        /// <summary>
        /// Shortens the root rise to moveTime / 3 + alphaTime: 0.1 / 3 + 0.1 ≈ 0.133 s with the
        /// defaults.
        /// </summary>
        public void SetFastMode()
        {
            this.isFastMode = true;
            this.m_twRootPos.duration = this.moveTime / 3f + this.alphaTime;
        }
        /// <summary>
        /// Always true; InitUI relies on it to run its setup.
        /// </summary>
        public bool GetUIObject()
        {
            return true;
        }
       
        /// <summary>
        /// Starting scale for the miss label, shrinking to 1x.
        /// </summary>
        private Vector3 vectorFrom = new Vector3(2f, 2f, 2f);
       
        protected Vector3 m_vecPosition = Vector3.zero;
        /// <summary>
        /// Magnitude kept; only its sign changes with facing.
        /// </summary>
        private float m_fMoveDis = 100f;
        /// <summary>
        /// Pause in the Wait step between the pop-in ending and the rise starting, in seconds.
        /// </summary>
        private float m_fWaitTime = 0.05f;
        private float m_fWaitCrit = 0.05f;
        private float m_fBodyWaitTime = 0.4f;
        /// <summary>
        /// Pop-in duration for the normal, red and crit-mine labels, in seconds.
        /// </summary>
        private float scaleTime = 0.2f;
        private float moveTime = 0.1f;
        private float alphaTime = 0.1f;
        /// <summary>
        /// Normal-label pop-in: from 4.5x down to 1x.
        /// </summary>
        private float scaleFromValue = 4.5f;
        private float scaleToValue = 1f;
        /// <summary>
        /// Height of the rise in the Move step, in canvas units.
        /// </summary>
        private float moveY = 120f;
        /// <summary>
        /// Vertical lift added to the random jitter in the jittered show methods.
        /// </summary>
        private float offsetY = 150f;
        /// <summary>
        /// Crit pop-in and crit rise times, each 0.4 s.
        /// </summary>
        private float critScaleTime = 0.4f;
        private float critMoveTime = 0.4f;
        
        private Text m_normalShow;
        private GameObject m_labShowObj;
        private Text m_labRed;
        private GameObject m_labRedObj;
        private Text m_missLab;
        private GameObject m_missObj;
        private UETweenScale m_missScale;
        private UETweenAlpha m_twRootAlpha;
        private UETweenPosition m_twRootPos;
        private UETweenScale m_twNormalScale;
        private UETweenScale m_twScale_labRed;
        private UETweenScale m_twBaojiScale;
        private GameObject m_objBaoji;
        private Text m_labBaoji;
        private UETweenScale m_twBaojiScale1;
        private GameObject m_objBaoji1;
        private Text m_labBaoji1;
        /// <summary>
        /// True from a show call until StopDamageNum.
        /// </summary>
        public bool m_bActive;
        /// <summary>
        /// Step of the damage display; scale tween finishes and OnUpdate change it.
        /// </summary>
        private UIDamage.ShowStep m_curSpep;
        private float m_fTimeTemp;
        private eShowDamageType m_curType;
        private ShowDamageLabType m_curLabType;
        private GameObject m_objDamage;
        private CanvasGroup m_DamageCanvasGroup;
        private UETweenAlpha m_twAlphaHp;
        private UETweenPosition m_twPosHp;
        private UETweenScale m_twScaleHp;
        private Text m_labHpValue;
        private GameObject m_objHp;
        private UETweenPosition m_twPosGetItem;
        private UETweenAlpha m_twAlpGetItem;
        private Text m_labGetItem;
        private GameObject m_objItem;
        /// <summary>
        /// Set by SetFastMode, cleared by StopDamageNum.
        /// </summary>
        public bool isFastMode;

        /// <summary>
        /// Order of a damage display: Scale until the pop-in finishes, Wait for m_fWaitTime, Move
        /// for one frame to start the rise, then back to None.
        /// </summary>
        private enum ShowStep
        {
            None,
            Scale,
            Wait,
            Move
        }
    }
}
