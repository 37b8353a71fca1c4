using GameData;

namespace JalreRia
{
    // The start's interface half: BRIRATORGameUI and UILayer (which registers every screen) start
    // the interface, then the login screen shows.
    public partial class GameStart
    {
        /// <summary>the interface app: the UI layer, its managers and the screen messages</summary>
        private BRIRATORGameUI m_appUI;

        /// <summary>
        /// The interface's start: the interface app makes the UI layer and hands it to UIManager
        /// (with GameGuiManager, UIPoolManager and DisconnectManager), the layer registers every
        /// screen and is made ready for the game (RegisterAllUI, InitAfterMain), and the loading
        /// ends (HideDownLoadUI hides the scene's loading panel). Then the server
        /// list is asked for and the login screen shows. A login that reaches the lobby moves the
        /// world into the city, whose state shows the main screen.
        /// </summary>
        partial void StartUI(WorldManager world)
        {
            m_appUI = new BRIRATORGameUI();
            if (!m_appUI.Initialize())
                return;
            Messenger.Broadcast(DgMsgID.RegisterAllUI);
            Messenger.Broadcast(DgMsgID.InitAfterMain);
            Messenger.Broadcast(DgMsgID.HideDownLoadUI);
            Messenger.AddListener(DgMsgID.AppPlayGoToLobby, OnGoToLobby);

            WorldManager.manHttp.GetServerListByType(eServerListUrlType.NormerServer);
            Messenger.Broadcast<string>(DgMsgID.ShowUI, LOGIN_SCREEN_CTRL);
        }

        /// <summary>the controller of the login screen (asset RUP_uguiLogin)</summary>
        public const string LOGIN_SCREEN_CTRL = "UGUI_LoginCtrl";

        private void OnGoToLobby()
        {
            if (WorldManager.Instance() != null && WorldManager.Instance().IsInLogin())
                WorldManager.Instance().ProMsgToState((int)FsmDefine.EV_LOGIN_OK);
        }

        partial void UpdateUI()
        {
            if (m_appUI != null)
                m_appUI.Update();
        }

        partial void LateUpdateUI()
        {
            if (m_appUI != null)
                m_appUI.LateUpdate();
        }

        /// <summary>the end: the interface app lets go, then the layer ends its screens and their listeners</summary>
        partial void DestroyUI()
        {
            Messenger.RemoveListener(DgMsgID.AppPlayGoToLobby, OnGoToLobby);
            if (m_appUI != null)
                m_appUI.Destroy();
            m_appUI = null;
            if (UIManager.Instance() != null && UIManager.Instance().GetLayer() != null)
                UIManager.Instance().GetLayer().Finalized();
            UIManager.ReleaseInstance();
        }
    }
}
