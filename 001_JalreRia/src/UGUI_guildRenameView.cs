/*
 * Rename dialog: confirm sends the text of an input field found by path to the rename controller,
 * and cancel closes the page. Show sets the title image from a language sprite. Create must run
 * before confirm, because that is where the input field is found.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UEGUI;
using Global;

namespace JalreRia
{
    class UGUI_guildRenameView : UE_ugui_guildRename
    {
        /// <summary>
        /// Not bound by the generated base; Create looks it up by path.
        /// </summary>
        UETMPInputField input_name;

        public override void On_ClickBtn_Chuangjian(UnityEngine.GameObject btnGo)
        {
            //协会名称（相关参数协会建协会规则）
            UGUI_guildRenameCtrl.Instance.ReqC2SGuildChangeNameRequest(input_name.text);
        }

        public override void On_ClickBtn_quxiao(UnityEngine.GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.ClosePage, "UGUI_guildRenameCtrl");

        }

        public override void On_ClickBtn_suiji(UnityEngine.GameObject btnGo)
        {
        }



        public override bool Create()
        {
            // Resolved by the path "safetyarea/center/name" under the page's root transform.
            input_name = m_uiTrans.FindChild<UETMPInputField>("safetyarea/center/name");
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
            // Reapplied on each show with these sprite keys.
            SetLanguageSprite(img_nameTitle, "nobattle", "text_getName");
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
