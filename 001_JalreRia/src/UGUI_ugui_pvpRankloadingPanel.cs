/*
 * Runs the versus loading screen before a ranked match, with a blue bar for the local player and a
 * red bar for the opponent, each driven by a LoadProgressLogic. Create subscribes to
 * loading-progress notifications and binds three hero slots per side. Show resets the state, works
 * out whether the opponent is a robot, and fills in names, sections and heroes. Every OnUpdate
 * advances the blue bar on the client; against a person it also reports its own progress to the
 * server at intervals and feeds the red bar from the last notified value, while against a robot
 * the red bar copies the blue one. Once both sides count as full, the VS animation plays a single
 * time per Show.
 */
using protocol;
using System;
using UnityEngine;
using UEGUI;
using Global;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_ugui_pvpRankloadingPanel : UE_UGUI_PVPRank_Loading
    {
        /// <summary>
        /// Paces progress reports to the server; it is reset to m_timeStep after each send and to 0
        /// in InitShow.
        /// </summary>
        private TimeCounter m_timeCounter = new TimeCounter();
        /// <summary>
        /// Restarted with 15 in InitShow and whenever the opponent's notified progress changes;
        /// when its Update reports true, the red side is marked full.
        /// </summary>
        private TimeCounter m_MaxtimeCounter = new TimeCounter(15);
        private float m_timeStep = 0.8f;    // 0.8s 发一个状态
        /// <summary>
        /// Starts true and is changed only by InitShow when opponent info is found, so otherwise it
        /// keeps the value from an earlier Show.
        /// </summary>
        private bool m_vsTarget_IsRobot = true;
        /// <summary>
        /// Both flags must be true before OnEndProgress runs; Show clears them.
        /// </summary>
        private bool fullBluePregressNum;
        private bool fullRedPregressNum;
        private float m_progressBlue;
        private float m_progressRed;
        private LoadProgressLogic m_loadProgress_Blue;
        private LoadProgressLogic m_loadProgress_Red;
        /// <summary>
        /// Create fills one entry per child of each hero list, so each list may hold at most three
        /// children.
        /// </summary>
        private UGUI_jueseInfo[] blueJuese = new UGUI_jueseInfo[3];
        private UGUI_jueseInfo[] RedJuese = new UGUI_jueseInfo[3];
        /// <summary>
        /// One request object is reused and refilled on every send.
        /// </summary>
        private C2GLoadingProgressRequest loadRequest = new C2GLoadingProgressRequest();
        /// <summary>
        /// Last progress value from a notification about another user; it drives the red bar
        /// against a human opponent.
        /// </summary>
        private int m_currentLoadValue = 0;
        /// <summary>
        /// Keeps OnEndProgress from starting the VS animation more than once per Show.
        /// </summary>
        private bool bEnterBattle = false;

        public float Progress_Blue
        {
            get { return m_progressBlue; }
            set
            {
                // Negative values become 0, while larger ones go to the slider unchanged; the
                // label is capped at 100 and truncated, so 0.456 shows 45% and 1.2 shows 100%.
                value = value < 0.0f ? 0.0f : value;
                slider_jindutiao_left.value = value;
                m_progressBlue = value;
                float tempProgress = ( value * 100 ) > 100 ? 100 : ( value * 100 );
                txt_jindu_h30_left.text = string.Format( "{0}%", (int)tempProgress );
            }
        }

        public float Progress_Red
        {
            get { return m_progressRed; }
            // Same clamping and label rules as Progress_Blue, applied to the right-hand bar.
            set
            {
                value = value < 0.0f ? 0.0f : value;
                m_progressRed = value;
                slider_jindutiao.value = value;
                float tempProgress = ( value * 100 ) > 100 ? 100 : ( value * 100 );
                txt_jindu_h30.text = string.Format( "{0}%", (int)tempProgress );
            }
        }

        public override bool Create()
        {
            base.OnCreate();

            // Paired with the RemoveListener in Destroy; a new delegate for the same method on the
            // same instance compares equal, so that removal matches this registration.
            Messenger.AddListener<G2CLoadingProgressNtf>(DgMsgID.G2CLoadingProgressNtf, new Callback<G2CLoadingProgressNtf>( OnNtfLoadingProgress ) );

            m_loadProgress_Blue = new LoadProgressLogic();
            m_loadProgress_Red = new LoadProgressLogic();
            // The full events of the two logics set the flags that are checked before the VS
            // animation.
            m_loadProgress_Blue.FullProgress += OnFullBlueProgress;
            m_loadProgress_Red.FullProgress += OnFullRedProgress;

            for ( int i = 0;i < trans_left_jueselist.childCount;i++ )
            {
                Transform child = trans_left_jueselist.GetChild( i );
                UGUI_jueseInfo jueseTemp = new UGUI_jueseInfo();
                jueseTemp.Create( child.gameObject );
                jueseTemp.InitView(this);
                blueJuese[i] = jueseTemp;
            }

            for ( int i = 0;i < trans_right_jueselist.childCount;i++ )
            {
                Transform child = trans_right_jueselist.GetChild( i );
                UGUI_jueseInfo jueseTemp = new UGUI_jueseInfo();
                jueseTemp.Create( child.gameObject );
                jueseTemp.InitView( this );
                RedJuese[i] = jueseTemp;
            }

            return base.Create();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();

            // UISystem.bStartProcess is a shared static flag; it is cleared right after both bars
            // are started, so the start happens once each time the flag is raised.
            bool CanStart= CanStartProcessing();
            if ( CanStart )
            {
                BeginProgress(CanStart);

                ResetStartProcess();
            }

            // ------ blue model-------- start
            LoadProgressLogic loadProgressTempBlue = m_loadProgress_Blue;
            LoadProgressLogic loadProgressTempRed = m_loadProgress_Red;
            if ( loadProgressTempBlue != null )
            {
                loadProgressTempBlue.OnUpdataProgressByClient();
                this.Progress_Blue = loadProgressTempBlue.ProgressValue;
            }
            // ------ blue model-------- end

            if ( !m_vsTarget_IsRobot )
            {
                // 发本客户端状态
                if ( m_timeCounter.Update() )
                {
                    // Against a human opponent the local progress is sent as a percentage each
                    // time the counter fires, and the counter is then rearmed.
                    m_timeCounter.Reset( m_timeStep );
                    SendMyProgressToServer( Progress_Blue );
                }

                // -------red model-------- start
                if ( loadProgressTempRed != null )
                {
                    loadProgressTempRed.OnUpdataProgressByServer( m_currentLoadValue );
                    this.Progress_Red = loadProgressTempRed.ProgressValue;
                }
                // -------red model-------- end
            }
            else
            {
                if ( loadProgressTempRed != null )
                {
                    // Against a robot, the red logic is fed blue's percentage, for example 0.42 as
                    // 42, so it can still reach full and raise its event, while the shown red
                    // value is simply blue's.
                    loadProgressTempRed.OnUpdataProgressByServer( (int)( Progress_Blue * 100 ) );
                }

                Progress_Red = Progress_Blue;
            }

            // If the opponent's progress stops changing for the counter's span, the red side is
            // treated as full.
            if ( m_MaxtimeCounter.Update() )
            {
                OnFullMaxTimeProgress();
            }
        }

        public override void Destroy()
        {
            Messenger.RemoveListener<G2CLoadingProgressNtf>( DgMsgID.G2CLoadingProgressNtf, new Callback<G2CLoadingProgressNtf>( OnNtfLoadingProgress ) );

            m_loadProgress_Blue.FullProgress -= OnFullBlueProgress;
            m_loadProgress_Red.FullProgress -= OnFullRedProgress;
            m_loadProgress_Blue = null;
            m_loadProgress_Red = null;
            base.Destroy();
        }


        private void SendMyProgressToServer( float value )
        {
            // Converts to a whole percentage by truncation: 0.876 is sent as 87.
            loadRequest.progress = (int)( value * 100 );
            loadRequest.user_id=GameModel.ModelLayer. Instance.playerModel.GetPlayerAttrInt64( GameData.PlayerAttrID.PA_UserID );
            RpcNet.stubBS.LoadingProgressReq( RpcNet.Instance.SetCallBack( OnLoadingProgressReq ), loadRequest );
        }

        protected void OnLoadingProgressReq( global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub )
        {

        }

        public void BeginProgress( bool bLoad )
        {
            m_loadProgress_Blue.OnStartProgress( bLoad );
            m_loadProgress_Red.OnStartProgress( bLoad );
        }

        public bool CanStartProcessing()
        {
            return UISystem.bStartProcess;
        }

        public void ResetStartProcess()
        {
            UISystem.bStartProcess = false;
        }

        public void OnFullBlueProgress()
        {
            fullBluePregressNum = true;
            if ( fullBluePregressNum && fullRedPregressNum )
            {
                OnEndProgress();
            }
        }

        public void OnFullRedProgress()
        {
            fullRedPregressNum = true;
            if ( fullBluePregressNum && fullRedPregressNum )
            {
                OnEndProgress();
            }
        }

        /// <summary>
        /// Only the red flag is set here, so the VS animation still waits for the blue bar to fill.
        /// </summary>
        public void OnFullMaxTimeProgress()
        {
            fullRedPregressNum = true;
            if ( fullBluePregressNum && fullRedPregressNum )
            {
                OnEndProgress();
            }
        }

        /// <summary>
        /// Registers the OnBeginQueMingEffect broadcast for when cont_s's scale tween ends, rewinds
        /// the position tweens and replays the center scale tween.
        /// </summary>
        private void OnEndProgress()
        {
            if ( bEnterBattle )
            {
                return;
            }

            bEnterBattle = true;
            // 开始VS动效
            cont_s.GetComponent<UETweenScale>().AddOnFinished( () =>
            {
                Messenger.Broadcast( DgMsgID.OnBeginQueMingEffect );
            } );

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
            {
                return;
            }

            // Notifications about the local user are ignored; only another user's progress updates
            // the red side.
            long lPlayerId = playerData.GetPlayerAttrInt64(PlayerAttrID.PA_UserID);
            if (ntf.user_id == lPlayerId)
            {
                return;
            }
            // A changed value restarts the max-time counter, so only an opponent whose progress
            // stalls is forced to full.
            if ( ntf.progress != m_currentLoadValue )
            {
                m_MaxtimeCounter.Reset( 15 );
            }
            m_currentLoadValue = ntf.progress;
        }

        private void InitShow()
        {
            Progress_Blue = 0f;
            Progress_Red = 0f;
            m_timeCounter.Reset(0);
            m_MaxtimeCounter.Reset(15);
            m_currentLoadValue = 0;
            bEnterBattle = false;

            // 判断是否是机器人
            if ( matchData.m_PkMatchMember != null && matchData.m_PkMatchMember.Count > 0 )
            {
                // The first other member with known player info decides the robot flag; members
                // without info log an error and the loop goes on.
                for ( int i = 0;i < matchData.m_PkMatchMember.Count; i++ )
                {
                    Int64 otherPlayerID = matchData.m_PkMatchMember[i].user_id;
                    if ( otherPlayerID != playerData.GetPlayerAttrInt64(global::GameData.PlayerAttrID.PA_UserID))
                    {
                        PlayerCommonInfo otherplayer = ModelLayer.Instance.playerOtherListData.GetPlayerCommonInfo( otherPlayerID );
                        if ( otherplayer != null )
                        {
                            m_vsTarget_IsRobot = otherplayer.bIsRobot;
                            return;
                        }
                        else
                        {
                            LSLog.LogError("No other player data!");
                        }
                    }
                }
            }
        }

        public override void Show( object arg = null )
        {
            base.Show( arg );
            // Flags are cleared and the logics reset before anything else, so state from an
            // earlier match does not carry over.
            fullBluePregressNum = false;
            fullRedPregressNum = false;
            InitShow();
            m_loadProgress_Blue.Reset();
            m_loadProgress_Red.Reset();

            // 隐藏资源加载界面
            Messenger.Broadcast(DgMsgID.HideLoadingPanel);

            // m_PkMatchMember must be non-null here.
            for ( int i = 0;i < matchData.m_PkMatchMember.Count;i++ )
            {
                Int64 otherPlayerID = matchData.m_PkMatchMember[i].user_id;
                MatchMemberInfo indoTemp = matchData.m_PkMatchMember[i];
                if ( indoTemp != null )
                {
                    if ( otherPlayerID == playerData.GetPlayerAttrInt64(global::GameData.PlayerAttrID.PA_UserID))
                    {
                        // The local player's section comes from its own attributes, and its three
                        // heroes from the match member's main, left and right templates.
                        SectionUnitInfo tempSectioninfo = pkData.GetSectionInfo( playerData.GetPlayerAttrInt( GameData.PlayerAttrID.PA_SectionID ) );
                        if ( tempSectioninfo != null )
                        {
                            txt_duanwei_h38_left.GetComponent<UGUITMPHDLabel>().text = tempSectioninfo.name;
                            txt_name_h38_left.text = playerData.GetPlayerAttrString(global::GameData.PlayerAttrID.PA_RoleName);
                            SetSprite( img_30301_left, tempSectioninfo.sectionSpriteName );
                        }
                        blueJuese[0].Show(indoTemp.MainHeroTpl);
                        blueJuese[1].Show(indoTemp.left_heroTpl);
                        blueJuese[2].Show(indoTemp.right_heroTpl);
                    }
                    else
                    {
                        PlayerCommonInfo otherplayer = ModelLayer.Instance.playerOtherListData.GetPlayerCommonInfo( otherPlayerID );
                        if ( otherplayer == null )
                        {
                            LSLog.LogError("No other player data!");
                        }
                        else
                        {
                            MatchMemberInfo otherInfo = matchData.m_PkMatchMember[i];
                            // The opponent's section lookup is used without a null check, so its
                            // section id must exist in the pk data.
                            SectionUnitInfo tempSectioninfo = pkData.GetSectionInfo( otherplayer.playerData.GetPlayerAttrInt( GameData.PlayerAttrID.PA_SectionID ) );
                            txt_duanwei_h38.GetComponent<UGUITMPHDLabel>().text = tempSectioninfo.name;
                            txt_name_h38.text = otherInfo.nickname;
                            SetSprite( img_30301, tempSectioninfo.sectionSpriteName );

                            int iEnemyIndex = 0;
                            if ( otherplayer.attrData != null && otherplayer.attrData.m_dictHeroAttr != null )
                            {
                                // Opponent heroes come from the keys of its hero attribute
                                // dictionary in enumeration order, and at most three fit in
                                // RedJuese; the remaining slots get Show(0), which hides them.
                                foreach ( long curID in otherplayer.attrData.m_dictHeroAttr.Keys )
                                {
                                    int tplID = otherplayer.attrData.GetEntityAttrValue( curID, AttrID.ATTR_tplID );
                                    RedJuese[iEnemyIndex].Show( tplID );
                                    iEnemyIndex++;
                                }
                            }
                            for ( int i1 = iEnemyIndex;i1 < 3;i1++ )
                            {
                                RedJuese[i1].Show( 0 );
                            }
                        }
                    }
                }
            }
        }

        public override void Hide()
        {
            // The bars are zeroed and the shared start flag cleared, so a stale flag cannot start
            // the next session.
            Progress_Blue = 0f;
            Progress_Red = 0f;

            ResetStartProcess();
            base.Hide();
        }

        #region others
        private GameModel.MatchModuleModel m_matchData;
        /// <summary>
        /// Each accessor caches its model on the first non-null read; while the source returns
        /// null, it is looked up again on every access.
        /// </summary>
        public GameModel.MatchModuleModel matchData { get { return m_matchData == null ? m_matchData = GameModel.ModelLayer.Instance.matchModuleModel : m_matchData; } }

        private GameModel.PlayerModel m_playerData;
        GameModel.PlayerModel playerData { get { return m_playerData == null ? m_playerData = GameModel.ModelLayer.Instance.playerModel : m_playerData; } }

        GameData.EntityTempData m_entityTplData;
        GameData.EntityTempData entityTplData { get { return m_entityTplData == null ? m_entityTplData = GameData.DataLayer.Instance.entityTempData : m_entityTplData; } }


        private GameData.PkModuleData m_pkData;
        public GameData.PkModuleData pkData { get { return m_pkData == null ? m_pkData = GameData.DataLayer.Instance.pkModuleData : m_pkData; } }

        #endregion
    }

}
