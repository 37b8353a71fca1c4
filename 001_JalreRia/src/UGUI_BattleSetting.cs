/*
 * Drives the top bar of the battle screen: each frame it reads the match timer and writes minutes
 * and seconds. For PassTime and NoTime copies the value is the remaining time, and for other
 * copies it is the elapsed time. For PassTime copies it also shows up to two hurry-up banners and
 * plays countdown sounds in the last 20 seconds. Show must run before Update, because Show loads
 * extraCondData from the current copy table and resets the hurry-up state. When a copy-lost
 * message arrives, the time-over image appears, Update waits 3 seconds, and OnCopyEnd then ends
 * the game with a result chosen by copy type. The settings button, the auto-fight button and the
 * PVE_CHANGBANPO wave banner are handled here as well.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_BattleSetting : UGUIBase
    {
        private UEButton setBtn;
        private UEButton autoBtn;
        private GameObject autoEff;
        private Text minText;
        private Text secText;

        private GameObject secretSceneObj;

        private GameObject m_objTime;
        private GameObject m_objHurryUp;
        private UETweenPosition m_twPoHurryUp;
        private UETweenAlpha m_twAlHurryUp;

        /// <summary>
        /// Remaining-time threshold in seconds at which the hurry-up banners and the countdown
        /// sounds arm; half of it (10 s) is the gap between banners.
        /// </summary>
        private const float HURRYUP_REAMIN_TIME = 20f;
        /// <summary>
        /// Caps the banners per Show, since m_curHurryUpTimes is only cleared in Show.
        /// </summary>
        private const int HURRYUP_MAXTIMES = 2;
        private int m_curHurryUpTimes;
        private bool m_bShowHurryUp;
        /// <summary>
        /// Paces the banners; it is reset to HURRYUP_REAMIN_TIME / 2 after each banner.
        /// m_hurry_audio_counter is reset to 1 second after each countdown sound.
        /// </summary>
        private TimeCounter m_hurry_counter;

        private bool m_bShowCountDownAudio;
        private TimeCounter m_hurry_audio_counter;

        /// <summary>
        /// Set by OnCopyLost; Update adds Time.deltaTime to m_fLastTime until it reaches
        /// MAX_WAIT_TIME, then calls OnCopyEnd.
        /// </summary>
        private bool m_bWaitEnd;
        private float m_fLastTime;
        private const float MAX_WAIT_TIME = 3;

        private GameObject m_objTimeOver;
        private GameObject TimeBg;
        /// <summary>
        /// Assigned in Show. Its cond picks countdown or elapsed display in Update and enables
        /// hurry-up logic only for PassTime.
        /// </summary>
        private sCopyExtraCondData extraCondData;

        private UEImage m_timeImage;
        private UEImage m_overImage;
        private UETweenAlpha _waveAlpha;
        private Text _waveText;

        /// <summary>
        /// Looks up every widget by path under safetyarea/top and hides the hurry-up banner and
        /// time-over panel until needed. It then subscribes to copy-lost through the UI system and
        /// to wave updates through Global.Messenger.
        /// </summary>
        public override bool Create()
        {
            setBtn = m_uiTrans.FindChild<UEButton>("safetyarea/top/time/Shezhibtn");
            autoBtn = m_uiTrans.FindChild<UEButton>("safetyarea/top/time/Tuoguanbtn");
            autoEff = m_uiTrans.FindChildGO("safetyarea/top/time/Tuoguanbtn/eff_ui_hetijii_Tuoguanbtn");
            minText = m_uiTrans.FindChild<Text>("safetyarea/top/time/time_artnum_maohao/Min");
            secText = m_uiTrans.FindChild<Text>("safetyarea/top/time/time_artnum_maohao/Sec");

            _waveAlpha = m_uiTrans.FindChild<UETweenAlpha>("safetyarea/top/waveRoot");
            _waveText = m_uiTrans.FindChild<Text>("safetyarea/top/waveRoot/txt_text");

            m_timeImage = m_uiTrans.FindChild<UEImage>("safetyarea/top/timeover/time");
            m_overImage = m_uiTrans.FindChild<UEImage>("safetyarea/top/timeover/over");

            m_objTime = m_uiTrans.FindChildGO("safetyarea/top/time/time_artnum_maohao");
            m_objHurryUp = m_uiTrans.FindChildGO("safetyarea/top/hurryup");
            m_twPoHurryUp = m_uiTrans.FindChild<UETweenPosition>("safetyarea/top/hurryup");
            m_twAlHurryUp = m_uiTrans.FindChild<UETweenAlpha>("safetyarea/top/hurryup");
            m_objHurryUp.Visible(false);

            secretSceneObj = m_uiTrans.FindChildGO("safetyarea/top/secret");

            setBtn.AddClickAction(OnClickSet);
            autoBtn.AddClickAction(OnClickAuto);

            m_hurry_counter = new TimeCounter(0);
            m_hurry_audio_counter = new TimeCounter(0);

            m_objTimeOver = this.GetChild("safetyarea/top/timeover");
            m_objTimeOver.SetActive(false);
            TimeBg = m_uiTrans.FindChildGO("safetyarea/top/TimeBg");

            UIManager.Instance().GetLayer().GetUISystem().AddUIListener(DgMsgID.LSMSG_CopyLost, OnCopyLost);
            Global.Messenger.AddListener<int>(DgMsgID.UPDATE_BATCH, OnUpdateBatch);
            return base.Create();
        }



        public override void Update()
        {
            base.Update();

            int nTime = 0;

            // Remaining seconds are cast from the timer's value; elapsed seconds come back as an
            // int. CheckHurryUp returns early unless cond is PassTime, so it only ever receives
            // remaining time.
            if (extraCondData.cond == eCopyExtraType.PassTime || extraCondData.cond == eCopyExtraType.NoTime)
            {
                nTime = (int)WorldManager.Instance().CurLSGame.MatchFightTimer.GetRemainingTimeToSecond();
            }
            else
            {
                nTime = WorldManager.Instance().CurLSGame.MatchFightTimer.GetPassingTimeToSecond();
            }

            UpdateTime(nTime);
            CheckHurryUp(nTime);

            // The flags are cleared before OnCopyEnd so the end sequence runs once per copy loss.
            // At 60 fps the 3-second wait is about 180 frames.
            if (m_bWaitEnd)
            {
                m_fLastTime += Time.deltaTime;
                if (m_fLastTime >= MAX_WAIT_TIME)
                {
                    m_bWaitEnd = false;
                    m_fLastTime = 0f;
                    OnCopyEnd();
                }
            }
        }

        /// <summary>
        /// Sends the game-over command first, then hides the time-over image. LeagueBattle and
        /// GodWeaponTrial end as a loss, and PVE_ZHUGELIANNU and PVE_CHANGBANPO end as a win. Any
        /// other type skips OnGameOver and instead broadcasts UI_SHOW_BATTLE_END naming the defeat
        /// panel.
        /// </summary>
        private void OnCopyEnd()
        {
            WorldManager.Instance().CurLSGame.ProcessGameMsg(null, (uint)BattleLogic.eLSGameMsg.eGameCmd_GameOver);

            m_objTimeOver.SetActive(false);
            if (WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.LeagueBattle)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnGameOver(BattleLogic.LSGame.GameOverResult.YOURSIDE_LOSE);
                return;
            }

            if (WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.GodWeaponTrial)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnGameOver(BattleLogic.LSGame.GameOverResult.YOURSIDE_LOSE);
                return;
            }

            if (WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.PVE_ZHUGELIANNU || WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.PVE_CHANGBANPO)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnGameOver(BattleLogic.LSGame.GameOverResult.YOURSIDE_WIN);
                return;
            }

            Global.Messenger.Broadcast<string>(DgMsgID.UI_SHOW_BATTLE_END, UIName2ID.UGUI_WesternJourneyDefeatCtrl);
        }

        /// <summary>
        /// Runs two independent pieces of state: banner display, armed at ≤ 20 s while fewer than
        /// two banners were shown, and per-second countdown sounds, armed at 1 to 20 s.
        /// </summary>
        private void CheckHurryUp(int nRemainTime)
        {
            if (extraCondData.cond != eCopyExtraType.PassTime)
                return;

            if(!m_bShowHurryUp && m_curHurryUpTimes < HURRYUP_MAXTIMES && nRemainTime <= HURRYUP_REAMIN_TIME)
            {
                m_bShowHurryUp = true;
            }
            if(!m_bShowCountDownAudio && nRemainTime > 0 && nRemainTime <= HURRYUP_REAMIN_TIME)
            {
                m_bShowCountDownAudio = true;
            }
            // Each firing while armed shows a banner if at least 3 seconds remain and the cap
            // allows. If it fires at 20 s, the next banner comes about 10 s later. The firing
            // after that finds the count at 2 and disarms.
            if(m_bShowHurryUp && m_hurry_counter.Update())
            {
                if(nRemainTime >= 3 && m_curHurryUpTimes < HURRYUP_MAXTIMES)
                {
                    m_curHurryUpTimes++;
                    m_hurry_counter.Reset(HURRYUP_REAMIN_TIME / 2);
                    ShowHurryUp();
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_hurryup", false, 1f);
                }
                else
                {
                    m_bShowHurryUp = false;
                }
            }
            // The 1-second reset makes the tick roughly once per second. At 0 or below the final
            // sound plays and the flag clears, and re-arming needs remaining time above 0.
            if(m_bShowCountDownAudio && m_hurry_audio_counter.Update())
            {
                m_hurry_audio_counter.Reset(1);
                if(nRemainTime <= 0)
                {
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timer2", false, 1f);
                    m_bShowCountDownAudio = false;
                }
                else
                {
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timer1", false, 1f);
                }
            }
        }

        /// <summary>
        /// Both tweens restart from their beginning, so the second banner replays the full
        /// move-and-fade instead of resuming the first.
        /// </summary>
        private void ShowHurryUp()
        {
            m_objHurryUp.Visible(true);
            m_twPoHurryUp.ResetToBeginning();
            m_twPoHurryUp.PlayForward();
            m_twAlHurryUp.ResetToBeginning();
            m_twAlHurryUp.PlayForward();
        }

        public override void Destroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.LSMSG_CopyLost, OnCopyLost);
            Global.Messenger.RemoveListener<int>(DgMsgID.UPDATE_BATCH, OnUpdateBatch);
            base.Destroy();
        }

        /// <summary>
        /// When arg is given it is read as an object array whose first element is a bool that shows
        /// or hides the minute/second display.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (null != arg)
            {
                object[] args = arg as object[];
                if (args.Length > 0)
                {
                    bool bShowTime = (bool)args[0];
                    m_objTime.Visible(bShowTime);
                }
            }
            // Must come before any Update of this panel, since Update and UpdateTime branch on
            // extraCondData.cond.
            extraCondData = WorldManager.Instance().CurLSGame.CurCopy.GetCopyInfoData().copyTbl.extraCondData;
            this.SetLanguageSprite(m_timeImage, "battle", "zhandou_shijian");
            this.SetLanguageSprite(m_overImage, "battle", "zhandou_over");

            // 重置狂暴状态
            m_bShowHurryUp = false;
            m_bShowCountDownAudio = false;
            m_curHurryUpTimes = 0;


            // A secret stage shows the secret marker in place of the timer background; missing
            // stage info counts as not secret.
            var sceneInfo = GameData.DataLayer.Instance.sceneConfigData.GetStageInfo(WorldManager.Instance().CurLSGame.CurScene.SceneID);
            bool isSecretScene = sceneInfo!=null && sceneInfo.isSecretScene;
            secretSceneObj.SetActive(isSecretScene);
            TimeBg.SetActive(!isSecretScene);


            // Shows the wave-1 banner at once for PVE_CHANGBANPO, because no UPDATE_BATCH has
            // arrived yet.
            if (WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.PVE_CHANGBANPO)
            {
                OnUpdateBatch(1);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Always hides the banner first, so copy types other than PVE_CHANGBANPO keep it hidden.
        /// Otherwise it sets the wave number and replays the fade-in from the start.
        /// </summary>
        private void OnUpdateBatch(int batch)
        {
            if (_waveAlpha == null)
            {
                return;
            }
            _waveAlpha.Visible(false);
            if (WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.PVE_CHANGBANPO)
            {
                _waveAlpha.Visible(true);
                _waveText.text = batch.ToString();
                _waveAlpha.ResetToBeginning();
                _waveAlpha.PlayForward();
            }
        }

        /// <summary>
        /// Opens the battle dialog only when system 109 is open, records the use when a game
        /// exists, and plays the pause bus sound. A closed system gets the not-open prompt instead.
        /// </summary>
        private void OnClickSet(GameObject obj)
        {
            SystemOpenModel openModel = ModelLayer.Instance.systemOpenModel;
            if (openModel.IsSystemOpen((int)ENSystemID.ENSystem_109))
            {
                Global.Messenger.Broadcast(DgMsgID.MSG_SHOW_BATTLE_DIALOG_WINDOW_UI, true);
               if (WorldManager.Instance().CurLSGame != null)
               {
                    // 记录副本功能
                    WorldManager.Instance().CurLSGame.dataRecordManager.AddCopyFuncData((int)BattleLogic.CopyFuncType.BattleSetting);
                }

               // Wwise说公共声音总线要移到最先，所以直接写死
               WwiseManager.Instance.PlayAudio("Pause_Master_Audio_Bus");
            }
            else
                openModel.SystemNotOpenShow(ENSystemID.ENSystem_109);
        }

        /// <summary>
        /// Returns silently when system 108 is closed. In PVE_DigRoom copies the button toggles
        /// monster AI instead of auto fight.
        /// </summary>
        private void OnClickAuto(GameObject obj)
        {
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.ENSystem_108))
                return;

            // 练习场 点击暂停怪物AI
            if (WorldManager.Instance().CurLSGame.seedType == BattleLogic.CopyAndSceneType.PVE_DigRoom)
            {
                var monsterList = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntityCollection.Monsters;
                if (monsterList.Count > 0)
                {
                    // The first monster's pause flag stands for all monsters: if it is paused,
                    // isStop is false and the practice delegate resumes them. An empty list does
                    // nothing.
                    bool isStop = !monsterList[0].AISystem.Pause;
                    (WorldManager.Instance().CurLSGame.GameDelegate as BattleLogic.LSDelegate_Practice).OnStopMonsterAi(isStop);
                }
                return;
            }

            // Flips the current auto-fight state, records only when switching on, shows the
            // effect, and sends op 1 (on) or 0 (off). It then broadcasts the new state on
            // BATTLE_AI.
            bool bAuto = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf.PlayerAutoFightComp.AutoFight;
            bAuto = !bAuto;
     
            // 记录副本功能
            if(bAuto && WorldManager.Instance().CurLSGame!=null)
            {
                WorldManager.Instance().CurLSGame.dataRecordManager.AddCopyFuncData((int)BattleLogic.CopyFuncType.BattleAutoFight);
            }
                

            ushort op = (ushort)(bAuto ? 1 : 0);

            this.autoEff.Visible(bAuto);

            WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf.PlayerAutoFightComp.OnSendCmd(op);

            Global.Messenger.Broadcast<bool>(DgMsgID.BATTLE_AI, bAuto);
        }

        /// <summary>
        /// Last value written to the texts. MAX_TIME 999 displays as "16" and "39".
        /// </summary>
        private int curNum = 0;
        const int MAX_TIME = 999;
        /// <summary>
        /// Negative times are ignored and anything from 999 up shows as 999. Unchanged values
        /// return early, so the text changes once per second. For example, 125 shows
        /// "02" and "05".
        /// </summary>
        private void UpdateTime(int nTime)
        {
            if (nTime < 0)
            {
                return;
            }

            if (nTime >= MAX_TIME)
            {
                nTime = MAX_TIME;
            }

            if (curNum == nTime)
            {
                return;
            }

            curNum = nTime;

            // Because unchanged values return earlier, the 20-second cue plays once, on the first
            // frame that shows 20.
            if (curNum <= 20 && extraCondData.cond == eCopyExtraType.PassTime)
            {
                if (curNum == 20)
                {
                    WwiseManager.Instance.PlayAudio("Play_Time_daojishi_20");
                }
                // Tick and final sounds come from the countdown audio counter in CheckHurryUp.
            }

            minText.text = string.Format("{0:D2}", nTime / 60);
            secText.text = string.Format("{0:D2}", nTime % 60);
        }

        /// <summary>
        /// Logged as an error, then the time-over image is shown and the 3-second wait starts from
        /// zero, so a second loss message restarts the full wait.
        /// </summary>
        private void OnCopyLost()
        {
            LSLog.LogError("OnCopyLost");
            m_objTimeOver.SetActive(true);

            m_bWaitEnd = true;
            m_fLastTime = 0f;

            LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timesup", false, 1f);
        }
    }
}
