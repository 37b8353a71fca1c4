/*
 * Runs the in-battle settings and pause dialog. Show syncs the music, sound-effect and voice
 * toggles from the sound settings model and the friend-effect toggle from PlayerPrefs, titles the
 * panel by the current group and copy, saves the time scale and, for listed group types, can pause
 * the battle. Continue hides the panel and resumes; leave saves settings, runs the game's quit
 * delegate, closes chat controllers and resumes. m_fTimeScaleTemp carries the saved scale from
 * Show to ResumeGame, and isFirstEnter links input disabling in Show to re-enabling in Hide.
 * GetUIObject, run from OnCreate, must have found the widgets before Show uses them.
 */
using GameData;
using GameModel;
using LitJson;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using Global;
using TMPro;

namespace JalreRia
{
    class UGUI_BattleSettingPanel : UGUIBase
    {
        #region 私有变量

        /// <summary>
        /// These read through to the shared data and model layers on every access, so they reflect
        /// the current group and copy ids.
        /// </summary>
        private PvmData pvmData { get { return DataLayer.Instance.pvmData; } }
        private PvmModel pvmModel { get { return ModelLayer.Instance.pvmModel; } }
        private SceneDirInfoData dirInfo { get { return DataLayer.Instance.sceneDirInfo; } }
        /// <summary>
        /// Holds the scale Show found before forcing 1. ResumeGame restores it and turns 0 into 1.
        /// </summary>
        private float m_fTimeScaleTemp = 1;
        private TextMeshProUGUI copyName;
        private Dictionary<ENSystemID, ButtonInfo> m_dictMenu;
        private SystemOpenModel SysOpenModel;
        /// <summary>
        /// Set only when Show gets a non-null argument, so a later Show with null reuses the last
        /// value.
        /// </summary>
        private bool needPauseGame = false;
        /// <summary>
        /// Stays true through the Hide that OnCreate calls, so that Hide leaves battle input alone.
        /// The first Show clears it without disabling input, and later Shows disable input that
        /// Hide turns back on.
        /// </summary>
        private bool isFirstEnter = true;

        /// <summary>
        /// Captured once at construction from the model layer. The toggle handlers flip its mute
        /// flags in place.
        /// </summary>
        private GameModel.SoundSettingModel SettingModel = ModelLayer.Instance.soundSettingModel;

        private GameObject musicOpen, musicClose;
        private GameObject sfxOpen, sfxClose;
        private GameObject voiceOpen, voiceClose;
        /// <summary>
        /// Mirrors the setFriendEffectShow PlayerPrefs key, read as 1 = shown, with 1 as the
        /// default.
        /// </summary>
        private bool beffectShow;
        private GameObject effectSetting;
        private GameObject effectOpen, effectClose;

        #endregion

        #region 控件逻辑
        //继续战斗按钮
        UEGUI.UEButton m_btn_again;
        //离开副本按钮
        UEGUI.UEButton m_btn_exit;

        /// <summary>
        /// GetUIObject always returns true, so the buttons are wired and the panel hidden on every
        /// create, and OnCreate itself always returns true.
        /// </summary>
        protected override bool OnCreate()
        {
            if (GetUIObject())
            {
                m_btn_again.AddClickAction(OnGoOn);
                m_btn_exit.AddClickAction(OnLeave);
                Hide();
            }
            base.OnCreate();
            return true;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // ResumeGame runs after the base teardown, so a panel destroyed while paused still
            // puts the time scale and pause state back.
            ResumeGame();
        }

        bool m_bLoadFinished = false;

        /// <summary>
        /// Finds every widget by fixed path under m_objUI and hooks each toggle row's button; if
        /// m_objUI is null, nothing is assigned. It ends with OnSwitch, so the current group must
        /// already be set when the UI is built.
        /// </summary>
        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                m_btn_again = m_objUI.transform.FindChild<UEGUI.UEButton>("safetyarea/center/btn/continue_btn");
                m_btn_exit = m_objUI.transform.FindChild<UEGUI.UEButton>("safetyarea/center/btn/exit_btn");
                this.copyName = m_objUI.transform.FindChild<TextMeshProUGUI>("safetyarea/center/content/line/text"); 
                this.SysOpenModel = GameModel.ModelLayer.Instance.systemOpenModel;

                musicOpen = this.GetChild("safetyarea/center/content/shengyin/bgm/guanbi_open");
                musicClose = this.GetChild("safetyarea/center/content/shengyin/bgm/guanbi_close");
                this.GetChild("safetyarea/center/content/shengyin/bgm").GetComponent<UEGUI.UEButton>().AddClickAction(OnClickBgmState);

                sfxOpen = this.GetChild("safetyarea/center/content/shengyin/yinxiao/guanbi_open");
                sfxClose = this.GetChild("safetyarea/center/content/shengyin/yinxiao/guanbi_close");
                this.GetChild("safetyarea/center/content/shengyin/yinxiao").GetComponent<UEGUI.UEButton>().AddClickAction(OnClickSfxState);

                voiceOpen = this.GetChild("safetyarea/center/content/shengyin/yuyin/guanbi_open");
                voiceClose = this.GetChild("safetyarea/center/content/shengyin/yuyin/guanbi_close");
                this.GetChild("safetyarea/center/content/shengyin/yuyin").GetComponent<UEGUI.UEButton>().AddClickAction(OnClickVoiceState);

                effectSetting = this.GetChild("safetyarea/center/content/texiao");
                effectOpen = this.GetChild("safetyarea/center/content/texiao/team_effect/guanbi_open");
                effectClose = this.GetChild("safetyarea/center/content/texiao/team_effect/guanbi_close");
                // The team_effect row under the effect section carries the friend-effect toggle
                // button.
                effectSetting.transform.FindChild<UEGUI.UEButton>("team_effect").GetComponent<UEGUI.UEButton>().AddClickAction(OnClickEffect);

                OnSwitch();
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Each open/close pair shows exactly one child: open when the channel is not muted, close
        /// when it is.
        /// </summary>
        private void InitAudioState()
        {
            musicOpen.SetActive(!SettingModel.BgmMute);
            musicClose.SetActive(SettingModel.BgmMute);

            sfxOpen.SetActive(!SettingModel.SfxMute);
            sfxClose.SetActive(SettingModel.SfxMute);

            voiceOpen.SetActive(!SettingModel.VoiceMute);
            voiceClose.SetActive(SettingModel.VoiceMute);
        }

        public override void Show(object arg = null)
        {
            // Clears any pause flag left from an earlier open before deciding whether to pause
            // again.
            BattleScene.isLeaveBattleUIPause = false;

            InitAudioState();

            // A missing key defaults to 1, so the friend effect shows until the player turns it
            // off.
            beffectShow = PlayerPrefs.GetInt("setFriendEffectShow", 1) == 1;
            effectOpen.SetActive(beffectShow);
            effectClose.SetActive(!beffectShow);

            base.Show(arg);
            if (arg != null)
            {
                needPauseGame = (bool)arg;
            }
            TblGroupData group = DataLayer.Instance.pvmData.GetGroupData(pvmModel.m_curGroupId);
            // Example: a battle running at scale 2 saves 2 here and runs at 1 while the panel is
            // open. Pausing sets 0, and continuing restores 2.
            m_fTimeScaleTemp = Time.timeScale;
            Time.timeScale = 1;
            SetCopyName((eGroupType)group.typeId);
            if (isFirstEnter)
            {
                isFirstEnter = false;
            }
            else
            {
                WorldManager.Instance().CurLSGame.EnableInputCommand = false;
            }
            // Only these group types can pause. Any other type returns here and leaves the scale
            // at 1, even when needPauseGame is true.
            switch ((eGroupType)group.typeId)
            {
                case eGroupType.Dungeon:
                case eGroupType.Show:
                case eGroupType.ElemChallenge:
                case eGroupType.WarKingSnatchOne:
                case eGroupType.SimpleDirectBattle:
                case eGroupType.SingleBoss:
                case eGroupType.ArenaNew:
                case eGroupType.NaDanBoss:
                case eGroupType.TOWER:
                case eGroupType.BelzeBub:
                case eGroupType.BossChallengeGuildChaos:
                case eGroupType.Tianti:
                case eGroupType.ZhengBa:
                    break;
                default:
                    return;
            }
            // Limit-time copies are not paused either, so their clock keeps running at 1 behind
            // the panel.
            if (needPauseGame && !WorldManager.Instance().IsInLimitTimeCopy())
            {
                PauseGame();
            }
        }

        protected override void ResBundleFinished()
        {
            if (m_bLoadFinished == false)
            {
                m_bLoadFinished = true;
            }
        }

        private void OnUpdateButtonLock(int nKey)
        {

        }

        protected override void UpdateButtonLock()
        {

        }


        /// <summary>
        /// Each audio toggle flips one mute flag on the shared model, redraws its pair and
        /// broadcasts MSG_SETTING_SCENE_AUDIO_STATE so listeners apply it. This class saves the
        /// model only in OnLeave.
        /// </summary>
        private void OnClickBgmState(GameObject go)
        {
            SettingModel.BgmMute = !SettingModel.BgmMute;
            musicOpen.SetActive(!SettingModel.BgmMute);
            musicClose.SetActive(SettingModel.BgmMute);

            Global.Messenger.Broadcast(DgMsgID.MSG_SETTING_SCENE_AUDIO_STATE);
        }

        private void OnClickSfxState(GameObject go)
        {
            SettingModel.SfxMute = !SettingModel.SfxMute;
            sfxOpen.SetActive(!SettingModel.SfxMute);
            sfxClose.SetActive(SettingModel.SfxMute);

            Global.Messenger.Broadcast(DgMsgID.MSG_SETTING_SCENE_AUDIO_STATE);
        }

        private void OnClickVoiceState(GameObject go)
        {
            SettingModel.VoiceMute = !SettingModel.VoiceMute;
            voiceOpen.SetActive(!SettingModel.VoiceMute);
            voiceClose.SetActive(SettingModel.VoiceMute);

            Global.Messenger.Broadcast(DgMsgID.MSG_SETTING_SCENE_AUDIO_STATE);
        }

        /// <summary>
        /// Unlike the audio toggles, the friend-effect choice is written to PlayerPrefs and saved
        /// at once, then pushed to GameSetManager.showFriendEffect for the running game.
        /// </summary>
        private void OnClickEffect(GameObject obj)
        {
            PlayStandardButtonSound();

            beffectShow = !beffectShow;
            effectOpen.SetActive(beffectShow);
            effectClose.SetActive(!beffectShow);

            PlayerPrefs.SetInt("setFriendEffectShow", beffectShow ? 1 : 0);
            PlayerPrefs.Save();

            GameSetManager.showFriendEffect = beffectShow;
        }

        /// <summary>
        /// Builds the title from the current group and copy. If the copy has no battle title info,
        /// the label keeps its previous text. The local copyName shadows the label field, which is
        /// why the label is reached through this.copyName.
        /// </summary>
        private void SetCopyName(GameData.eGroupType groupType)
        {
            GameData.stUICopyDesInfo curCopyInfo = dirInfo.GetBattleTitleInfo(pvmModel.m_curGroupId, pvmModel.m_curCopyId);
            if (curCopyInfo == null)
                return;

            GameData.stUIGroupDesInfo curGroupInfo = dirInfo.GetGroupTitleInfo(pvmModel.m_curGroupId);
            string groupName = "";
            string copyName = "";
            GameData.sCopyInfo info;
            dirInfo.GetPvmCopyInfo(pvmModel.m_curGroupId, pvmModel.m_curCopyId, out info);
            switch (groupType)
            {
                case GameData.eGroupType.Dungeon:
                case GameData.eGroupType.Show:
                case GameData.eGroupType.Guild:
                case GameData.eGroupType.ZhengBa:
                    {
                        // Dungeon-style titles put the copy table's index before the localized
                        // copy name and write through the UGUITMPHDLabel component rather than the
                        // text field.
                        if (info != null)
                        {
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curCopyInfo.strCopyName, ref groupName);
                            this.copyName.GetComponent<UGUITMPHDLabel>().text = string.Format("{0} {1}", info.copyTbl.strIndex, groupName);
                        }
                        break;
                    }
                case GameData.eGroupType.Arena:
                    {
                        // Friend PK matches use a fixed localized title. Other arena matches show
                        // the raw copy name string without a language lookup.
                        if (GameModel.ModelLayer.Instance.matchModuleModel.IsFriendPk())
                        {
                            this.copyName.text = DataExtension.GetLanguageStr("key_Friend_Pk_Title");
                        }
                        else
                        {
                            this.copyName.text = curCopyInfo.strCopyName;
                        }
                        break;
                    }
                case GameData.eGroupType.AsyncBattle:
                case GameData.eGroupType.AsyncBattle_sysn:
                    {
                        this.copyName.text = DataExtension.GetLanguageStr(curCopyInfo.strCopyName);
                        break;
                    }
                case GameData.eGroupType.TeamChallenge:
                case GameData.eGroupType.ElemChallenge:
                case GameData.eGroupType.WarKingSnatchOne:
                case GameData.eGroupType.SingleBoss:
                case GameData.eGroupType.Single_Boss_wj:
                case GameData.eGroupType.NaDanBoss:
                case GameData.eGroupType.TeamManor:
                    {
                        // Group and copy names are each looked up in the language data and joined
                        // with one space. Without group info, the label is left as it is.
                        if (curGroupInfo != null)
                        {
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curGroupInfo.strGroupName, ref groupName);
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curCopyInfo.strCopyName, ref copyName);
                            this.copyName.GetComponent<UGUITMPHDLabel>().text = string.Format("{0} {1}", groupName, copyName);
                        }
                        break;
                    }
                case GameData.eGroupType.SimpleDirectBattle:
                    {
                        if (curGroupInfo != null)
                        {
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curGroupInfo.strGroupName, ref groupName);
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curCopyInfo.strCopyName, ref copyName);
                            this.copyName.GetComponent<UGUITMPHDLabel>().text = string.Format("{0} {1}", groupName, copyName);
                        }
                        break;
                    }
                case GameData.eGroupType.BossChallenge:
                    {
                        if (curGroupInfo != null)
                        {
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curGroupInfo.strGroupName, ref groupName);
                            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curCopyInfo.strCopyName, ref copyName);
                            this.copyName.text = string.Format("{0} {1}", groupName, copyName);
                        }
                        break;
                    }
                case GameData.eGroupType.BelzeBub:
                    {
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curGroupInfo.strGroupName, ref groupName);
                        this.copyName.text = groupName;
                        break;
                    }
                case GameData.eGroupType.TOWER://爬爬乐
                    {
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curGroupInfo.strGroupName, ref groupName);
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_zhenyaota_stage", ref copyName);
                        // The joined group and stage texts become a format string whose {0}
                        // placeholder takes the tower id from the battle seed data.
                        groupName = string.Format(groupName + copyName, WorldManager.Instance().CurLSGame.BattleSeedData.towerID);
                        this.copyName.text = groupName;
                        break;
                    }
                case GameData.eGroupType.WorldBoss:
                    {
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_BossWar_1", ref groupName);
                        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_SettingDialogShow_Desc", ref copyName);
                        // Here the second looked-up text is the format string, and the boss war
                        // text fills its placeholder.
                        this.copyName.text = string.Format(copyName, groupName);
                        break;
                    }
                // Types without a case, such as ArenaNew or Tianti, leave the label unchanged.
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Hides the friend-effect section for the group types named in either condition and shows
        /// it for every other type.
        /// </summary>
        private void OnSwitch()
        {
            var group = DataLayer.Instance.pvmData.GetGroupData(pvmModel.m_curGroupId);
            if (group.typeId == (int)eGroupType.Dungeon || group.typeId == (int)eGroupType.Show || group.typeId == (int)eGroupType.ZhengBa || group.typeId == (int)eGroupType.Guild
                || group.typeId == (int)eGroupType.ArenaNew || group.typeId == (int)eGroupType.Tianti)
            {
                effectSetting.Visible(false);
            }
            else if (group.typeId == (int)eGroupType.Arena || group.typeId == (int)eGroupType.AsyncBattle || group.typeId == (int)eGroupType.AsyncBattle_sysn || group.typeId == (int)eGroupType.BossChallenge)
            {
                effectSetting.Visible(false);
            }
            else
            {
                effectSetting.Visible(true);
            }
        }

        public override void Hide()
        {
            // Input comes back only after a Show has run and while the game has no result, so
            // hiding over a finished battle keeps input off.
            if (!isFirstEnter&& WorldManager.Instance().CurLSGame.gameResult == BattleLogic.LSGame.GameOverResult.NULL)
                WorldManager.Instance().CurLSGame.EnableInputCommand = true;
            base.Hide();
        }

        private void OnGoOn(GameObject button)
        {
            var group = DataLayer.Instance.pvmData.GetGroupData(pvmModel.m_curGroupId);
            // Async battles do not get the joystick and key-skill UI back; every other type does.
            if (group.typeId != (int)eGroupType.AsyncBattle && group.typeId != (int)eGroupType.AsyncBattle_sysn)
                WorldManager.Instance().ShowJoyAndKeySkillUI();
            // Hiding first re-enables input, and then ResumeGame restores time and audio.
            Hide();
            ResumeGame();
        }

        private void OnLeave(GameObject button)
        {
            // A copy id missing from the table makes leave do nothing, and the panel stays open.
            Tableload.StrucCTblCopy strucCTblCopy = tablemgr.Instance.g_oTblCopy.Get(ModelLayer.Instance.pvmModel.m_curCopyId);
            if (strucCTblCopy == null)
            {
                return;
            }
            // Copies whose table type id is 8 hand the quit to MSG_ASYNC_BATTLE_CLICK_QUIT
            // listeners and hide. The saving, quit delegate and resume steps below do not run for
            // them.
            if (strucCTblCopy.m_nTypeID == 8)
            {
                Messenger.Broadcast(DgMsgID.MSG_ASYNC_BATTLE_CLICK_QUIT);
                Hide();
                return;
            }


            // Settings are saved before the panel hides and the game's quit delegate runs.
            SettingModel.SaveSettingData();
            Hide();
            TblGroupData group = DataLayer.Instance.pvmData.GetGroupData(pvmModel.m_curGroupId);
            // The return flag is true only for BossChallengeGuildChaos and false for every other
            // group, so a true left from an earlier battle is cleared.
            pvmData.returnGuildChallengeView = (group.typeId == (int)GameData.eGroupType.BossChallengeGuildChaos);
            // The quit delegate is optional. Without one, leave still closes the chat controllers
            // and resumes.
            if (WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame != null)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame();
            }
            Global.Messenger.Broadcast<int>(DgMsgID.MSG_HIDE_HALF_DIALOG_WINDOW, (int)DgMsgID.MSG_HIDE_HALF_DIALOG_WINDOW);
            
            // Both battle chat controllers are named in destroy broadcasts on every leave that
            // reaches here.
            Global.Messenger.Broadcast<string>(DgMsgID.UIMSG_UIDESTROY, "UIChatSimpleCtrl");
            Global.Messenger.Broadcast<string>(DgMsgID.UIMSG_UIDESTROY, "UIChatBattleCtrl");
            if (group.typeId == (int)GameData.eGroupType.AsyncBattle || group.typeId == (int)GameData.eGroupType.AsyncBattle_sysn)
            {
                OnLeaveAsyncBattle();
            }

            // Leaving restores the time scale and pause state PauseGame changed, and resumes the
            // master audio bus, so the city does not run with the battle's clock stopped.
            ResumeGame();
        }

        private void OnLeaveAsyncBattle()
        {
        }
        #region 暂停 并使时间滴答停止

        /// <summary>
        /// Pausing sets the leave-UI pause flag, tells objects to pause, and stops time. The scale
        /// ResumeGame restores is the one Show saved before it set the scale to 1.
        /// </summary>
        private void PauseGame()
        {
            BattleScene.isLeaveBattleUIPause = true;
            Messenger.Broadcast<bool, bool>(DgMsgID.MSG_UPDATEOBJ_PAUSE, true, false);
            Time.timeScale = 0;
        }

        private void ResumeGame()
        {
            // The leave-UI pause flag is cleared first. The unpause broadcast is skipped when the
            // world manager needs sync.
            BattleScene.isLeaveBattleUIPause = false;
            if (!WorldManager.Instance().NeedSync())
                Messenger.Broadcast<bool, bool>(DgMsgID.MSG_UPDATEOBJ_PAUSE, false, false);
            // A saved scale of 0, as when Show runs again while already paused, would leave time
            // stopped, so it becomes 1.
            if (m_fTimeScaleTemp == 0)
            {
                m_fTimeScaleTemp = 1;
            }
            Time.timeScale = m_fTimeScaleTemp;

            // Continue and leave both end here, so audio returns on either path.
            WwiseManager.Instance.PlayAudio("Resume_Master_Audio_Bus");
        }
        #endregion
    }
}
