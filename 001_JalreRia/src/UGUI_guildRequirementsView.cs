/*
 * Edits the guild's join requirements, made up of a minimum power and a toggle. Show loads both
 * from the guild model, the toggle handler tracks the toggle in isAuto, and confirm parses the
 * power as an int before sending both to the requirements controller. Input that fails to parse
 * shows a localized tip and sends nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_guildRequirementsView : UE_ugui_guildRequirements
    {

        /// <summary>
        /// The default is replaced in Show from the model before the user can act.
        /// </summary>
        bool isAuto = true;

        public override void On_ClickBtn_cmn_black9_mask(UnityEngine.GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.BackPage, "UGUI_guildRequirementsCtrl");
        }

        public override void On_ClickBtn_BTN_quxiao(UnityEngine.GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.BackPage, "UGUI_guildRequirementsCtrl");
        }

        

        public override void On_ClickBtn_BTN_queren(UnityEngine.GameObject btnGo)
        {
            int power = 0;
            // TryParse fails on empty text, non-digits or values beyond int range, e.g. "abc" or
            // "3000000000"; a signed value such as "-5" parses and is sent.
            bool b = int.TryParse(input_InputField.text, out power);
            if (!b)
            {
                string text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_illegal_characters");
                Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", text);
                return;
            }
            
            // The toggle state goes first, then the parsed power.
            UGUI_guildRequirementsCtrl.Instance.ReqC2SGuildSetCheckTypeRequest(isAuto, power);
        }

        public override void On_tog_gouxuan(bool value)
        {
            isAuto = value;
        }

        public override bool Create()
        {
            return base.Create();
        }
        
        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// UISetViewEvent = 保存设置的文本
        /// 界面表显示回调事件,即界面表中配置了OnShowPageEvent,页面显示时会触发该接口
        /// </summary>
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);

            input_InputField.text = ModelLayer.Instance.guildMyModel._DetailInfo.nNeedPower.ToString();
            // The toggle is on when the stored apply type equals OTHER_GUILD_DECIDE.
            tog_gouxuan.isOn = (ModelLayer.Instance.guildMyModel._DetailInfo.nApplyType == (int)eGuild_ApplyType.OTHER_GUILD_DECIDE);
            // Copied explicitly so isAuto matches the toggle even when setting isOn did not change
            // its value.
            isAuto = tog_gouxuan.isOn;
            

        }

        /// <summary>
        ///  界面表隐藏前回调OnHidePanel用于隐藏页面前做一些处理
        /// </summary>
        public override void Hide()
        {
            base.Hide();

        }
    }
}
