/*
 * Sets up the game's UI layer and its supporting singleton managers, then routes Messenger
 * broadcasts to that layer so other code can show, hide and message UI controls by name without
 * holding a reference to them. Initialize must run first: it builds the layer, hands it to
 * UIManager, creates the pool and disconnect managers, registers every listener and constructs the
 * loading panel that StartGame later shows. Update and LateUpdate drive the layer and managers
 * each frame. Destroy tears the managers down and removes each listener that Initialize added.
 */
using DG.Tweening;
using DG.Tweening.Core.Enums;
using Global;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class BRIRATORGameUI : IGameApp
    {
        /// <summary>
        /// Created in Initialize and shown by StartGame. OnHideCountUI destroys it and sets it to
        /// null, and StartGame has no null check, so it must not run after that message.
        /// </summary>
        private UGUI_LoadingGame m_LoadGamePanel;
        /// <summary>
        /// Every handler checks this for null before forwarding, except OnHideCountUI, which calls
        /// GetUICtrl on it directly.
        /// </summary>
        private UILayer m_layerUI;

        public override bool Initialize()
        {
            // Set before any control or tween is built below, so every tween started afterwards
            // reports safe-mode problems at error level.
            DOTween.safeModeLogBehaviour = SafeModeLogBehaviour.Error;
            m_layerUI = new UILayer();
            // The layer is initialized before it is passed to UIManager, so UIManager only ever
            // receives a layer that is ready.
            m_layerUI.Initialize();

            // CreateInstance has to come before Instance(), because SetLayer is called on the
            // instance that this call creates.
            UIManager.CreateInstance();
            UIManager.Instance().SetLayer(m_layerUI);
            JalreRia.GameGuiManager.CreateInstance();
            // Initialized is called only when creation returns an instance, and the pool and
            // disconnect managers are handled the same way.
            if(null != UIPoolManager.CreateInstance())
            {
                UIPoolManager.Instance().Initialized();
            }
            if(null != DisconnectManager.CreateInstance())
            {
                DisconnectManager.Instance().Initialized();
            }
            // Each registration here is paired with a RemoveListener in Destroy that uses the same
            // ID, the same type arguments and the same method. Changing one without the other
            // leaves a listener behind.
            Global.Messenger.AddListener(DgMsgID.NewbieBeganTrigger, OnHideCountUI);
            Global.Messenger.AddListener<string>(DgMsgID.ShowUI, OnShowUI);
            Global.Messenger.AddListener<string>(DgMsgID.HideUI, OnHideUI);
            // The object is passed on untouched as the control's argument. In the next line the
            // bool travels as a third argument to Show.
            Global.Messenger.AddListener<string/*ctrl name*/, object>(DgMsgID.ShowUIOneParam, OnShowUIOneParam);
            Global.Messenger.AddListener<string/*ctrl name*/, object, bool/*ctrl importer*/>(DgMsgID.ShowUITwoParam, OnShowUITwoParam);
            Global.Messenger.AddListener<string>(DgMsgID.ShowNew, OnShowNew);
            Global.Messenger.AddListener<string>(DgMsgID.HideNew, OnHideNew);
            Global.Messenger.AddListener<string/*ctrl name*/>(DgMsgID.HideLateToShowUI, OnHideLateToShowUI);
            Global.Messenger.AddListener<string/*ctrl name*/, object>(DgMsgID.ShowNewOneParam, OnShowNewOneParam);
            Global.Messenger.AddListener<string/*ctrl name*/, object,bool/*ctrl importer*/>(DgMsgID.ShowNewTwoParam, OnShowNewTwoParam);

            Global.Messenger.AddListener(DgMsgID.RemoveHistoryUI, OnRemoveHistoryUI);
            Global.Messenger.AddListener<string/*ctrl name*/>(DgMsgID.HideLastUI, OnHideLastUI);
            Global.Messenger.AddListener<string/*ctrl name*/>(DgMsgID.ShowOrHide, OnShowOrHide);
            Global.Messenger.AddListener(DgMsgID.HideAllPanel, OnHideAllPanel);
            Global.Messenger.AddListener<List<string>>(DgMsgID.HideAllPanelExcept, OnHideAllPanelExcept);

            Global.Messenger.AddListener(DgMsgID.RegisterAllUI, OnRegisterAllUI);
            Global.Messenger.AddListener(DgMsgID.InitAfterMain, OnInitAfterMain);
            Global.Messenger.AddListener(DgMsgID.ShowScenarioUI, OnShowScenarioUI);
            Global.Messenger.AddListener(DgMsgID.HideScenarioUI, OnHideScenarioUI);

            Global.Messenger.AddListener<int, object[]>(DgMsgID.ProcessMsg, OnProcessMsg);
            Global.Messenger.AddListener(DgMsgID.ReTriggerGuide, OnTryReTriggerGuide);
            //多语言
            Global.Messenger.AddListener(DgMsgID.ShowSelectLauguageUI, OnShowSelectLauguageUI);
            Global.Messenger.AddListener(DgMsgID.HideSelectLauguageUI, OnHideSelectLauguageUI);
            //资源下载
            Global.Messenger.AddListener(DgMsgID.HideDownLoadUI, OnHideDownLoadUI);

            // Only constructed here, so the loading panel stays hidden until StartGame is called.
            m_LoadGamePanel = new UGUI_LoadingGame();
            return true;
        }

        /// <summary>
        /// Shows the loading panel with no argument. It depends on Initialize having created the
        /// panel first.
        /// </summary>
        public void StartGame()
        {
            m_LoadGamePanel.Show(null);
        }

        /// <summary>
        /// GameGuiManager is released through ReleaseInstance, while the pool and disconnect
        /// managers are torn down through their own Destroy methods; the disconnect manager is
        /// reached through its IMsgPipe interface. The listeners are removed after the managers are
        /// torn down.
        /// </summary>
        public override void Destroy()
        {
            if(null != JalreRia.GameGuiManager.Instance())
            {
                JalreRia.GameGuiManager.ReleaseInstance();
            }
            if(null != UIPoolManager.Instance())
            {
                UIPoolManager.Instance().Destroy();
            }
            if(null != DisconnectManager.Instance())
            {
                (DisconnectManager.Instance() as IMsgPipe).Destroy();
            }
            Global.Messenger.RemoveListener(DgMsgID.NewbieBeganTrigger, OnHideCountUI);
            Global.Messenger.RemoveListener<string>(DgMsgID.ShowUI, OnShowUI);
            Global.Messenger.RemoveListener<string>(DgMsgID.HideUI, OnHideUI);
            Global.Messenger.RemoveListener<string, object>(DgMsgID.ShowUIOneParam, OnShowUIOneParam);
            Global.Messenger.RemoveListener<string, object, bool>(DgMsgID.ShowUITwoParam, OnShowUITwoParam);
            Global.Messenger.RemoveListener<string>(DgMsgID.ShowNew, OnShowNew);
            Global.Messenger.RemoveListener<string>(DgMsgID.HideNew, OnHideNew);
            Global.Messenger.RemoveListener<string>(DgMsgID.HideLateToShowUI, OnHideLateToShowUI);
            Global.Messenger.RemoveListener<string, object>(DgMsgID.ShowNewOneParam, OnShowNewOneParam);
            Global.Messenger.RemoveListener<string, object, bool>(DgMsgID.ShowNewTwoParam, OnShowNewTwoParam);

            Global.Messenger.RemoveListener(DgMsgID.RemoveHistoryUI, OnRemoveHistoryUI);
            Global.Messenger.RemoveListener<string>(DgMsgID.HideLastUI, OnHideLastUI);
            Global.Messenger.RemoveListener<string>(DgMsgID.ShowOrHide, OnShowOrHide);
            Global.Messenger.RemoveListener(DgMsgID.HideAllPanel, OnHideAllPanel);
            Global.Messenger.RemoveListener<List<string>>(DgMsgID.HideAllPanelExcept, OnHideAllPanelExcept);

            Global.Messenger.RemoveListener(DgMsgID.RegisterAllUI, OnRegisterAllUI);
            Global.Messenger.RemoveListener(DgMsgID.InitAfterMain, OnInitAfterMain);
            Global.Messenger.RemoveListener(DgMsgID.ShowScenarioUI, OnShowScenarioUI);
            Global.Messenger.RemoveListener(DgMsgID.HideScenarioUI, OnHideScenarioUI);

            Global.Messenger.RemoveListener<int, object[]>(DgMsgID.ProcessMsg, OnProcessMsg);
            Global.Messenger.RemoveListener(DgMsgID.ReTriggerGuide, OnTryReTriggerGuide);

            Global.Messenger.RemoveListener(DgMsgID.ShowSelectLauguageUI, OnShowSelectLauguageUI);
            Global.Messenger.RemoveListener(DgMsgID.HideSelectLauguageUI, OnHideSelectLauguageUI);

            Global.Messenger.RemoveListener(DgMsgID.HideDownLoadUI, OnHideDownLoadUI);
        }

        /// <summary>
        /// Ticks the layer, the pool manager and the disconnect manager in that order every frame.
        /// The null checks skip any part that does not exist.
        /// </summary>
        public override void Update()
        {
            if(null != m_layerUI)
            {
                m_layerUI.Update();
            }
            if(null != UIPoolManager.Instance())
            {
                UIPoolManager.Instance().Update();
            }
            if(null != DisconnectManager.Instance())
            {
                DisconnectManager.Instance().Update();
            }
        }
        /// <summary>
        /// Only the layer takes part in late update. The managers are ticked in Update alone.
        /// </summary>
        public override void LateUpdate()
        {
            if(null != m_layerUI)
            {
                m_layerUI.LateUpdate();
            }
        }

        /// <summary>
        /// The newbie guide begins (the login sends NewbieBeganTrigger for a profile whose guide step
        /// is 0). The loading panel is destroyed once and the field is cleared, so a repeated message
        /// skips that part. The newbie guide is then turned on and shown if the layer has that control.
        /// </summary>
        private void OnHideCountUI()
        {
            if(null != m_LoadGamePanel)
            {
                m_LoadGamePanel.OnDestroy();
                m_LoadGamePanel = null;
            }
            // The guide flag is set even when the layer has no newbie guide control to show.
            WorldManager.Instance().GuideManager.IsShowNewBie = true;
            UGUINewbieGuideCtrl ctrl = m_layerUI.GetUICtrl<UGUINewbieGuideCtrl>();
            if (null != ctrl)
            {
                ctrl.Show(null);
            }
        }

        /// <summary>
        /// The plain Show and Hide handlers pass the control name straight to the layer and leave
        /// music alone, unlike the ShowNew and HideNew handlers below.
        /// </summary>
        private void OnShowUI(string strCtrl)
        {
            if(null != m_layerUI)
            {
                m_layerUI.Show(strCtrl, null);
            }
        }

        private void OnHideUI(string strCtrl)
        {

            if(null != m_layerUI)
            {
                m_layerUI.Hide(strCtrl);
            }
        }

        private void OnShowUIOneParam(string strCtrl, object obj)
        {
            if(null != m_layerUI)
            {
                m_layerUI.Show(strCtrl, obj);
            }
        }

        private void OnShowUITwoParam(string strCtrl, object obj, bool bImPorter)
        {
            if (null != m_layerUI)
            {
                m_layerUI.Show(strCtrl, obj, bImPorter);
            }
        }

        private void OnShowNew(string strCtrl)
        {
	        if (null != m_layerUI)
	        {
                // Each ShowNew variant broadcasts MUSIC_PLAY before it shows the control, sending
                // the ID's own int value as the payload. OnHideNew sends MUSIC_PAUSE in the same
                // way.
                Messenger.Broadcast<int>(DgMsgID.MUSIC_PLAY, (int)DgMsgID.MUSIC_PLAY);
		        m_layerUI.ShowNew(strCtrl);
	        }
        }

        /// <summary>
        /// Hands the control name to the layer's HideLaterUI.
        /// </summary>
        private void OnHideLateToShowUI(string strCtrl)
        {
            if (null != m_layerUI)
            {
                m_layerUI.HideLaterUI(strCtrl);
            }
        }

        private void OnHideNew(string strCtrl)
        {
	        if (null != m_layerUI)
	        {
                // The pause broadcast goes out before the control is hidden, mirroring the
                // play-then-show order of the ShowNew handlers.
                Messenger.Broadcast<int>(DgMsgID.MUSIC_PAUSE, (int)DgMsgID.MUSIC_PAUSE);
		        m_layerUI.HideNew(strCtrl);
	        }
        }

        private void OnShowNewOneParam(string strCtrl, object obj)
        {
	        if (null != m_layerUI)
	        {
                Messenger.Broadcast<int>(DgMsgID.MUSIC_PLAY, (int)DgMsgID.MUSIC_PLAY);
		        m_layerUI.ShowNew(strCtrl, obj);
	        }
        }

        private void OnShowNewTwoParam(string strCtrl, object obj, bool bImPorter)
        {
            if (null != m_layerUI)
            {
                Messenger.Broadcast<int>(DgMsgID.MUSIC_PLAY, (int)DgMsgID.MUSIC_PLAY);
                m_layerUI.ShowNew(strCtrl, obj, bImPorter);
            }
        }

        /// <summary>
        /// Takes no control name and clears the layer's UI history as a whole.
        /// </summary>
        private void OnRemoveHistoryUI()
        {
            if (null != m_layerUI)
            {
                m_layerUI.RemoveHistoryUI();
            }
        }

        /// <summary>
        /// Forwards the control name to the layer's HideLastView.
        /// </summary>
        private void OnHideLastUI(string strCtrl)
        {
	        if (null != m_layerUI)
	        {
		        m_layerUI.HideLastView(strCtrl);
	        }
        }

        /// <summary>
        /// Passes null as the argument, so a control shown this way gets no parameter.
        /// </summary>
        private void OnShowOrHide(string strCtrl)
        {
	        if (null != m_layerUI)
	        {
		        m_layerUI.ShowOrHide(strCtrl, null);
	        }
        }

        private void OnHideAllPanel()
        {
            if (m_layerUI != null)
                m_layerUI.HideAllPanel();
        }

        /// <summary>
        /// The null default only applies to a direct call. Through the Messenger, the broadcaster's
        /// list is forwarded as is, including null.
        /// </summary>
        private void OnHideAllPanelExcept(List<string> exclude = null)
        {
            if (m_layerUI != null)
                m_layerUI.HideAllPanelExcept(exclude);
        }

        /// <summary>
        /// Asks the layer to register its UI controls when the RegisterAllUI broadcast arrives.
        /// </summary>
        private void OnRegisterAllUI()
        {
            if (m_layerUI != null)
                m_layerUI.RegisterUIControl();
        }

        /// <summary>
        /// Runs the layer's second stage of setup, triggered by the InitAfterMain broadcast.
        /// </summary>
        private void OnInitAfterMain()
        {
            if(null != m_layerUI)
            {
                m_layerUI.InitializeAfterMain();
            }
        }

        /// <summary>
        /// Scenario display is a single switch on the layer: this handler passes true and
        /// OnHideScenarioUI passes false.
        /// </summary>
        private void OnShowScenarioUI()
        {
            if (m_layerUI != null)
            {
                m_layerUI.SetScenarioCameraMask(true);
            }
        }

        private void OnHideScenarioUI()
        {
            if (m_layerUI != null)
            {
                m_layerUI.SetScenarioCameraMask(false);
            }
        }

        /// <summary>
        /// Unpacks the array into the ProcessMsg overload whose arity matches it. For example, args
        /// {5, "a"} becomes ProcessMsg(msgId, 5, "a"). A null or empty array sends
        /// MsgDispatchDir.local as the only argument, and an array longer than four elements is
        /// dropped without any call.
        /// </summary>
        private void OnProcessMsg(int msgId, object[] args)
        {
            if (null != m_layerUI)
            {
                if (args == null || args.Length == 0)
                    m_layerUI.ProcessMsg(msgId, MsgDispatchDir.local);
                else if (args.Length == 1)
                    m_layerUI.ProcessMsg(msgId, args[0]);
                else if (args.Length == 2)
                    m_layerUI.ProcessMsg(msgId, args[0], args[1]);
                else if (args.Length == 3)
                    m_layerUI.ProcessMsg(msgId, args[0], args[1], args[2]);
                else if (args.Length == 4)
                    m_layerUI.ProcessMsg(msgId, args[0], args[1], args[2], args[3]);
            }
        }

        /// <summary>
        /// Asks the layer to try triggering the guide again.
        /// </summary>
        private void OnTryReTriggerGuide()
        {
            if (null != m_layerUI)
            {
                m_layerUI.TryReTriggerGuide();
            }
        }

        /// <summary>
        /// The language selection UI is shown and removed through dedicated layer methods rather
        /// than by control name.
        /// </summary>
        private void OnShowSelectLauguageUI()
        {
            if (null != m_layerUI)
            {
                m_layerUI.ShowSelectLauguageUI();
            }
        }
        /// <summary>
        /// Hiding goes through DestorySelectLauguageUI, so this message removes the language UI
        /// instead of just hiding it.
        /// </summary>
        private void OnHideSelectLauguageUI()
        {
            if (null != m_layerUI)
            {
                m_layerUI.DestorySelectLauguageUI();
            }
        }

        /// <summary>
        /// Asks the layer to hide the download UI. This is the only download message this class
        /// listens for.
        /// </summary>
        private void OnHideDownLoadUI()
        {
            if (null != m_layerUI)
            {
                m_layerUI.HideDownLoadUI();
            }
        }
    }
}
