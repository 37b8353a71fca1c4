/*
 * Shows a two-button prompt whose content and callbacks come from the argument passed to Show.
 * Show unpacks an object array holding a dialog type and a TipsDialogUIData. For the two
 * sweep-energy types the array also carries a used count and a total count. Show then works out
 * whether the count row and the checkbox appear, and SetViewShow applies the texts and visibility
 * to the inherited widgets. The two button handlers each pick one confirm or cancel callback from
 * the same data, passing the checkbox state where needed, then hide the panel. A separate close
 * button found in Create gets its visibility from the data at the end of each refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_Common_tipsDialogPanel : UE_Common_tipsDialog
    {
        GameModel.TipsDialogType tipType;//弹框类型
        private GameModel.TipsDialogUIData tipParams;//弹框参数
        /// <summary>
        /// Count already used, shown left of the slash in the count row. Like the other fields, it
        /// keeps its earlier value when a later Show passes a shorter array.
        /// </summary>
        private int bugTimes;//已开启购买次数
        private int totalTimes;//总购买次数

        private bool showBuyTimes;//显示购买次数
        private bool showToggle;//显示checkbox
        private UETMPButton _closeBtn;
        public override bool Create()
        {
            base.OnCreate();
            // Found by path under the panel root. OnClickClose only hides the panel and fires
            // neither the confirm nor the cancel callbacks.
            _closeBtn = m_uiTrans.FindChild<UETMPButton>("safetyarea/center/goumaitishitankuang/btn_button");
            _closeBtn.AddClickAction(OnClickClose);
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // arg must be null or an object[], because any other non-null type makes this cast
            // throw. A null array leaves every field and the view as they were.
            object[] arr = (object[])arg;
            if (arr != null)
            {
                if (arr.Length > 0)
                {
                    tipType = (GameModel.TipsDialogType)arr[0];
                }
                if (arr.Length > 1)
                {
                    tipParams = arr[1] as GameModel.TipsDialogUIData;
                }
                // Example: {SweepEnergyPoints_UseItem, data, 2, 5} shows the count row as "2/5"
                // and hides the checkbox. SweepEnergyPoints_CallSystem shows both the count row
                // and the checkbox.
                if(tipType == GameModel.TipsDialogType.SweepEnergyPoints_UseItem ||
                    tipType == GameModel.TipsDialogType.SweepEnergyPoints_CallSystem)
                {
                    if (arr.Length > 2)
                    {
                        bugTimes = (int)arr[2];
                    }
                    if (arr.Length > 3)
                    {
                        totalTimes = (int)arr[3];
                    }
                    showBuyTimes = true;
                }
                else
                {
                    showBuyTimes = false;
                }
                if (tipType == GameModel.TipsDialogType.SweepEnergyPoints_CallSystem ||
                    tipType == GameModel.TipsDialogType.NormalTips_WithToggle )
                {
                    showToggle = true;
                }
                else
                {
                    showToggle = false;
                }
                SetViewShow();
            }
        }
        /// <summary>
        /// 设置界面展示
        /// </summary>
        void SetViewShow()
        {
            // Without data, the texts keep whatever the previous show set.
            if (tipParams != null)
            {
                txt_title_s34_t1.text = tipParams.m_strTipTitle;
                txt_Text.text = tipParams.m_strTipComfirmText;
                txt_Text_1.text = tipParams.m_strTipCancelText;
                txt_shuoming1_h34_t5.text = tipParams.m_strTipWords;
            }
            if (showBuyTimes)
            {
                cont_cishu.gameObject.SetActive(true);
                txt_cishu_h34_t5.text = string.Format("{0}/{1}", bugTimes, totalTimes);
            }
            else
            {
                cont_cishu.gameObject.SetActive(false);
            }
            if (showToggle)
            {
                tog_gouxuan.gameObject.SetActive(true);
                // The checkbox is reset to ticked on every show, so a choice made the last time
                // does not carry over.
                tog_gouxuan.isOn = true;
            }
            else
            {
                tog_gouxuan.gameObject.SetActive(false);
            }
            SetCloseBtn();
        }
        /// <summary>
        /// Confirm path. With bEventParam set, the with-param callbacks are tried and
        /// m_objComfirmParam is passed; otherwise the plain callbacks are tried. In each group the
        /// plain callback wins over the toggle one, so at most one callback runs.
        /// </summary>
        public override void On_ClickBtn_2(GameObject btnGo)
        {
            base.On_ClickBtn_1(btnGo);
            if (tipParams != null)
            {
                if(tipParams.bEventParam == true)//带参有返回
                {
                    if (tipParams.ComfirmEventWithParam != null)
                    {
                        tipParams.ComfirmEventWithParam(tipParams.m_objComfirmParam);
                    }
                    else if (tipParams.ComfirmToggleEventWithParam != null)
                    {
                        // A hidden checkbox always reports false, even though its isOn may have
                        // been left from an earlier show.
                        bool bValue = showToggle ? tog_gouxuan.isOn : false;
                        tipParams.ComfirmToggleEventWithParam(bValue, tipParams.m_objComfirmParam);
                    }
                }
                else
                {
                    if (tipParams.ComfirmEvent != null)
                    {
                        tipParams.ComfirmEvent();
                    }
                    else if (tipParams.ComfirmToggleEvent != null)
                    {
                        bool bValue = showToggle ? tog_gouxuan.isOn : false;
                        tipParams.ComfirmToggleEvent(bValue);
                    }
                }
            }
            // The panel hides even when no callback is set or tipParams is null.
            Hide();
        }
        /// <summary>
        /// Cancel path. It mirrors the confirm handler but uses the cancel callbacks and
        /// m_objCancelParam.
        /// </summary>
        public override void On_ClickBtn_1(GameObject btnGo)
        {
            base.On_ClickBtn_2(btnGo);
            if (tipParams != null)
            {
                if (tipParams.bEventParam == true)
                {
                    if (tipParams.CancelEventWithParam != null)
                    {
                        tipParams.CancelEventWithParam(tipParams.m_objCancelParam);
                    }
                    else if (tipParams.CancelToggleEventWithParam != null)
                    {
                        bool bValue = showToggle ? tog_gouxuan.isOn : false;
                        tipParams.CancelToggleEventWithParam(bValue, tipParams.m_objCancelParam);
                    }
                }
                else
                {
                    if (tipParams.CancelEvent != null)
                    {
                        tipParams.CancelEvent();
                    }
                    else if (tipParams.CancelToggleEvent != null)
                    {
                        bool bValue = showToggle ? tog_gouxuan.isOn : false;
                        tipParams.CancelToggleEvent(bValue);
                    }
                }
            }
            Hide();
        }
        public override void On_tog_gouxuan(bool value)
        {
            base.On_tog_gouxuan(value);
        }
        public override void Hide()
        {
            base.Hide();
        }
        public void OnClickClose(GameObject go)
        {
            Hide();
        }
        public void SetCloseBtn() 
        { 
            // If either is missing, the button stays in its current state.
            if(_closeBtn == null || tipParams == null)
            {
                return;
            }
            _closeBtn.Visible(tipParams._bClose, true);
        }
    }

}
