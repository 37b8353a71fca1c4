/*
 * Shows a short prompt that fades and moves in, then asks for its own unloading. Show takes either
 * an int error code, which ErrorCodeTips looks up in the error table and translates, or a string
 * shown as is, then restarts both tweens on the content node. When the alpha tween finishes,
 * OnAlphaFinish broadcasts UNLOAD_VIEW for UGUI_Prompt_TipsCtrl; Hide detaches that callback.
 */
using UEGUI;

namespace JalreRia
{
    public class UGUI_Prompt_Tips : UE_ugui_prompt_tips
    {
        private UETweenAlpha tAlpha;
        private UETweenPosition tPos;
        private UEEventDelegate onCall;
        private string content = "";
        private GameData.LanguageData _languageData;
        /// <summary>
        /// Fetched from the data layer on first use and cached for later reads.
        /// </summary>
        private GameData.LanguageData languageData
        {
            get
            {
                if (_languageData == null)
                {
                    _languageData = GameData.DataLayer.Instance.languageData;
                }
                return _languageData;
            }
        }
        private void OnAlphaFinish()
        {
            Global.Messenger.Broadcast(DgMsgID.UNLOAD_VIEW, "UGUI_Prompt_TipsCtrl");
        }
        public override bool Create()
        {
            tAlpha = m_uiTrans.FindChild<UETweenAlpha>("safetyarea/center/content");
            tPos = m_uiTrans.FindChild<UETweenPosition>("safetyarea/center/content");
            // One delegate instance is kept so Hide can remove the exact callback that Show added.
            onCall = new UEEventDelegate(OnAlphaFinish);
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // With null the base view shows, but no text is set and no tween plays, so
            // OnAlphaFinish is not triggered by this call.
            if (arg == null)
            {
                return;
            }
            // Only exact int or string types are handled; any other argument keeps the previous
            // text but still plays the tweens.
            if (arg.GetType() == typeof(int))
            {
                ErrorCodeTips((int)arg);
            }
            else if (arg.GetType() == typeof(string))
            {
                content = arg.ToString();
                txt_tishi_1.text = content;
            }

            tAlpha.onFinished.Add(onCall);
            tAlpha.ResetToBeginning();
            tAlpha.PlayForward();
            tPos.ResetToBeginning();
            tPos.PlayForward();
        }
        public void ErrorCodeTips(int error_code)
        {
            int iErrorCode = error_code;

            Tableload.StrucCTblError strucCTblError = tablemgr.Instance.g_oTblError.Get(iErrorCode);
            if (strucCTblError == null)
            {
                //没有配置错误码?如果没有配置错误码把错误码显示出来?
                txt_tishi_1.text = string.Format(GameData.PromptData.GetPrompt("NotConfigErrorCode"), iErrorCode.ToString());
            }
            else
            {
                string text = "";
                // If the language lookup fails the previous text stays; the error sound below
                // plays in every branch.
                if (languageData.GetLanguageTextValue(strucCTblError.m_strDescribe, out text))
                {

                    if (!string.IsNullOrEmpty(text))
                    {
                        txt_tishi_1.text = ErrorMsgFormat(iErrorCode, text);
                    }
                    else
                    {
                        ///翻译表里面没有翻译
                        txt_tishi_1.text = strucCTblError.m_strDescribe;
                    }
                }
            }
            WwiseManager.Instance.PlayAudio("Play_UI_Error");
        }

        public string ErrorMsgFormat(int errcode, string errMsg)
        {
            // For code 3105 the second semicolon-separated field of misc entry 1106 is read as
            // HHMM: 1630 gives hour 16 and minute 30, formatted as 16:30 and put into {0} of the
            // message. With fewer than two fields the message is returned unformatted.
            if (errcode == 3105)
            {
                //{黑:0 午:1600 灰:0} 时间是午时16:00~17:00 # 黑白：0 pvm午时检测  灰:0 保留无用
                string[] strTimeArry = tablemgr.Instance.g_oTblMisc.Get(1106).m_strValue.Trim().Split(';');
                if (strTimeArry.Length > 1)
                {
                    int hour = int.Parse(strTimeArry[1]);
                    int _hour = hour / 100;
                    int min = hour % 100;
                    string strTime = string.Format("{0}:{1:00}", _hour, min);
                    errMsg = string.Format(errMsg, strTime);
                }
            }
            return errMsg;
        }

        public override void Hide()
        {
            tAlpha.onFinished.Remove(onCall);
            base.Hide();
        }
    }
}
