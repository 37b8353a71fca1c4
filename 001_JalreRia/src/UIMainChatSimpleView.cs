/*
 * Binds the chat area of the main UI. The constructor subscribes UpdateRedPoint to the chat
 * red-point message, so OnDestroy must be called to unsubscribe. The system-open and player models
 * are fetched from ModelLayer on first use and then cached.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UIMainChatSimpleView : UE_cont_chatarea
    {
        #region data
        SystemOpenModel _systemModel;
        PlayerModel _playerData;
        SystemOpenModel systemModel
        {
            get
            {
                if (_systemModel == null)
                {
                    _systemModel = ModelLayer.Instance.systemOpenModel;

                }
                return _systemModel;
            }
        }
        PlayerModel playerData
        {
            get
            {
                if (_playerData == null)
                {
                    _playerData = ModelLayer.Instance.playerModel;
                }
                return _playerData;
            }
        }
        #endregion
        #region Method
        public UIMainChatSimpleView(GameObject go)
        {
            this.Create(go);
            Global.Messenger.AddListener(DgMsgID.MSG_REDPOINT_UPDATE_CHAT_REDPOINT, UpdateRedPoint);
        }
        public void OnDestroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.MSG_REDPOINT_UPDATE_CHAT_REDPOINT, UpdateRedPoint);
        }
        public void Show()
        {

        }
        void UpdateRedPoint()
        {
        }
        public void ShowNoMsgTip(bool show)
        {
            // The empty and non-empty texts are always set to opposite visibility.
            txt_empty_text.Visible(show);
            txt_notempty_text.gameObject.Visible(!show);
        }
        #endregion

        #region UI_callback
        void OnClickChat()
        {
            // When chat is not yet unlocked, this shows the not-open notice and stops there.
            if (!systemModel.IsSystemOpen((int)ENSystemID.Chat))
            {
                systemModel.SystemNotOpenShow(ENSystemID.Chat);
                return;
            }
        }
        #endregion

    }
}
