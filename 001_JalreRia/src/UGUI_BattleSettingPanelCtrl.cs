/*
 * Opens the battle settings panel whenever MSG_SHOW_BATTLE_DIALOG_WINDOW_UI is broadcast, passing
 * its bool as the panel's pause request. InitCtrl adds the listener, and Finalized removes it.
 */
using UnityEngine;
using GameData;
using GameModel;
using LitJson;
using Global;

namespace JalreRia
{
    class UGUI_BattleSettingPanelCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            Messenger.AddListener<bool>(DgMsgID.MSG_SHOW_BATTLE_DIALOG_WINDOW_UI, OnShowLeaveUI);
        }

        public override void Finalized()
        {
            Messenger.RemoveListener<bool>(DgMsgID.MSG_SHOW_BATTLE_DIALOG_WINDOW_UI, OnShowLeaveUI);
        }

        void OnShowLeaveUI(bool needPauseGame)
        {
            Show(needPauseGame);
        }
    }
}
