/*
 * Subscribes the UI system to long lists of message ids from several enum types. Each list is
 * bound to show, hide or unload, and its messages are routed to ShowByMsg, HideByMsg and
 * UnloadByMsg, which look the controller up by name. Each id is registered under every argument
 * shape it may come with, and every subscription pushes a matching removal onto
 * m_listRemoveListener. Two messenger hooks catch what no listener took: a controller name sent as
 * its own message, and a show id sent with other argument types.
 */
using System;
using Global;

namespace JalreRia
{
    /// <summary>
    /// The messages that open and close screens by controller name. Each is handled as the UI
    /// layer handles Show and Hide: the history is kept and the controller shows or hides its view.
    /// </summary>
    public partial class UISystem
    {
        // Messages that ask for a screen by its controller name, with or without an argument.
        private static readonly Enum[] s_arrShowMsg =
        {
            BgCommonMessageID.UGUICTRL_PROMPT_TIP, BgCommonMessageID.UGUICTRL_SHOW, DgMsgID.ADD_CONTROLLER,
            DgMsgID.E_Open_A_Window, DgMsgID.E_Jump_To_Window, DgMsgID.MESSAGE_UGUI_SYSTEM_UPDATECTRL,
            DgMsgID.ADD_TIPS, DgMsgID.API_NoticeToast, DgMsgID.OnCommonGMPay_UIOpen, DgMsgID.DgMsgID_Show,
            DgMsgID.dg_Msg_Ctrl_ShowCtrl, DgMsgID.STS_ui_command, DgMsgID.UGUI_Recruit_showCtrl,
            DgMsgID.BC_UIMSGTYPE_G2U_CTRLSHOW_cs, DgMsgID.BROADCAST_UI_EVENT, DgMsgID.BackPack_OpenItemTooltip,
            DgMsgID.BagCtrl,
            DgMsgID.CALLBACK_VIEW, DgMsgID.CM208, DgMsgID.CREATE_SYSTEMUI, DgMsgID.CTRL_SHOW,
            DgMsgID.C_UGUICtrlOpen, DgMsgID.C_UGUICtrlShow, DgMsgID.C_UGUICtrlShowRefresh, DgMsgID.DgMsgIDBroadcastOpenPannel,
            DgMsgID.ClickPageBtn, DgMsgID.CreateNotificationShow, DgMsgID.DAMSG_TO_VIEW,
            DgMsgID.DGMSGID_OPENUI, DgMsgID.DGMSGID_UGUI_ELEMENT_ACTIVECTRL,
            DgMsgID.DGMSGID_UGUI_ELEMENT_OPENCTRL, DgMsgID.DGMSGID_UGUI_INIT, DgMsgID.DG_MSG_UISYS_OPEN,
            DgMsgID.DG_MSG_VIEW_HINT, DgMsgID.DG_MSG_VIEW_SHOWDB, DgMsgID.DG_MSG_VIEW_SHOWUI,
            DgMsgID.DG_MSG_WIN_OPEN, DgMsgID.DG_MSG_WIN_PUSH, DgMsgID.DG_MSG_WIN_SHOW,
            DgMsgID.DG_OPEN_VIEW_NOTIFY, DgMsgID.DG_SHOWMSG, DgMsgID.DG_SHOW_SERVER_ERR_MSG,
            DgMsgID.DG_SHOW_TIPS_DIALOG, DgMsgID.DG_ShowClientTip, DgMsgID.DIALOG, DgMsgID.DIALOG_SHOW_UI,
            DgMsgID.DM_ID_COM_BATTLE_VIDEO_OPEN, DgMsgID.DM_ID_LOBBY_ERRORCODE_OTHERCMD,
            DgMsgID.DgMsgID_LockResId_Show, DgMsgID.DialogRefresh, DgMsgID.DgMsgID_OpenUGUI, DgMsgID.DgMsgID_OpenUGUIWithParam, DgMsgID.DgMsgID_Open_Dialog,
            DgMsgID.DgMsgID_Open_Panel, DgMsgID.DgMsgID_Open_Panel_Param, DgMsgID.DgMsgID_PromptMessage,
            DgMsgID.DgMsgID_ShowDialog, DgMsgID.DgMsgID_UGUI_ShowView, DgMsgID.DgMsgID_UIModuleOpen, DgMsgID.DgMsgID_showprompttips,
            DgMsgID.DgMsg_PreFocus, DgMsgID.DgUI_Show, DgMsgID.DgUI_ShowWithArg,
            DgMsgID.EM_ShowInterface, DgMsgID.EOL_DG_CTRL_DIALOG, DgMsgID.EVENT_CHANGE_STATE,
            DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_SHOW, DgMsgID.GeneralPreviewPanelShow, DgMsgID.Goto,
            DgMsgID.IDMSG_UITIPS, DgMsgID.JUMP_UI, DgMsgID.JumpToPage, DgMsgID.ListenToUIEvent,
            DgMsgID.MSGID_OPEN_UI, DgMsgID.MSG_Bag_BagDialog, DgMsgID.MSG_CREATE_UI,
            DgMsgID.MSG_FiveEleTrail_Show, DgMsgID.MSG_OPEN, DgMsgID.MSG_OPEN_STORE,
            DgMsgID.MSG_OPEN_UGUI_PAGE, DgMsgID.MSG_OPEN_UIVIEW, DgMsgID.MSG_PROMPT,
            DgMsgID.MSG_PUSH_UGUI_PAGE, DgMsgID.MSG_PUSH_UGUI_PAGE_WITH_ARG,
            DgMsgID.MSG_SHOP_UI_APPLY_0_TO_1, DgMsgID.MSG_SHOW, DgMsgID.MSG_SHOW_COMMON_TIP, DgMsgID.MSG_SHOW_DIALOG,
            DgMsgID.MSG_SHOW_TIPS, DgMsgID.MSG_SHOW_WARN, DgMsgID.MSG_SWITCH_UIVIEW, DgMsgID.MSG_UGUIOPEN,
            DgMsgID.MSG_UGUI_SHOW, DgMsgID.MSG_UGUI_SHOW_PARAM, DgMsgID.MSG_UI_Enable,
            DgMsgID.MSG_UI_ON_OPEN, DgMsgID.MSG_UI_OpenWindow, DgMsgID.MSG_UI_SHOW,
            DgMsgID.MSG_UI_SHOW_PARAM, DgMsgID.MsgActiveWin, DgMsgID.MsgIDSwitchSecondSpUI,
            DgMsgID.MsgIDSwitchSecondSubUI, DgMsgID.MsgIDSwitchSubUI, DgMsgID.MsgID_UI_Show,
            DgMsgID.MsgShowTipsPanel, DgMsgID.MsgTipByKey, DgMsgID.Msg_CreateUI, DgMsgID.Msg_UICtrlMsg,
            DgMsgID.NEW_CORE_GAME_MSG, DgMsgID.NotifyLogic_requestDynamic,
            DgMsgID.NotifyLogic_requestDynamicParam, DgMsgID.NotifyLogic_requestStatic, DgMsgID.NotifyTipsUI,
            DgMsgID.ON_REQ_UI_OPEN, DgMsgID.ON_SHOW_NORMAL_TIPS, DgMsgID.OPEN, DgMsgID.OPENUIWITHARG_UGUI,
            DgMsgID.OPEN_COMMONUI, DgMsgID.OPEN_CORE_GAME_MSG, DgMsgID.OPEN_UI, DgMsgID.OPEN_UICTRLER,
            DgMsgID.OPEN_UIWINDOW, DgMsgID.OPEN_UI_ARG, DgMsgID.OPEN_VIEW, DgMsgID.Open,
            DgMsgID.OpenAndShowUIPanel, DgMsgID.OpenDgUIForm, DgMsgID.OpenDialog, DgMsgID.OpenDialogBox,
            DgMsgID.OpenDlg, DgMsgID.OpenPage, DgMsgID.OpenUI, DgMsgID.OpenUIBase, DgMsgID.OpenUIWithParam,
            DgMsgID.OpenWindow, DgMsgID.Open_UIWindow, DgMsgID.PLAYER_INFO_CONTROLLER_OPEN,
            DgMsgID.PROMPT_INPUT, DgMsgID.PopTips, DgMsgID.Popup_UI, DgMsgID.QueueMessage, DgMsgID.REFRESH_RESONANCE_GUIDE,
            DgMsgID.REQ_OPEN_UI, DgMsgID.SHOW, DgMsgID.SHOW_CONTROLLER, DgMsgID.SHOW_DIALOG, DgMsgID.SHOW_HINT,
            DgMsgID.SHOW_MESSAGE_BOX, DgMsgID.SHOW_PANEL, DgMsgID.SHOW_PROMPT, DgMsgID.SHOW_PROMPT_TIPS,
            DgMsgID.SHOW_PROMPT_WINDOW, DgMsgID.SHOW_SYSTEM, DgMsgID.SHOW_TIP, DgMsgID.SHOW_TIPS,
            DgMsgID.SHOW_UI, DgMsgID.SHOW_VIEW, DgMsgID.SHOW_VIEW_DELAY,
            DgMsgID.SHOW_WIDGET, DgMsgID.SHOW_WND_VIEW, DgMsgID.SS_WANT_OPEN_UICTRL, DgMsgID.SWITCH_UIWINDOW, DgMsgID.SceneUpdata,
            DgMsgID.SYSTEM_OPEN_PANEL, DgMsgID.Show, DgMsgID.ShowDialog, DgMsgID.ShowLevelName,
            DgMsgID.ShowMessageTips, DgMsgID.ShowPrompt, DgMsgID.ShowProntTip, DgMsgID.ShowTips,
            DgMsgID.ShowTipsNotify, DgMsgID.ShowTipsUI, DgMsgID.ShowUIByString, DgMsgID.ShowUIEvent,
            DgMsgID.ShowUIAndHideOther, DgMsgID.ShowUIWithParam, DgMsgID.ShowUI_BySwitchUIPath, DgMsgID.ShowUI_Ctrl, DgMsgID.ShowWnd,
            DgMsgID.ShowWndWithArg, DgMsgID.Show_BasePrompt, DgMsgID.Show_UI, DgMsgID.SwitchUI,
            DgMsgID.SwitchUIOther, DgMsgID.TDM_OPEN_COMMON_TIPSDIALOG_JAVA, DgMsgID.TIP,
            DgMsgID.TO_CONTROLER, DgMsgID.TSports_TechDesc_TipsCtrl, DgMsgID.UDebugCommand,
            DgMsgID.UGUIAddCtrl, DgMsgID.UGUIAddOrRemoveCtrl, DgMsgID.UGUIDLG_SWITCH, DgMsgID.UGUIPromptTip,
            DgMsgID.UGUIShow, DgMsgID.UGUIShowWithHistory, DgMsgID.WINDOW_OPEN, DgMsgID.UGUI_CreateFloatTips,
            DgMsgID.UGUI_ENTER_COLLECTION_TIE_MSG, DgMsgID.UGUI_Message_UI, DgMsgID.UGUI_OPEN_BAG,
            DgMsgID.UGUI_OPEN_DEMONSPIRIT_DECOMPOSITION, DgMsgID.UGUI_OPEN_ITEM_HINT, DgMsgID.UGUI_OpenPanel, DgMsgID.UGUI_PANEL_CHANGE,
            DgMsgID.MSG_OpenDialog, // the demon spirit's refine result and its prompts
            DgMsgID.UGUI_PROMPT_TIP_MSG, DgMsgID.UGUI_Prompt_Tips, DgMsgID.UGUI_Ranking,
            DgMsgID.UGUI_TIPS_MSG, DgMsgID.UGUI_Tips, DgMsgID.UGUI_UI_MENU_SHOW, DgMsgID.UIBROAD,
            DgMsgID.UIForm_ShowReq, DgMsgID.UIMsg, DgMsgID.UIMsg_PushForm, DgMsgID.UIMsg_PushTopForm,
            DgMsgID.UIMsg_Single, DgMsgID.UIOpen, DgMsgID.UISceneShow,
            DgMsgID.UIVIEW_OPEN, DgMsgID.UIVIEW_OPEN_PARAM, DgMsgID.UIVIEW_SHOW, DgMsgID.UI_AddDialog,
            DgMsgID.UI_COMMON_PROMPTWORD_SHOW, DgMsgID.UI_Init, DgMsgID.UI_LIST_ADD, DgMsgID.UI_MAINUI_MALL,
            DgMsgID.UI_OPEN, DgMsgID.UI_OPEN_2, DgMsgID.UI_OPEN_BY_CTRL, DgMsgID.UI_OPEN_GAME_OBJ_UI,
            DgMsgID.UI_OPEN_UI, DgMsgID.UI_OPEN_WITH_PARAM, DgMsgID.UI_OPEN_WITH_PARAMS, DgMsgID.UI_OpenUI,
            DgMsgID.UI_Open_Page, DgMsgID.UI_Open_Page_Immediately, DgMsgID.UI_SCENE_CHANGE, DgMsgID.UI_SEND,
            DgMsgID.UI_SHOW, DgMsgID.UI_SHOW_BATTLE_END, DgMsgID.UI_SHOW_PANEL, DgMsgID.UI_Show,
            DgMsgID.UI_VIEW_NAVIGATION, DgMsgID.USER_GUID, DgMsgID.UiOpenPanel, DgMsgID.UiOpenPanelWithArgs,
            DgMsgID.WndShow, DgMsgID.WndSwitch_Open, DgMsgID._DIALOG, DgMsgID._DIALOG_OPEN,
            DgMsgID._DIALOG_SYSTEM, DgMsgID._OpenPromptCtrl, DgMsgID.__ShowUIPanel, DgMsgID.eLocal_OpenForm,
            DgMsgID.eLocal_OpenFormWithParam, DgMsgID.eOpenDialog, DgMsgID.eUI_OpenUICtrl,
            DgMsgID.eUI_OpenUINewStoryChapterCtrl, DgMsgID.eUI_OpenUIPromptCtrl, DgMsgID.kMsgID_UGUI,
            DgMsgID.kUIOpen, DgMsgID.msgId_OpenUI, DgMsgID.msgId_OpenUI_SceneUI, DgMsgID.msgId_ShowTips,
            DgMsgID.regist, DgMsgID.show_ui, DgMsgID.uguiParam, DgMsgID.ui_Show_UGUIWindow,
            GameEvent.TOAPP_UI, MessengerEvent.ShowTips, MessengerEvent.ShowUI,
            MessengerIDDefine.TipsDialogViewRecv, MessengerIDDefine.bagDialogRecv,
            MessengerIDDefine.promptTipsViewRecv, MessengerIDDefine.propsPurViewRecv,
            MessengerIDDefine.quickPassViewRecv, ProtoMsgID.IDUI_DialogShow, ProtoMsgID.IDUI_HelpShow,
            ProtoMsgID.IDUI_PromptShow, ProtoMsgID.IDUI_TowerRewardsPreShow, ProtoMsgID.IDUI_WordHintShow,
            UIMsgID.eOpenDialogCommon,
            // the settings screen sends its prompt, dialog and notice board under the platform's ids
            (DgMsgID)GMsgID.ShowUIInfo, (DgMsgID)GMsgID.RequestOpenUI
        };

        // Messages that close a screen by its controller name.
        private static readonly Enum[] s_arrHideMsg =
        {
            BgCommonMessageID.UGUICTRL_HIDETHIS, DgMsgID.BACK, DgMsgID.BackPage, DgMsgID.BackPrevUICtrl,
            DgMsgID.E_Close_A_Window, DgMsgID.MESSAGE_UGUI_SYSTEM_SELFUIHIDE, DgMsgID.BAZAR_BULING, DgMsgID.CM211,
            DgMsgID.OnUIClose, DgMsgID.HIDE,
            DgMsgID.CLOSEBOXANDCALLBACK, DgMsgID.CLOSEUI_UGUI, DgMsgID.CLOSE_COMMONUI,
            DgMsgID.CLOSE_CONTROLLER, DgMsgID.CLOSE_FULLUI, DgMsgID.CLOSE_UI, DgMsgID.CLOSE_UICTRLER,
            DgMsgID.CLOSE_VIEW, DgMsgID.CLOSE_WND_VIEW, DgMsgID.CTRL_CLOSE, DgMsgID.C_UGUICtrlHide,
            DgMsgID.CloseCtrl, DgMsgID.CloseCurUI, DgMsgID.CloseDlg, DgMsgID.ClosePage, DgMsgID.CloseUI,
            DgMsgID.CloseUIBase, DgMsgID.CloseUIPanel, DgMsgID.CloseWindow, DgMsgID.CloseWnd,
            DgMsgID.Close_UI, DgMsgID.Close_UIWindow, DgMsgID.DAMSG_EXIT_VIEW, DgMsgID.DGMSGID_BACKUI,
            DgMsgID.DGMSGID_CLOSEUI, DgMsgID.DGMSGID_UGUI_EXIT, DgMsgID.DG_MSG_UISYS_CLOSE,
            DgMsgID.DG_MSG_WIN_HIDE, DgMsgID.DG_MSG_WIN_POP, DgMsgID.DG_PopupPanel_CloseWindow,
            DgMsgID.DM_ID_COM_BATTLE_VIDEO_CLOSE, DgMsgID.DM_ID_LOBBY_BATTLE_BATTLESPECTATORE_CLOSE,
            DgMsgID.DgMsgID_BackUGUI, DgMsgID.DgMsgID_CloseUGUI, DgMsgID.DgMsgID_CloseWnd,
            DgMsgID.DgMsgID_Close_Panel, DgMsgID.DgMsgID_Hide, DgMsgID.DgMsgID_SubUIBackToMain,
            DgMsgID.DgMsgID_UGUI_OnCloseView, DgMsgID.DgUI_Close, DgMsgID.DgUI_Hide, DgMsgID.EM_UIviewBack,
            DgMsgID.GLOBAL_PLATFORM_LOGIN_RECONNECT_HIDE, DgMsgID.GUI_BACK_TIP, DgMsgID.HIDE_HINT,
            DgMsgID.HIDE_DIALOG, DgMsgID.HIDE_PANEL, DgMsgID.HIDE_UI, DgMsgID.HIDE_VIEW, DgMsgID.Hide, DgMsgID.HideUIEvent,
            DgMsgID.HideUIPanel, DgMsgID.HideView, DgMsgID.Hide_UI, DgMsgID.MSG_CLOSE_UGUI_PAGE,
            DgMsgID.MSG_CLOSE_UI, DgMsgID.MSG_CLOSE_UIVIEW, DgMsgID.MSG_CloseFiveEleTalianView,
            DgMsgID.MSG_HIDE, DgMsgID.MSG_HIDE_UI, DgMsgID.MSG_UGUI_CONTROLLER_CLOSE,
            DgMsgID.MSG_CloseDialog, DgMsgID.DgMsgID_UIModuleClose,
            // the player info's team detail sends it from its back button
            DgMsgID.SHOW_UGUI_OR_UGUI,
            DgMsgID.MSG_UGUI_CONTROLLER_HIDE, DgMsgID.MSG_UI_CLOSE, DgMsgID.MSG_UI_Disable,
            DgMsgID.MSG_UI_HIDE, DgMsgID.MSG_UI_ON_CLOSE, DgMsgID.MsgHideTipsPanel,
            DgMsgID.MsgIDCloseSecondSubUI, DgMsgID.MsgIDCloseSubUI, DgMsgID.Notice_Close,
            DgMsgID.NotifyLogic_hide, DgMsgID.PLAYER_INFO_CONTROLLER_CLOSE, DgMsgID.Return,
            DgMsgID.RewardBtnClose, DgMsgID.STC_close_widget, DgMsgID.UGUIHide, DgMsgID.UGUIRemoveCtrl,
            DgMsgID.UGUI_AutoHide, DgMsgID.UGUI_HIDE_COLLECTION_BUDDY_MEM_VIEW,
            DgMsgID.UGUI_HIDE_COLLECTION_BUDDY_STARUP_VIEW, DgMsgID.UGUI_RecruitCtrl_Close,
            DgMsgID.UGUI_guildbattle_hideBossInfoView, DgMsgID.UIClose, DgMsgID.UIForm_HideReq,
            DgMsgID.UIPanelDisappear, DgMsgID.UIVIEW_CLOSE, DgMsgID.UI_BACK, DgMsgID.UI_CLOSE,
            DgMsgID.UI_CONTROLLER_CLOSE, DgMsgID.UI_CloseUI, DgMsgID.UI_Close_Page_Immediately,
            DgMsgID.UI_HIDE, DgMsgID.UI_HIDE_PANEL, DgMsgID.UI_Hide, DgMsgID.UI_RemoveDialog,
            DgMsgID.UI_VIEW_BACK, DgMsgID.UI_WINDOW_CLOSE, DgMsgID.WINDOW_CLOSE, DgMsgID.WndHide, DgMsgID.WndSwitch_Close,
            DgMsgID._CloseUiCtrl2, DgMsgID._DIALOG_CLOSE, DgMsgID.__HideUIPanel, DgMsgID.cancell,
            DgMsgID.eCloseDialog, DgMsgID.eDispatchUIPanelHide, DgMsgID.eLocal_CloseForMgr,
            DgMsgID.eLocal_CloseForm, DgMsgID.hide_ui, DgMsgID.msgId_CloseUI, DgMsgID.msgId_CloseUI_SceneUI,
            DgMsgID.uguiDisable, DgMsgID.ui_CloseDialogUi, MessengerEvent.HideUI,
            ProtoMsgID.IDUIMSG_TowerClose, ProtoMsgID.IDUI_TowerRewardsPreClose, UIMsgID.ePopUI,
            DgMsgID.MSG_CHECK_CAN_BACK_WAITING
        };

        // Messages that close a screen and unload its view.
        private static readonly Enum[] s_arrUnloadMsg =
        {
            DgMsgID.MESSAGE_UGUI_SYSTEM_UNLOAD,
            DgMsgID.DESTROY_UI, DgMsgID.DestroyUI, DgMsgID.DialogDestroy, DgMsgID.MSG_UGUI_DESTORYWINDOW,
            DgMsgID.Msg_DestroyUI, DgMsgID.UGUI_Destory, DgMsgID.UIMSG_UIDESTROY, DgMsgID.UIVIEW_DESTORY,
            DgMsgID.UIVIEW_DESTROY, DgMsgID.UI_DeInit, DgMsgID.UNLOAD_VIEW
        };

        // The layer's own open and close messages carry the name only; sent with an argument
        // as well, they are handled here.
        private static readonly Enum[] s_arrShowMsgWithArg = { DgMsgID.ShowUI };
        private static readonly Enum[] s_arrHideMsgWithArg = { DgMsgID.HideUI };

        /// <summary>
        /// Registers in a fixed order: the with-argument lists, then the show, hide and unload
        /// lists, then the two unheard hooks. The set of show ids is filled before OnUnheardId is
        /// set, so the hook never sees it empty.
        /// </summary>
        private void AddUIMessages()
        {
            // ShowUI with a name and an argument goes straight to ShowByMsg; HideUI with both goes
            // to OnHideMsg, which drops the argument.
            foreach (Enum id in s_arrShowMsgWithArg)
                AddUIListener<string, object>(id, ShowByMsg);
            foreach (Enum id in s_arrHideMsgWithArg)
                AddUIListener<string, object>(id, OnHideMsg);
            // Each show id gets three listeners, one per argument shape: the name alone, the name
            // plus one object, and the name plus an object[].
            foreach (Enum id in s_arrShowMsg)
            {
                AddUIListener<string>(id, OnShowMsg);
                // ShowByMsg takes object, so it also fits the object[] listener below: the array
                // arrives whole as the argument.
                AddUIListener<string, object>(id, ShowByMsg);
                // an argument array given as such (Broadcast infers object[]) reaches the same show
                AddUIListener<string, object[]>(id, ShowByMsg);
            }
            // Hide ids take the name alone or the name plus an argument; the argument is dropped,
            // and both reach HideByMsg.
            foreach (Enum id in s_arrHideMsg)
            {
                AddUIListener<string>(id, HideByMsg);
                AddUIListener<string, object>(id, OnHideMsg);
            }
            // Unload ids follow the same two shapes and end in UnloadByMsg.
            foreach (Enum id in s_arrUnloadMsg)
            {
                AddUIListener<string>(id, UnloadByMsg);
                AddUIListener<string, object>(id, OnUnloadMsg);
            }
            // The messenger holds one handler per hook, so this replaces whatever was set before,
            // and teardown sets it to null.
            Global.Messenger.OnUnheard = OnUnheardMsg;
            m_listRemoveListener.Add(() => Global.Messenger.OnUnheard = null);
            // Convert.ToInt64 keeps only each id's number, so the set matches by number whatever
            // enum type an id came from; OnUnheardIdMsg is its only reader.
            foreach (Enum id in s_arrShowMsg)
                m_setShowMsgId.Add(Convert.ToInt64(id));
            // OnUnheardIdMsg expects the id as a number and the message's arguments as one array,
            // with the name first.
            Global.Messenger.OnUnheardId = OnUnheardIdMsg;
            m_listRemoveListener.Add(() => Global.Messenger.OnUnheardId = null);
        }

        private readonly System.Collections.Generic.HashSet<long> m_setShowMsgId = new System.Collections.Generic.HashSet<long>();

        // A show message naming a screen, sent with arguments typed otherwise than the listeners
        // above take (a dialog's text, price and action; a prompt's error code), opens that screen
        // with them: one argument as itself, more as object[] in order.
        private void OnUnheardIdMsg(long id, object[] args)
        {
            // The first argument must be the controller name; a non-string, an id outside the show
            // lists or a name with no controller ends the call with nothing shown.
            string strName = args[0] as string;
            if (strName == null || !m_setShowMsgId.Contains(id) || !HasUIController(strName))
                return;
            // For example, args {"UIMailCtrl", text, price, action} give a rest of three, passed
            // as an object[]; {"UIMailCtrl", code} passes code itself; {"UIMailCtrl"} alone passes
            // an empty object[], not null.
            object[] rest = new object[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            ShowByMsg(strName, rest.Length == 1 ? rest[0] : rest);
        }

        // A controller's name sent as a message of its own, that nothing else hears, opens that
        // screen with what the message carries.
        private void OnUnheardMsg(string strName, object arg)
        {
            // A name with no controller is dropped without a warning; only names HasUIController
            // knows reach ShowByMsg.
            if (HasUIController(strName))
                ShowByMsg(strName, arg);
        }

        /// <summary>
        /// The removal closure captures the same id and delegate; delegates compare by target and
        /// method, so RemoveListener finds the one added here.
        /// </summary>
        private void AddUIListener<T, U>(Enum eventType, Callback<T, U> handler)
        {
            Global.Messenger.AddListener<T, U>(eventType, handler);
            // m_listRemoveListener collects these removals in the order of adding; running them
            // undoes every subscription made in AddUIMessages, the two hooks included.
            m_listRemoveListener.Add(() => Global.Messenger.RemoveListener<T, U>(eventType, handler));
        }

        private void OnShowMsg(string strCtrl)
        {
            // Name-only show messages open the screen with a null argument.
            ShowByMsg(strCtrl, null);
        }

        /// <summary>
        /// An unknown name logs a warning and returns before the history is touched.
        /// </summary>
        private void ShowByMsg(string strCtrl, object arg)
        {
            UIController ctrl = GetUIControllerById(strCtrl);
            if (ctrl == null)
            {
                UnityEngine.Debug.LogWarning("UISystem: no screen " + strCtrl);
                return;
            }
            // The flag is set and the open is recorded in UIHistory, with the controller's
            // impower, before the controller's Show runs.
            ctrl.bEffect = true;
            UIHistory.Show(strCtrl, arg, ctrl.impower);
            // Show receives the argument as sent: null for name-only messages, otherwise the
            // object or the whole object[].
            ctrl.Show(arg);
        }

        private void OnHideMsg(string strCtrl, object arg)
        {
            // The argument is ignored; hiding needs only the name.
            HideByMsg(strCtrl);
        }

        private void HideByMsg(string strCtrl)
        {
            // RemoveStrKey and UIHistory.Hide run even when no controller has that name; only the
            // controller's Hide depends on finding it.
            UIController ctrl = GetUIControllerById(strCtrl);
            UIHistory.RemoveStrKey(strCtrl);
            if (ctrl != null)
                ctrl.Hide();
            UIHistory.Hide(strCtrl);
        }

        private void OnUnloadMsg(string strCtrl, object arg)
        {
            // The argument is dropped, as in OnHideMsg.
            UnloadByMsg(strCtrl);
        }

        private void UnloadByMsg(string strCtrl)
        {
            // Unloading first goes through the full hide, history steps included, and only then
            // calls FinalViewer, which is skipped when no controller exists.
            HideByMsg(strCtrl);
            UIController ctrl = GetUIControllerById(strCtrl);
            if (ctrl != null)
                ctrl.FinalViewer();
        }
    }
}
