using System;
using GameData;
using Global;
using TMPro;
using Xunit;

namespace JalreRia.Tests
{
    public class UiTests
    {
        // The screen prompt (controller and view as the game writes them) registered with the UI
        // system as UILayer.Register does, opened and closed by the messages the game sends.
        [Fact]
        public void ScreenPromptOpenedByMessageShowsItsText()
        {
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                UIController ctrl = Register(system, "JalreRia.UIScreenPromptCtrl", "JalreRia.UIScreenPrompt", "RUP_Dioaluo");

                Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UIScreenPromptCtrl", "The gate opens");

                TextMeshProUGUI lab = system.RootCanvas.transform
                    .Find("immediately/RUP_Dioaluo/centerAnchor/center/lab").GetComponent<TextMeshProUGUI>();
                Assert.Equal("The gate opens", lab.text);
                Assert.True(ctrl.viewer.m_objUI.activeSelf);

                Messenger.Broadcast<string>(DgMsgID.CLOSE_CONTROLLER, "UIScreenPromptCtrl");
                Assert.False(ctrl.viewer.m_objUI.activeSelf);
            }
            finally
            {
                system.Finalized();
            }
        }

        // The steps of UILayer.Register<TCtrl, TBase>(strAssetID, pipe, true, eUIImpower.immediately).
        private static UIController Register(UISystem system, string ctrlName, string viewName, string assetId)
        {
            Type ctrlType = typeof(UISystem).Assembly.GetType(ctrlName, true);
            Type viewType = typeof(UISystem).Assembly.GetType(viewName, true);
            sAssetInfo info = sAssetInfo.zero;
            system.GetAssetInfo(assetId, ref info);
            system.AddUITypeEnvToDict(viewType, info.eEnvirUse);
            UIController ctrl = (UIController)Activator.CreateInstance(ctrlType, true);
            ctrl.impower = eUIImpower.immediately;
            ctrl.SetBaseInfo(assetId, system, true, viewType, ctrlType.Name);
            ctrl.InitCtrl();
            sUIUseInfo use;
            use.strAsset = assetId;
            use.uiCtrl = ctrl;
            use.eEnvirUse = info.eEnvirUse;
            use.bReload = info.bPreLoad;
            system.AddUIController(ctrl.strCtrl, use);
            return ctrl;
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
