/*
 * Drives the offline PK battle HUD. Show fills in the local player's name and level from the
 * player model and the opponent's from the current async player info, and gathers the opponent's
 * occupied formation slots. Each frame, Update sums per-member damage for both teams from the
 * fight record and passes the fight timer's remaining seconds to UpdateTime, which clamps, formats
 * and plays countdown sounds. The settings button opens the escape confirm only when system 109 is
 * open.
 */
using BattleLogic;
using GameData;
using protocol;
using System.Collections.Generic;
using Tableload;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_battle_offlinePanel : UE_UE_battle_offline
    {
        // 左侧血量列表
        List<UE_LeftBloodShowItem> leftList = new List<UE_LeftBloodShowItem>();
        List<UE_righBloodShowItem> rightList = new List<UE_righBloodShowItem>();

        /// <summary>
        /// Set on the first Show and never cleared.
        /// </summary>
        bool bShow = false;
        /// <summary>
        /// Last second shown; it starts at 0, so a first reading of 0 is skipped as unchanged and
        /// the label stays as it was.
        /// </summary>
        int curNum;
        /// <summary>
        /// Upper bound so the display never needs more than three digits.
        /// </summary>
        const int MAX_TIME = 999;

        public GameModel.OfflinePkModuleModel officePKModuleModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.officePKModuleModel;
            }
        }

        GameModel.PlayerModel m_playerData;
        /// <summary>
        /// Fetched once and cached, unlike the PK and PVM models, which are looked up on every
        /// access.
        /// </summary>
        GameModel.PlayerModel playerData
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
        // PVM数据层 
        private GameModel.PvmModel pvmModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.pvmModel;
            }
        }
        
        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (bShow == false)
            {
                bShow = true;
             
            }

            MatrixInfo pkMatrixInfo = officePKModuleModel.GetPkMatrixInfo();
            
            txt_name_h34_1.text = playerData.GetPlayerAttrString(PlayerAttrID.PA_NAME);
            txt_dengji_h34_1.text = string.Format(PromptData.GetPrompt("LV"), playerData.GetPlayerAttrInt(PlayerAttrID.PA_LEVEL));

            AsyncPlayerInfo asyncInfo = officePKModuleModel.m_curPkAsyncPlayerInfo;
            txt_name_h34.text = asyncInfo.name;
            txt_dengji_h34.text = string.Format(PromptData.GetPrompt("LV"), asyncInfo.level.ToString());

            // Slots are added in the order main, left, right, skipping null slots and slots whose
            // buddy template id is 0.
            List<MatrixPosInfo> matrixPosInfoEnemyList = new List<MatrixPosInfo>();
            if (pkMatrixInfo.matrix_main != null &&
                pkMatrixInfo.matrix_main.buddy_template_id != 0)
            {
                matrixPosInfoEnemyList.Add(pkMatrixInfo.matrix_main);
            }

            if (pkMatrixInfo.matrix_left != null &&
                pkMatrixInfo.matrix_left.buddy_template_id != 0)
            {
                matrixPosInfoEnemyList.Add(pkMatrixInfo.matrix_left);
            }

            if (pkMatrixInfo.matrix_right != null && 
                pkMatrixInfo.matrix_right.buddy_template_id != 0)
            {
                matrixPosInfoEnemyList.Add(pkMatrixInfo.matrix_right);
            }


    
        }

        public override void Update()
        {
            base.Update();
            // A missing ally team ends the frame early, so the timer is not updated either.
            LSPlayerTeam allyTeam = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetCurAllyPlayerTeam();
            if (allyTeam == null) return;


            List<LSEntity> allyList = allyTeam.GetTeamMembers();
            long allyTotalDamge = 0;
            // Keyed by the member's position in the team list and rebuilt every frame.
            Dictionary<int, long> allyDamageList = new Dictionary<int, long>();

            for (int i = 0; i < allyList.Count; i++)
            {
                // Damage comes from the visual world's fight record, keyed by player GUID and
                // buddy id.
                long damage = WorldManager.Instance().CurLSGame.Visual_EntityWorld.MatchFightRecord.GetEntityDamage(allyList[i].PlayerGUID, allyList[i].BuddyID);
                allyTotalDamge = allyTotalDamge + damage;
                allyDamageList.Add(i, damage);
            }

            for (int i = 0; i < allyList.Count; i++)
            {
            }

            LSPlayerTeam enemyTeam = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam();
            // Likewise, a missing enemy team skips the timer update.
            if (enemyTeam == null) return;
            List<LSEntity> enemyList = enemyTeam.GetTeamMembers();

            long enemyTotalDamge = 0;
            Dictionary<int, long> enemyDamageList = new Dictionary<int, long>();
            for (int i = 0; i < enemyList.Count; i++)
            {
                long damage = WorldManager.Instance().CurLSGame.Visual_EntityWorld.MatchFightRecord.GetEntityDamage(enemyList[i].PlayerGUID, enemyList[i].BuddyID);
                enemyTotalDamge = enemyTotalDamge + damage;
                enemyDamageList.Add(i, damage);
            }

            for (int i = 0; i < enemyList.Count; i++)
            {
            }

            // Remaining match time, truncated to whole seconds.
            int time = (int)WorldManager.Instance().CurLSGame.MatchFightTimer.GetRemainingTimeToSecond();
            UpdateTime(time);
        }

        /// <summary>
        /// Negative times are ignored, values of 999 or more show as 999, and nothing happens
        /// unless the second has changed, so each sound below plays once per second.
        /// </summary>
        private void UpdateTime(int nTime)
        {
            if (nTime < 0)
            {
                return;
            }

            if(nTime >= MAX_TIME )
            {
                nTime = MAX_TIME;
            }

            if (curNum == nTime)
            {
                return;
            }

            curNum = nTime;
            
            // 播放计时声音
            if (curNum <= 20)
            {
                // At exactly 20 the countdown cue plays alongside the regular tick.
                if (curNum == 20)
                {
                    WwiseManager.Instance.PlayAudio("Play_Time_daojishi_20");
                }

                // Seconds 20 to 1 play the tick sound and 0 plays the final one.
                if ( curNum <= 0 )
                {
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timer2", false);
                }
                else
                {
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timer1", false);
                }
            }

            // Zero-padded to three digits; for example 7 shows as 007.
            img_time_artnum_00.text = string.Format("{0:D3}", nTime);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_shezhi(GameObject btnGo)
        {    
            base.On_ClickBtn_shezhi(btnGo);
            GameModel.SystemOpenModel systemOpenModel = GameModel.ModelLayer.Instance.systemOpenModel;

            // If system 109 is not open, only the not-open notice is shown and none of the steps
            // below run.
            if (!systemOpenModel.IsSystemOpen((int)ENSystemID.ENSystemID_109))
            {
                systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_109);
                return;
            }

            // Requests the escape confirm, records an ESC entry when a game is running, then
            // pauses the master audio bus.
            Global.Messenger.Broadcast<bool>(DgMsgID.AddEscConfirm, true);
            if (WorldManager.Instance().CurLSGame != null)
            {
                WorldManager.Instance().CurLSGame.dataRecordManager.AddCopyFuncData(FResultDataType.ESC);
            }

            WwiseManager.Instance.PlayAudio("Pause_Master_Audio_Bus");
        }

        private void OnLeaveAsyncBattle()
        {
            // Queues the 3v3 main controller's assets for preloading.
            m_system.AddpreLoadOtherAsset("UGUI_Fight3v3mainCtrl");
        }
    }
}
