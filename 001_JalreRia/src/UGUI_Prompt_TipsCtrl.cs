/*
 * Controller for the prompt/tips UI whose lifecycle overrides only defer to the base class.
 * Instance fetches the live controller from the UIManager layer on each read. GetErrorString turns
 * an error code into localized text.
 */
using UnityEngine;
using UEGUI;
using Tableload;
using GameData;
using DG.Tweening;
using UnityEngine.UI;

namespace JalreRia
{
    public partial class UGUI_Prompt_TipsCtrl : UGUIController
    {
        public static UGUI_Prompt_TipsCtrl Instance
        {
            get
            {
                // No reference is cached here, so each read asks the UI layer again.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_Prompt_TipsCtrl>();
            }
        }


        public  override void InitCtrl()
        {
            base.InitCtrl();
        }
        public override void Finalized()
        {
            base.Finalized();
        }

        public override   void Show(object arg = null)
        {           

            base.Show(arg);
        }

        public override void Hide()
        {
            
            base.Hide();
        }

        public string GetErrorString(int code)
        {
            string content = string.Empty;
            StrucCTblError cTblError = tablemgr.Instance.g_oTblError.Get(code);
            // If the code has no table row, a fallback prompt is used with the code formatted into
            // it. For example, 404 fills that prompt's placeholder.
            if (cTblError == null)
            {
                content = string.Format(PromptData.GetPrompt("NotConfigErrorCode"), code);
            }
            else
            {
                content = GameData.DataLayer.Instance.languageData.GetLanguageText(cTblError.m_strDescribe);
            }
            return content;
        }

    }
}
