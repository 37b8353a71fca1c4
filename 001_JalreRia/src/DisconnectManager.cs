/*
 * Turns network-failure messages into a tips dialog, then routes the player's button press to a
 * reconnect, a logout or a return from battle to the social server. Initialized subscribes seven
 * message handlers, and Finalized removes the same seven. Each handler records a ReConType through
 * SetReConnectState, which opens the matching dialog and wires its buttons. The button callbacks
 * later read the stored type. A battle disconnect pauses the world, and every button callback
 * resumes it if it is still paused.
 */
using GameData;
using GameModel;
using UnityEngine;

namespace JalreRia
{
    public class DisconnectManager : Manager
    {
        //=====================单例=======================
        static private DisconnectManager m_tSingleton = null;

        /// <summary>
        /// Holds the type last passed to SetReConnectState; OnBtnOK branches on it. A second
        /// failure that arrives before the button is pressed overwrites it.
        /// </summary>
        private ReConType m_curType;

        /// <summary>
        /// Replaces any existing instance with a new one; Finalized is not called on the old
        /// instance here.
        /// </summary>
        static public DisconnectManager CreateInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
            m_tSingleton = new DisconnectManager();

            return m_tSingleton;
        }

        static public DisconnectManager Instance()
        {
            return m_tSingleton;
        }

        /// <summary>
        /// Only clears the static reference; message listeners are removed by Finalized, not here.
        /// </summary>
        static public void ReleaseInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
        }

        //=====================接口=======================
        public override bool Initialized()
        {
            // Each AddListener here has a matching RemoveListener in Finalized, so a handler added
            // or dropped must be changed in both places.
            Global.Messenger.AddListener(DgMsgID.DG_SocialReConnectFail, OnSocialReConnectFail);
            //战斗重连失败
            Global.Messenger.AddListener(DgMsgID.DG_BattleReConnectFail, OnBattleReConnectFail);
            //被踢下线
            Global.Messenger.AddListener(DgMsgID.DG_KickPlayer, OnKickPlayer);
            //服务器断开
            Global.Messenger.AddListener(DgMsgID.DG_DisconnectFromServer, OnDisconnectByServer);
            //被踢账号有登录
            Global.Messenger.AddListener(DgMsgID.DG_AccountSignInFromOtherDevice, OnAccountHasSignIn);
            //服务器锁步超时
            Global.Messenger.AddListener(DgMsgID.DG_DisconnectFromLockstepServer, OnDisconnectByLockstepServer);
            //关卡服关卡不存在
            Global.Messenger.AddListener(DgMsgID.DG_ServerErrorCopyNotFind, OnServerErrorCopyNotFind);
            return true;
        }
        public override void Update()
        {
        }
        public override void LateUpdate()
        {
        }
        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.DG_SocialReConnectFail, OnSocialReConnectFail);
            Global.Messenger.RemoveListener(DgMsgID.DG_BattleReConnectFail, OnBattleReConnectFail);
            Global.Messenger.RemoveListener(DgMsgID.DG_KickPlayer, OnKickPlayer);
            Global.Messenger.RemoveListener(DgMsgID.DG_DisconnectFromServer, OnDisconnectByServer);
            Global.Messenger.RemoveListener(DgMsgID.DG_AccountSignInFromOtherDevice, OnAccountHasSignIn);
            Global.Messenger.RemoveListener(DgMsgID.DG_DisconnectFromLockstepServer, OnDisconnectByLockstepServer);
            Global.Messenger.RemoveListener(DgMsgID.DG_ServerErrorCopyNotFind, OnServerErrorCopyNotFind);
        }
        /// <summary>
        /// 断网后点击按钮的回调
        /// </summary>
        public void OnBtnOK()
        {
            // Social failures retry the social connection, and server close or a sign-in elsewhere
            // logs out. Every other type (kick, lockstep error, timeout, missing copy) returns to
            // the social server, exits the battle state and raises bIsNeedReqBattleAddr.
            if (m_curType == ReConType.RCT_Social)
            {
                //尝试重连
                Global.Messenger.Broadcast(DgMsgID.DG_ConnectSocialServer);
            }
            else if (m_curType == ReConType.RCT_ServerClose || m_curType == ReConType.RCT_AccountHasSignIn)
            {
                Global.Messenger.Broadcast(DgMsgID.LogoutGame);
                CopyEntryCtrl.bEnterBattle = false;
            }
            else
            {
                Global.Messenger.Broadcast(DgMsgID.DG_HidePreChooseScreen);
                Global.Messenger.Broadcast(DgMsgID.DG_ReturnToSocialServer);
                Global.Messenger.Broadcast(DgMsgID.DG_ExitBattleGameState);
                CopyEntryCtrl.bIsNeedReqBattleAddr = true;
                CopyEntryCtrl.bEnterBattle = false;
            }

            // PauseGame is only called for RCT_Battle in SetReConnectState; this check undoes it
            // whichever button closes the dialog.
            if (WorldManager.Instance().IsPauseGame())
            {
                WorldManager.Instance().ResumeGame();
            }
            
        }
        /// <summary>
        /// Cancel button of the battle dialog: logs out instead of reconnecting and clears
        /// bEnterBattle, the same as the logout branch of OnBtnOK.
        /// </summary>
        public void OnBtnCancel()
        {
            Global.Messenger.Broadcast(DgMsgID.LogoutGame);
            CopyEntryCtrl.bEnterBattle = false;

            if (WorldManager.Instance().IsPauseGame())
            {
                WorldManager.Instance().ResumeGame();
            }
        }
        /// <summary>
        /// OK button of the battle dialog: it broadcasts the social-server connect message and does
        /// not read m_curType.
        /// </summary>
        public void OnBtnReconnect()
        {
                Global.Messenger.Broadcast(DgMsgID.DG_ConnectSocialServer);

                if (WorldManager.Instance().IsPauseGame())
                {
                    WorldManager.Instance().ResumeGame();
                }
        }
        /// <summary>
        /// Stores the type first so the button callbacks can see it, then requests the common tips
        /// dialog with a prompt text and OK and cancel callbacks. A null cancel callback is passed
        /// for the social, timeout, missing-copy and sign-in cases. A type with no case still
        /// stores m_curType and runs the closing broadcasts, but no dialog is opened.
        /// </summary>
        private void SetReConnectState(ReConType type)
        {
            m_curType = type;
            switch (type)
            {
                case ReConType.RCT_Social:
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(PromptData.GetPrompt("DisconnectForLongTime"), OnBtnOK, null) });
                    break;
                case ReConType.RCT_Battle:
                    WorldManager.Instance().PauseGame();//战斗中断网，暂停游戏；
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(PromptData.GetPrompt("Reconnect"), OnBtnReconnect, OnBtnCancel) });
                    break;
                case ReConType.RCT_KickPlayer:
                case ReConType.RCT_LockstepServerError:
                    // Kick and lockstep errors share one prompt and send both buttons to OnBtnOK,
                    // which takes its return-from-battle branch for these types.
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(PromptData.GetPrompt("ServerKickPlayer"), OnBtnOK, OnBtnOK) });
                    break;
                case ReConType.RCT_ConnectOutTime:
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(PromptData.GetPrompt("ConnectServerOutTime"), OnBtnOK, null) });
                    break;
                case ReConType.RCT_CopyIsOver:
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(PromptData.GetPrompt("Connect_CopyIsOver"),  OnBtnOK, null) });
					break;
                case ReConType.RCT_ServerClose:
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(PromptData.GetPrompt("DisconnectFromServer"), OnBtnOK, OnBtnOK) });
                    break;

                case ReConType.RCT_AccountHasSignIn:
                    // Only this case takes its text from DataExtension.GetLanguageStr rather than
                    // PromptData.
                    Global.Messenger.Broadcast<string, object>(UIMsgID.eOpenDialogCommon, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.DT_Two_Button_Ok, new TipsDialogUIData(DataExtension.GetLanguageStr("key_error_252_describe"), OnBtnOK, null) });
                    break;
            }

            // Runs for every type after the dialog request: sends ePopUI for UICircleCtrl,
            // broadcasts eClacGloocephFrequency and sends true on DG_DotweenState.
            Global.Messenger.Broadcast(UIMsgID.ePopUI, "UICircleCtrl");
            Global.Messenger.Broadcast(UIMsgID.eClacGloocephFrequency);
            Global.Messenger.Broadcast<bool>(DgMsgID.DG_DotweenState, true);
        }

        /// <summary>
        /// Both reconnect-failure handlers also send ePopUI for UIChooseHeroCtrl after the dialog
        /// request; the other handlers only set the state.
        /// </summary>
        private void OnSocialReConnectFail()
        {
            SetReConnectState(ReConType.RCT_Social);
            Global.Messenger.Broadcast(UIMsgID.ePopUI, "UIChooseHeroCtrl");
        }
        private void OnBattleReConnectFail()
        {
            SetReConnectState(ReConType.RCT_Battle);
            Global.Messenger.Broadcast(UIMsgID.ePopUI, "UIChooseHeroCtrl");
        }

        private void OnKickPlayer()
        {
            SetReConnectState(ReConType.RCT_KickPlayer);
        }

        private void OnDisconnectByServer()
        {
            SetReConnectState(ReConType.RCT_ServerClose);
        }

        private void OnAccountHasSignIn()
        {
            SetReConnectState(ReConType.RCT_AccountHasSignIn);
        }

        private void OnDisconnectByLockstepServer()
        {
            SetReConnectState(ReConType.RCT_LockstepServerError);
        }

        private void OnServerErrorCopyNotFind()
        {
            SetReConnectState(ReConType.RCT_CopyIsOver);
        }
    }
}
