/*
 * Announcement editor: a live counter shows the typed length against 50, confirm hands the field's
 * text to the notice controller, and cancel goes back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Global;

namespace JalreRia
{
    public class UGUI_guildNoticeView : UE_ugui_guildNotice
    {
       
        public override void On_input_InputField(string value)
        {
            // For example, 12 characters show "12/50"; the 50 is only displayed here and nothing
            // in this class blocks longer text.
            string numText = string.Format("{0}/{1}", value.Length, 50);
            txt_shoumaijiage_h34_t5.text = numText;

        }
        
        public override void On_ClickBtn_BTN_queren(UnityEngine.GameObject btnGo)
        {
            // The page stays open until the controller's success path closes it.
            UGUI_guildNoticeCtrl.Instance.ReqC2SGuildChangeAnnouncementRequest(input_InputField.text);
        }

        public override void On_ClickBtn_BTN_quxiao(UnityEngine.GameObject btnGo)
        {
            // Cancel goes back with BackPage, while a successful save closes with ClosePage.
            Messenger.Broadcast<string>(DgMsgID.BackPage, "UGUI_guildNoticeCtrl");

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
