/*
 * Create by EditorMediator.cs
 */

using GameModel;
using net.Controller;
using ProtoBuf;
using UnityEngine;
using UEGUI;
using Global;
using GameData;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// Loading screen shown before a battle. It fills a left bar (Player1) and a right bar
    /// (Player2): one bar comes from the local client's own load, and the other comes from server
    /// notifications or, against a robot, copies the local bar. When both progress logics report
    /// full, or the opponent's reports stop changing past the timeout, it plays the closing tweens
    /// and broadcasts BattleBegin.
    /// </summary>
    public class UGUI_Sport_Loading : UE_UGUI_PVPRank_Loading
    {
		private float m_progressBlue = 0;
		private float m_progressRed = 0;
		/// <summary>
		/// Left bar value, for the Player1 camp. Negative input is stored as 0. Values above 1 are
		/// stored as given, but the label is capped: 0.456 shows "45%" and 1.3 shows "100%". The
		/// widgets are written only while slider_jindutiao exists.
		/// </summary>
		public float Progress_Blue
		{
			get
			{
				return m_progressBlue;
			}
			set
			{
				value = value < 0 ? 0 : value;
				m_progressBlue = value;

                if (slider_jindutiao != null)
                {
                    slider_jindutiao_left.value = value;

                    float progress = value * 100 > 100 ? 100 : value * 100;
                    txt_jindu_h30_left.text = string.Format("{0}%", (int)progress);
                }
			}
		}
		/// <summary>
		/// Right bar value, for the Player2 camp, with the same clamping and label rules as
		/// Progress_Blue.
		/// </summary>
		public float Progress_Red
		{
			get
			{
				return m_progressRed;
			}
			set
			{
				value = value < 0 ? 0 : value;
				m_progressRed = value;
                if (slider_jindutiao != null)
                {
                    slider_jindutiao.value = value;

                    float progress = value * 100 > 100 ? 100 : value * 100;
                    txt_jindu_h30.text = string.Format("{0}%", (int)progress);
                }
			}
		}
        //=============//
        private TimeCounter m_timeCounter = new TimeCounter();
        /// <summary>
        /// Timeout for entering battle regardless of the opponent. It is restarted to 15 in
        /// InitShow and whenever the opponent's reported progress changes value.
        /// </summary>
        private TimeCounter m_MaxtimeCounter = new TimeCounter(15);
        /// <summary>
        /// Seconds between progress reports sent to the server. m_timeCounter is re-armed with this
        /// after each send, while InitShow arms it with 0 instead.
        /// </summary>
        private float m_timeStep = 0.8f;
        /// <summary>
        /// Each flag is set once its side has finished. OnEndProgress runs only when both are true,
        /// and Show clears them.
        /// </summary>
        private bool fullBluePregressNum = false;
        private bool fullRedPregressNum = false;
        /// <summary>
        /// Taken from Player2's isRobot flag in Show. While true, no progress is sent and the
        /// opponent bar copies the local one.
        /// </summary>
        private bool m_vsTarget_IsRobot = true;

        //=============//

        private long m_playerId_P1;
        private long m_playerId_P2;
        private long UserId { get { return ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.user_id); } }
        /// <summary>
        /// Hero slots for each side, filled in Create from the children of the left and right lists
        /// in child order.
        /// </summary>
        private UGUI_jueseInfo[] blueJuese = new UGUI_jueseInfo[3];
        private UGUI_jueseInfo[] RedJuese = new UGUI_jueseInfo[3];

        private LSBattleSeedData seed;
		private LoadProgressLogic m_loadProgress_Blue;
		private LoadProgressLogic m_loadProgress_Red;
        /// <summary>
        /// Latest opponent progress from G2CLoadingProgressNtf, on the same percent scale that
        /// SendMyProgressToServer sends (value × 100).
        /// </summary>
        private int m_currentLoadValue = 0;

        /// <summary>
        /// Local player's side, worked out in Show: Red for the Player1 camp, Blue for Player2, and
        /// PosRobot when the user is missing from the seed list or has another camp.
        /// </summary>
        private RoomPos pos = RoomPos.PosRobot;
        /// <summary>
        /// One request object is reused for every progress report; only its fields are rewritten
        /// before each send.
        /// </summary>
        C2GLoadingProgressRequest loadRequest = new protocol.C2GLoadingProgressRequest();

        /// <summary>
        /// Guards OnEndProgress so the BattleBegin callback is attached and the tweens start only
        /// once per Show.
        /// </summary>
        private bool bEnterBattle = false;

        public override bool Create()
        {
            OnCreate();
            // Report messages hide the screen through OnResComplete.
            UIManager.Instance().GetLayer().GetUISystem().AddUIListener(DgMsgID.UIMsgReportMan, OnResComplete);
			Messenger.AddListener<long>(DgMsgID.PlayerLeaveBattleNoOpen, OnPlayerLeave);
            Messenger.AddListener<G2CLoadingProgressNtf>(DgMsgID.LoadingNtfProgress, OnNtfLoadingProgress);

            m_loadProgress_Blue = new LoadProgressLogic();
            m_loadProgress_Red = new LoadProgressLogic();

			m_loadProgress_Blue.FullProgress += OnFullBlueProgress;
			m_loadProgress_Red.FullProgress += OnFullRedProgress;

			for (int i = 0; i < trans_left_jueselist.childCount; i++)
			{
				var childTrans = trans_left_jueselist.GetChild(i);
				var playerHead = new UGUI_jueseInfo();
				playerHead.Create(childTrans.gameObject);
				playerHead.InitView(this);
				blueJuese[i] = playerHead;
			}

            for (int i = 0; i < trans_right_jueselist.childCount; i++)
            {
                var childTrans = trans_right_jueselist.GetChild(i);
                var playerHead = new UGUI_jueseInfo();
                playerHead.Create(childTrans.gameObject);
                playerHead.InitView(this);
                RedJuese[i] = playerHead;
            }

            return base.Create();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            // UISystem.bStartProcess is a shared flag. It is cleared right after both bars start,
            // so each raise of the flag starts them once.
            bool bSta = CanStartProcessing();
            if (bSta)
            {
                BeginProgress(bSta);
                ResetStartProcess();
            }

            LoadProgressLogic blueProgress = m_loadProgress_Blue;

            LoadProgressLogic redProgress = m_loadProgress_Red;

            // In Red or PosRobot position the local load drives the left bar. In Blue position it
            // drives the right bar, and the else branch below mirrors this one.
            if (pos == RoomPos.Red || pos == RoomPos.PosRobot)
			{
				if (blueProgress != null)
				{
					blueProgress.OnUpdataProgressByClient();
                    Progress_Blue = blueProgress.ProgressValue;
				}
				// Against a human, the local value is sent every m_timeStep seconds, and the
				// opponent bar follows m_currentLoadValue from the server.
				if (!m_vsTarget_IsRobot)
				{
					if (m_timeCounter.Update())
					{
						m_timeCounter.Reset(m_timeStep);
						SendMyProgressToServer(Progress_Blue);
					}

					if (redProgress != null)
					{
                        redProgress.OnUpdataProgressByServer(m_currentLoadValue);
                        Progress_Red = redProgress.ProgressValue;
					}
				}
				else
				{
                    //机器人
					if (redProgress != null)
					{
						redProgress.OnUpdataProgressByServer((int)(Progress_Blue) * 100);
					}

					Progress_Red = Progress_Blue;
				}
			}
			else
			{
				if (redProgress != null)
				{
					redProgress.OnUpdataProgressByClient();
                    Progress_Red = redProgress.ProgressValue;
				}
				if (!m_vsTarget_IsRobot)
				{
					if (m_timeCounter.Update())
					{
						m_timeCounter.Reset(m_timeStep);
						SendMyProgressToServer(Progress_Red);
					}

					if (blueProgress != null)
					{
                        blueProgress.OnUpdataProgressByServer(m_currentLoadValue);
                        Progress_Blue = blueProgress.ProgressValue;
					}
				}
				else
				{
					if (blueProgress != null)
					{
						blueProgress.OnUpdataProgressByServer((int)Progress_Red * 100);
					}

					Progress_Blue = Progress_Red;
				}
			}

            //加载读条15秒超时进入游戏
            if (m_MaxtimeCounter.Update())
            {
                // Fallback for an opponent whose reported progress stopped changing for the
                // timeout period.
                OnFullMaxTimeProgress();
            }
		}

        private void OnResComplete()
        {
            Hide();
        }


        /// <summary>
        /// Sets the leaving player's bar to full. OnUpdate still rewrites both bars from the
        /// LoadProgressLogic values each frame.
        /// </summary>
        public void OnPlayerLeave(long guid)
        {
            if(guid == m_playerId_P1)
            {
                Progress_Blue = 1;
            }

            if(guid == m_playerId_P2)
            {
                Progress_Red = 1;
            }
        }

        /// <summary>
        /// Unregisters the Messenger handlers and the FullProgress events set up in Create, then
        /// drops both progress logic objects.
        /// </summary>
        public override void Destroy()
        {
            Messenger.RemoveListener<G2CLoadingProgressNtf>(DgMsgID.LoadingNtfProgress, OnNtfLoadingProgress);
            Messenger.RemoveListener<long>(DgMsgID.PlayerLeaveBattleNoOpen, OnPlayerLeave);
            Messenger.RemoveListener(DgMsgID.UIMsgReportMan, OnResComplete);

            m_loadProgress_Blue.FullProgress -= OnFullBlueProgress;
            m_loadProgress_Red.FullProgress -= OnFullRedProgress;

            m_loadProgress_Blue = null;
            m_loadProgress_Red = null;
            base.Destroy();
        }

        private void SendMyProgressToServer(float value)
        {
            // Progress in 0..1 is sent as a whole percent, e.g. 0.876 becomes 87.
            loadRequest.progress = (int)(value * 100);
            loadRequest.user_id = UserId;
            RpcNet.stubBS.LoadingProgressReq(RpcNet.Instance.SetCallBack(OnLoadingProgressReq), loadRequest);
        }

        /// <summary>
        /// Replies to progress reports are not acted on.
        /// </summary>
        protected void OnLoadingProgressReq(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {

        }

		public void BeginProgress(bool bLoad)
		{
			m_loadProgress_Blue.OnStartProgress(bLoad);
			m_loadProgress_Red.OnStartProgress(bLoad);
		}

		public bool CanStartProcessing()
		{
			return UISystem.bStartProcess;
		}

		public void ResetStartProcess()
		{
			UISystem.bStartProcess = false;
		}

		/// <summary>
		/// Either full event can arrive first; whichever completes the pair triggers OnEndProgress.
		/// </summary>
		public void OnFullBlueProgress()
		{
			fullBluePregressNum = true;
			if (fullBluePregressNum && fullRedPregressNum)
			{
				OnEndProgress();
			}
		}

		public void OnFullRedProgress()
		{
            fullRedPregressNum = true;
            if (fullBluePregressNum && fullRedPregressNum)
            {
                OnEndProgress();
            }
		}

        /// <summary>
        /// The timeout marks only the opponent's side as finished: the right bar when local is Red,
        /// the left when Blue. The local bar must still report full through its own event. In
        /// PosRobot position neither flag changes.
        /// </summary>
        public void OnFullMaxTimeProgress() 
        {
            if (pos == RoomPos.Red)
            {
                fullRedPregressNum = true;
            }
            else if (pos == RoomPos.Blue)
            {
                fullBluePregressNum = true;
            }

            if (fullBluePregressNum && fullRedPregressNum)
            {
                OnEndProgress();
            }
        }

		private void OnEndProgress()
		{
            if (bEnterBattle)
            {
                return;
            }
            bEnterBattle = true;
            // BattleBegin is deferred until the scale tween on cont_s finishes.
            cont_s.GetComponent<UETweenScale>().AddOnFinished(() =>
            {
                //发送进入战场消息
                Messenger.Broadcast(DgMsgID.BattleBegin);
            });

            // Rewinds the position tweens and replays the center scale tween for the closing
            // animation.
            cont_s.GetComponent<UETweenPosition>().ResetToBeginning();
            cont_v.GetComponent<UETweenPosition>().ResetToBeginning();
            cont_guang02.GetComponent<UETweenPosition>().ResetToBeginning();
            cont_guang01.GetComponent<UETweenPosition>().ResetToBeginning();

            cont_center.GetComponent<UETweenScale>().ResetToBeginning();
            cont_center.GetComponent<UETweenScale>().ResetPlay();

        }

		private void OnNtfLoadingProgress(G2CLoadingProgressNtf ntf)
		{
			if (ntf == null)
				return;

			// The local user's own reports are ignored.
			if (ntf.user_id == ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.user_id))
			{
				return;
			}

			if (pos == RoomPos.Red)
			{
                // The timeout restarts only when the value changes, so repeated identical reports
                // from a stalled opponent still let it fire.
                if (ntf.progress != m_currentLoadValue)
                {
                    m_MaxtimeCounter.Reset(15); //对方有心跳更新过后重置倒计时
                }
                m_currentLoadValue = ntf.progress;
                Debug.Log(string.Format("红方的进度为：{0}", m_currentLoadValue));
			}
			else if (pos == RoomPos.Blue)
			{
                if (ntf.progress != m_currentLoadValue)
                {
                    m_MaxtimeCounter.Reset(15);
                }
                m_currentLoadValue = ntf.progress;
                Debug.Log(string.Format("蓝方的进度为：{0}", m_currentLoadValue));
            }
            else if (pos == RoomPos.PosRobot)
			{
				if (ntf.user_id == m_playerId_P2)
				{
                    if (ntf.progress != m_currentLoadValue)
                    {
                        m_MaxtimeCounter.Reset(15);
                    }
                    m_currentLoadValue = ntf.progress;
				}
			}
		}

        private void InitShow()
        {
            Progress_Blue = 0;
            Progress_Red = 0;
            m_timeCounter.Reset(0);
            m_MaxtimeCounter.Reset(15);
            m_currentLoadValue = 0;
            bEnterBattle = false;
        }

        private GameModel.PlayerModel playerData
        {
            get
            {
                if (m_playerData == null)
                {
                    m_playerData = GameModel.ModelLayer.Instance.playerModel;
                }
                return m_playerData;
            }
        }

        private GameModel.PlayerModel m_playerData;

        /// <summary>
        /// When arg is null, the seed from the previous Show is kept. A non-null arg of another
        /// type becomes null through the as cast. Only a null seed falls back to the current game's
        /// seed data.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg != null)
            {
                seed = arg as LSBattleSeedData;
            }
            // All per-show state is reset before the seed is read.
            fullBluePregressNum = false;
            fullRedPregressNum = false;
			InitShow();
			m_loadProgress_Blue.Reset();
			m_loadProgress_Red.Reset();

			Messenger.Broadcast(DgMsgID.BattleShowLoading);

            if (seed == null)
			{
				seed = WorldManager.Instance().CurLSGame.BattleSeedData;
			}

			pos = RoomPos.PosRobot;

			// Sets pos from the first seed whose guid matches the local user.
			foreach (var item in seed.listPlayerSeeds)
			{
				if (item.playerGuid == UserId)
				{
					if (item.camp == (int)PlayerType.Player1)
						pos = RoomPos.Red;
					else if (item.camp == (int)PlayerType.Player2)
						pos = RoomPos.Blue;
					break;
				}
			}

			// Fills names and hero slots by camp. A side with fewer heroes than slots shows id 0
			// in the rest, e.g. two heroes leave the third slot at Show(0).
			foreach (var item in seed.listPlayerSeeds)
			{
                if (item.camp == (int)PlayerType.Player1)
                {
                    m_playerId_P1 = item.playerGuid;
                    txt_name_h38_left.text = item.sNickName;
                    txt_duanwei_h38_left.Visible(false);
                    img_30301_left.Visible(false);
                    for (int i = 0; i < blueJuese.Length; i++)
                    {
                        int id = 0;
                        if (i < item.lstHeros.Count)
                        {
                            id = item.lstHeros[i].templateID;
                        }
                        blueJuese[i].Show(id);
                    }
                }
                else if (item.camp == (int)PlayerType.Player2)
                {
                   
                    m_playerId_P2 = item.playerGuid;
                    txt_name_h38.text = item.sNickName;
                    txt_duanwei_h38.Visible(false);
                    img_30301.Visible(false);
                    // Updated only when a Player2 seed exists; otherwise the value from the last
                    // Show stays.
                    m_vsTarget_IsRobot = item.isRobot == 1;
                    for (int i = 0; i < RedJuese.Length; i++)
                    {
                        int id = 0;
                        if (i < item.lstHeros.Count)
                        {
                            id = item.lstHeros[i].templateID;
                        }
                        RedJuese[i].Show(id);
                    }
                    
				}
			}
		}

		/// <summary>
		/// Clears the shared start flag along with both bars before hiding.
		/// </summary>
		public override void Hide()
		{
			Progress_Blue = 0;
			Progress_Red = 0;
			ResetStartProcess();

			base.Hide();
		}
    }
}
