using System;
using GameData;
using Global;
using TMPro;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    public class UiTests
    {
        // The combat power tip (controller and view as the game writes them) registered with the
        // UI system as UILayer.Register does, opened by the game's message, counting its number up
        // over the frames, and closing itself by message when its fade ends.
        [Fact]
        public void PowerTipOpenedByMessageCountsUpToItsNewValue()
        {
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                UIController ctrl = Session.Register(system, typeof(UGUI_Power_TipsCtrl), typeof(UGUI_Power_Tips), "RUP_uguipowertips", eUIImpower.next);

                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Power_TipsCtrl", new object[] { 100, 250 });
                Assert.True(ctrl.viewer.m_objUI.activeSelf);
                TextMeshProUGUI fight = system.RootCanvas.transform
                    .Find("next/RUP_uguipowertips/safetyarea/center/zhanli/shuzhi").GetComponent<TextMeshProUGUI>();
                for (int i = 0; i < 10; i++)
                    Frame(system);
                int shown = int.Parse(fight.text);
                Assert.InRange(shown, 101, 249);
                for (int i = 0; i < 120; i++)
                    Frame(system);
                Assert.Equal("250", fight.text);
                Assert.False(ctrl.viewer.m_objUI.activeSelf);
            }
            finally
            {
                system.Finalized();
            }
        }

        // The city name panel opened with its title shows that title.
        [Fact]
        public void CommonTextPanelShowsItsTitle()
        {
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                UIController ctrl = Session.Register(system, typeof(UICommonTextCtrl), typeof(UICommonTextPanel), "RUP_UGUICommonText", eUIImpower.immediately);

                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UICommonTextCtrl", "Town");
                Transform title = ctrl.viewer.m_objUI.transform.Find("safetyarea/center/title_main");
                Assert.Equal("Town", title.GetComponent<TMPro.TextMeshProUGUI>().text);
                Assert.True(title.gameObject.activeInHierarchy);
            }
            finally
            {
                system.Finalized();
            }
        }

        // The player settings opened with no tab asked for open the head frame tab (the avatar
        // tab is not open and only shows its notice).
        [Fact]
        public void PlayerSettingsWithNoTabOpenTheHeadFrameTab()
        {
            UISystem system = new UISystem();
            system.Initialize();
            System.Collections.Generic.List<string> opened = new System.Collections.Generic.List<string>();
            Callback<string> onInit = opened.Add;
            Messenger.AddListener<string>(DgMsgID.UI_Init, onInit);
            try
            {
                Session.Register(system, typeof(UGUI_playerInfo_Setting_mainCtrl), typeof(UGUI_playerInfo_Setting_mainPanel), "RUP_playerInfoSettingmain", eUIImpower.immediately);

                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_playerInfo_Setting_mainCtrl", new object[] { playerInfo_setting.setting_none });
                Assert.Contains("UGUI_playerInfo_Setting_headFrameCtrl", opened);
            }
            finally
            {
                Messenger.RemoveListener<string>(DgMsgID.UI_Init, onInit);
                system.Finalized();
            }
        }

        private static void Frame(UISystem system)
        {
            UnityEngine.FrameLoop.RunFrame();
            system.Update();
        }

        // A message sent by its int value meets the listener added by its enum id, a broadcast
        // of another signature doesn't, and RemoveListener stops the listener.
        [Fact]
        public void MessengerMeetsByIdAndSignatureUntilRemoved()
        {
            int total = 0;
            Callback<int> onValue = v => total += v;
            Messenger.AddListener<int>(DgMsgID.DgMsgID_BattlePassInfoRefresh, onValue);
            Messenger.Broadcast<int>((int)DgMsgID.DgMsgID_BattlePassInfoRefresh, 2);
            Messenger.Broadcast<string>(DgMsgID.DgMsgID_BattlePassInfoRefresh, "3");
            Messenger.RemoveListener<int>(DgMsgID.DgMsgID_BattlePassInfoRefresh, onValue);
            Messenger.Broadcast<int>(DgMsgID.DgMsgID_BattlePassInfoRefresh, 5);
            Assert.Equal(2, total);
        }
    }
}
