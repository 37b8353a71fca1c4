/*
 * Drives the guild main page: two function buttons with red-dot markers, a back button that
 * switches the city scene, and a chat bar shown while the page is open. Create caches each
 * button's "hongdian" child. Show refreshes those markers from the guild model and opens the chat
 * bar, and Hide closes it. Because SetRedPoint uses the cached objects, Create has to run before
 * Show.
 */
using GameData;
using GameModel;
using Global;
using protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildMainView  : UE_ugui_guildMain
    {

        /// <summary>
        /// Red-dot child of btn_gongneng02, driven by the MRP_GUILD key.
        /// </summary>
        GameObject _guildTaskRedPoint;
        /// <summary>
        /// Red-dot child of btn_gongneng01, driven by the MRP_GUILDHOME key.
        /// </summary>
        GameObject _guildHomeRedPoint;

        public override void On_ClickBtn_gongneng02(UnityEngine.GameObject btnGo)
        {
            // Opens the daily page with GuildTask as the page argument.
            Messenger.Broadcast<string, System.Object>(DgMsgID.JumpToPage, "UGUI_dailyCtrl", DailyType.GuildTask);

        }

        /// <summary>
        /// 进入协会列表
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_gongneng01(UnityEngine.GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.OpenPage, "UGUI_guildHomeCtrl");
        }


        /// <summary>
        /// 返回主城
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            // Switches the city game to scene 101.
            WorldManager.Instance().m_CityGame.SwitchScene(101);
        }

        public override bool Create()
        {
            {
                // Looked up once by child name and cached for every later SetRedPoint.
                _guildTaskRedPoint = btn_gongneng02.transform.FindChildGO("hongdian");
                _guildHomeRedPoint = btn_gongneng01.transform.FindChildGO("hongdian");
            }

            return base.Create();
        }

        public override void Destroy()
        {
            //界面对象解绑处理
            base.Destroy();
        }

        /// <summary>
        /// UISetViewEvent = 保存设置的文本
        /// 界面表显示回调事件,即界面表中配置了OnShowPageEvent,页面显示时会触发该接口
        /// </summary>
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);

            //进入主城聊天
            ShowChatBar();
            SetRedPoint();

        }

        /// <summary>
        ///  界面表隐藏前回调OnHidePanel用于隐藏页面前做一些处理
        /// </summary>
        public override void Hide()
        {
            base.Hide();
            // The chat bar is closed after the page's own Hide, since Show opened it.
            HideChatBar();
        }

        private void HideChatBar()
        {
            Messenger.Broadcast<string>(DgMsgID.ClosePage, "UGUI_ChatCtrl");
        }

        private void ShowChatBar()
        {
            // The chat bar is placed at cont_liaotian's world position and bound to the CAMP
            // channel.
            GameModel.ChatScene scene = new GameModel.ChatScene();
            scene._position = cont_liaotian.transform.position;
            scene._channel = GameModel.eServerChannel.CAMP;
            Messenger.Broadcast<string, System.Object>(DgMsgID.ClickPageBtn, "UGUI_ChatCtrl", scene);
        }

        private void SetRedPoint()
        {
            RedPoint reddata = ModelLayer.Instance.guildMyModel.GetRedPoint(GameData.MainRedPoint.MRP_GUILD);
            // A marker shows whenever the model returns any record for its key; null means none.
            _guildTaskRedPoint.Visible((reddata != null));

            reddata = ModelLayer.Instance.guildMyModel.GetRedPoint(GameData.MainRedPoint.MRP_GUILDHOME);
            _guildHomeRedPoint.Visible((reddata != null));

        }


    }
}
