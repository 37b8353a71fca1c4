/*
 * Controller for the circle view, driven by messages. A battle reconnect start, in PvM, PvP,
 * active, or newbie mode, asks for a show on the next Update. A reconnect end asks for a hide,
 * which Update carries out or the view's Show takes up. A force-show flag blocks Hide. Static
 * helpers add, show, or close the controller by name through the messenger.
 */
namespace JalreRia
{
	public class UICircleCtrl : UGUIController
	{
	    private bool m_bLateShowBySocial;
        /// <summary>
        /// Public so UICircle.Show can act on it and clear it when no Update has done so yet.
        /// </summary>
        public bool m_bLateHide;
        private bool IsForceShow;

		#region 生命周期
		
		public override void InitCtrl()
		{
			Global.Messenger.AddListener(DgMsgID.BEGIN_BATTLE_RECONNCET, OnBeginBattleReConnect);
			Global.Messenger.AddListener(DgMsgID.RECONNCET_END, OnReConnectEnd);
            Global.Messenger.AddListener<bool>(DgMsgID.FORCE_SHOW, OnForceShow);
		}
		
		public override void Finalized() 
		{
			Global.Messenger.RemoveListener(DgMsgID.BEGIN_BATTLE_RECONNCET, OnBeginBattleReConnect);
			Global.Messenger.RemoveListener(DgMsgID.RECONNCET_END, OnReConnectEnd);
            Global.Messenger.RemoveListener<bool>(DgMsgID.FORCE_SHOW, OnForceShow);
		}
		
		public override void Show(object obj)
		{
			base.Show(obj);
			
		}
		
		public override void Hide()
		{
		    // While force-show is on, every hide is ignored, including the late hide from Update.
		    if (IsForceShow) return;

			base.Hide();
		}
		
		public override void Update()
		{
			base.Update();
		    if (m_bLateShowBySocial)
		    {
		        m_bLateShowBySocial = false;
		        // Shows with a null argument, so the view uses its default countdown and hides its
		        // image.
		        Show(null);
		    }

		    // With no view the flag stays set until one exists; otherwise it is cleared even when
		    // the view is hidden or force-show blocked the hide.
		    if(viewer != null && m_bLateHide)
            {
                if (viewer.IsShow)
                    Hide();

                m_bLateHide = false;
            }
		}

        #endregion

        #region Messenger
        private void OnForceShow(bool bForce)
        {
            IsForceShow = bForce;
        }
        private void OnBeginBattleReConnect()  //这个消息的建立代表背景是和战斗相关
		{
		    if (WorldManager.Instance().IsInPvm() || WorldManager.Instance().IsInPVP()||WorldManager.Instance().IsInActive()||WorldManager.Instance().IsInNewbie())
		    {
                m_bLateShowBySocial = true;  //在加载界面之前Add界面，ctrl脚本同帧Update，直接进行Show会显示load界面，所以弄一个帧间Delay
            }
		}

		private void OnReConnectEnd()
		{
            m_bLateHide = true;
		}
		#endregion

        #region Show
        public static void OpenCircle()
        {
            // Broadcasts only the controller name.
            Global.Messenger.Broadcast<string>(DgMsgID.ADD_CONTROLLER, "UICircleCtrl");
        }

        public static void OpenCircle(UICircleParam param)
        {
            // The param is passed on as the show argument.
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UICircleCtrl", param);
        }
        #endregion

        #region Hide
        public static void CloseCircle()
        {
            Global.Messenger.Broadcast<string>(DgMsgID.CLOSE_CONTROLLER, "UICircleCtrl");
        }
        #endregion
    }
}
