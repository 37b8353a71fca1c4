/*
 * Pause-menu view for a battle: opening it stops game time. Its buttons either resume the battle
 * or call the current game's quit handler, and three button pairs flip the background music, sound
 * effect and voice mute flags in the shared sound-setting model. Show saves the running time
 * scale, then PauseGame raises BattleScene's pause flag, broadcasts the load-end message with true
 * and sets the scale to 0. The confirm button hides the view, and ResumeGame undoes each of those
 * steps using the scale kept in m_fTimeScaleTemp.
 */
namespace JalreRia
{
    public class UGUI_heroesBattleSettingView : UE_ugui_herosWarBattleSetting
    {
        /// <summary>
        /// Read from the model layer once, when this view object is constructed; the mute toggles
        /// below write straight into it.
        /// </summary>
        GameModel.SoundSettingModel SettingModel = GameModel.ModelLayer.Instance.soundSettingModel;

        private float m_fTimeScaleTemp = 1.0f;

        private void PauseGame()
        {
            BattleScene.isLeaveBattleUIPause = true;
            Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.HEROES_WAR_BATTLE_DATA_LOAD_END, true, false);
            // ResumeGame restores the scale Show saved before it set the scale to 1.
            UnityEngine.Time.timeScale = 0f;
        }

        private void ResumeGame()
        {
            BattleScene.isLeaveBattleUIPause = false;
            // The load-end message with false goes out only when the world manager reports no sync
            // is needed; the pause flag and time scale are restored either way.
            if (!WorldManager.Instance().NeedSync())
            {
                Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.HEROES_WAR_BATTLE_DATA_LOAD_END, false, false);
            }

            // A saved scale of 0, as when the view opened while time was already stopped, would
            // leave the battle frozen after confirm, so it becomes 1 instead.
            if (m_fTimeScaleTemp == 0f)
            {
                m_fTimeScaleTemp = 1f;
            }

            UnityEngine.Time.timeScale = m_fTimeScaleTemp;
            WwiseManager.Instance.PlayAudio("Resume_Master_Audio_Bus");
        }

        // 确认
        public override void On_ClickBtn_BTN_queren(UnityEngine.GameObject btnGo)
        {
            Hide();
            ResumeGame();
        }
        // 离开战斗
        public override void On_ClickBtn_BTN_quxiao(UnityEngine.GameObject btnGo)
        {
            // Only invokes the quit delegate when one is set and resumes the audio bus; the pause
            // flag and the time scale set by Show are left as they are.
            if (null != WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame();
            }
            WwiseManager.Instance.PlayAudio("Resume_Master_Audio_Bus");
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            m_fTimeScaleTemp = UnityEngine.Time.timeScale;
            UnityEngine.Time.timeScale = 1f;
            PauseGame();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_kaiqi1(UnityEngine.GameObject btnGo)
        {
            btn_kaiqi1.Visible(false);
            btn_guanbi1.Visible(true);
            // Flips the flag instead of setting it, so the visible button and the flag stay in
            // step only if they matched when the view opened.
            SettingModel.BgmMute = !SettingModel.BgmMute;
        }
        public override void On_ClickBtn_guanbi1(UnityEngine.GameObject btnGo)
        {
            btn_kaiqi1.Visible(true);
            btn_guanbi1.Visible(false);
            SettingModel.BgmMute = !SettingModel.BgmMute;
        }
        public override void On_ClickBtn_kaiqi2(UnityEngine.GameObject btnGo)
        {
            btn_kaiqi2.Visible(false);
            btn_guanbi2.Visible(true);
            SettingModel.SfxMute = !SettingModel.SfxMute;
        }
        public override void On_ClickBtn_guanbi2(UnityEngine.GameObject btnGo)
        {
            btn_kaiqi2.Visible(true);
            btn_guanbi2.Visible(false);
            SettingModel.SfxMute = !SettingModel.SfxMute;
        }
        public override void On_ClickBtn_kaiqi3(UnityEngine.GameObject btnGo)
        {
            btn_kaiqi3.Visible(false);
            btn_guanbi3.Visible(true);
            SettingModel.VoiceMute = !SettingModel.VoiceMute;
        }
        public override void On_ClickBtn_guanbi3(UnityEngine.GameObject btnGo)
        {
            btn_kaiqi3.Visible(true);
            btn_guanbi3.Visible(false);
            SettingModel.VoiceMute = !SettingModel.VoiceMute;
        }

        public override void On_ClickBtn_kaiqi4(UnityEngine.GameObject btnGo)
        {
            
        }
        public override void On_ClickBtn_guanbi4(UnityEngine.GameObject btnGo)
        {
            
        }
    }
}
