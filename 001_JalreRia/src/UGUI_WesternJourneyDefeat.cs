/*
 * Defeat result panel for a Western Journey battle. Show sets the localized defeat sprite before
 * the base show. Each of three buttons opens a one-button confirm dialog. Confirming sets
 * CityGame.backType to a lobby destination, hides the panel, hides the battle result and
 * broadcasts the return to the lobby scene. Clicking the background mask returns to the lobby at
 * once without changing backType.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;

namespace JalreRia
{
    public class UGUI_WesternJourneyDefeat : UE_ugui_westernjourndefeat
    {
        public override bool Create()
        {
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }




        public override void Show(object arg = null)
        {
            SetLanguageSprite(img_PVEshibai, "battle", "pve_lost");
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }


        void OnHandler()
        {
            Hide();
            // backType is set before the return-to-lobby broadcast, so it already holds the
            // destination when that message goes out.
            CityGame.backType = LobbyBackType.LuckDraw;
            Global.Messenger.Broadcast(DgMsgID.HideBattleResult);
            Global.Messenger.Broadcast(DgMsgID.BTReturnLobbyScene);

        }

        void OnHandlerEquip()
        {
            Hide();
            CityGame.backType = LobbyBackType.Equip;
            Global.Messenger.Broadcast(DgMsgID.HideBattleResult);
            Global.Messenger.Broadcast(DgMsgID.BTReturnLobbyScene);

        }

        void OnHandlerZhaomu()
        {
            Hide();
            CityGame.backType = LobbyBackType.Recruit;
            Global.Messenger.Broadcast(DgMsgID.HideBattleResult);
            Global.Messenger.Broadcast(DgMsgID.BTReturnLobbyScene);

        }

        // 退出界面(遮罩层)
        public override void On_ClickBtn_PVEjiesuanBGMask(GameObject btnGo)
        {
            // Unlike the dialog handlers, this path leaves backType unchanged and does not
            // broadcast HideBattleResult.
            Global.Messenger.Broadcast(DgMsgID.BTReturnLobbyScene);
            Hide();
        }
        //养成  强化
        public override void On_ClickBtn_YXqianghuaBTN(GameObject btnGo)
        { 
            string title_content = DataLayer.Instance.languageData.GetLanguageText("key_LeaveBattle_toHero");//是否确定跳转英雄界面
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UE_Common_tipsDialogCtrl.Name, new object[] { TipsDialogType.Button1, new TipsDialogUIData(title_content, OnHandler) });
        }
        //装备  强化
        public override void On_ClickBtn_ZBqianghuaBTN(GameObject btnGo)
        { 
            string title_content = DataLayer.Instance.languageData.GetLanguageText("key_LeaveBattle_toEquip");
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UE_Common_tipsDialogCtrl.Name, new object[] { TipsDialogType.Button1, new TipsDialogUIData(title_content, OnHandlerEquip) });
        }
        // 招募
        public override void On_ClickBtn_zhaomuBTN(GameObject btnGo)
        {
            string title_content = DataLayer.Instance.languageData.GetLanguageText("key_LeaveBattle_toRecuit");
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UE_Common_tipsDialogCtrl.Name, new object[] { TipsDialogType.Button1, new TipsDialogUIData(title_content, OnHandlerZhaomu) });
        }
    }
}
