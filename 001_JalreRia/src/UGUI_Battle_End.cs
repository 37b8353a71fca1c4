/*
 * End-of-battle panel with back, retry and next buttons. Show resets the click guard and shows the
 * next button only when a following copy id exists. Each action hides all buttons first, then
 * broadcasts its request. Each action also reports a Battle_GoToNext tap event with the copy id
 * and a selectType: 3 for a manual return, 4 for the automatic return after time-over, and 5 for
 * retry or next. IsCurCopyCanBattle checks, in order, the group, the copy, the copy limit, the
 * copy info and the remaining attempts before the next copy starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;

namespace JalreRia
{
    public class UGUI_Battle_End : UGUIBase
    {
        private UEButton backCity;
        private UEButton reBattle;
        private UEButton nextBattle;

        /// <summary>
        /// Blocks repeated back clicks; cleared in Show.
        /// </summary>
        private bool bClick = false;

        private GameModel.PvmModel pvmModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.pvmModel;
            }
        }


        public override bool Create()
        {
            backCity = m_uiTrans.FindChild<UEButton>("safetyarea/topright/Back");
            reBattle = m_uiTrans.FindChild<UEButton>("safetyarea/topright/Reset");
            nextBattle = m_uiTrans.FindChild<UEButton>("safetyarea/topright/Next");

            backCity.AddClickAction(OnClickBack);
            reBattle.AddClickAction(OnClickReBattle);
            nextBattle.AddClickAction(OnClickNextBattle);

            // Time-over triggers the same return path as the back button, marked as automatic;
            // Destroy removes this listener.
            Global.Messenger.AddListener(DgMsgID.BATTLE_TIME_OVER_AUTO_BACK, TimeOverAutoBack);


            return base.Create();
        }

        /// <summary>
        /// Called before each action so a second button press cannot start another request.
        /// </summary>
        public void HideBtns()
        {
            backCity.Visible(false);
            reBattle.Visible(false);
            nextBattle.Visible(false);
        }

        /// <summary>
        /// Clears the current copy id, plays the button sound and ends video playback. It then
        /// either starts the ending scenario or quits through the game delegate. After that it
        /// reports the tap event.
        /// </summary>
        void BackToCity(bool isAuto)
        {
            pvmModel.m_curCopyId = 0;
            base.PlayStandardButtonSound();
            Global.Messenger.Broadcast(DgMsgID.BATTLE_VIDEO_PLAY_OVER);

            if (WorldManager.Instance().CurLSGame.scenarioManager.CheckCopyEndScenario())
            {
                // 如果有结局分支剧情 先播剧情 再返回城镇
                Global.Messenger.Broadcast<object, object, DgMsgID>(DgMsgID.BATTLE_SCENARIO, 0, null, DgMsgID.BATTLE_SCENARIO);
            }
            else
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnBtnRewardUIQuitGame();
            }
            //history-3398:切换副本时会报埋点信息
            int CopyID = WorldManager.Instance().CurLSGame.BattleSeedData.copyID;
            Dictionary<string, string> args = new Dictionary<string, string>();
            args["copyId"] = CopyID.ToString();
            // "4" marks the time-over return and "3" the player's click.
            if (isAuto)
            {
                args["selectType"] = "4";
            }
            else
            {
                args["selectType"] = "3";
            }
            Global.Messenger.Broadcast(DgMsgID.TapAction, "Battle_GoToNext", args);
        }

        /// <summary>
        /// Skipped while the guide UI is showing, and nothing in this class retries it later.
        /// </summary>
        void TimeOverAutoBack()
        {
            if (!WorldManager.Instance().GuideManager.IsShowGuideUI)
            {
                BackToCity(true);
            }
        }

        /// <summary>
        /// Restarts the same copy id with false as the second argument; it relies on HideBtns
        /// rather than bClick to stop repeats.
        /// </summary>
        private void OnClickReBattle(GameObject obj)
        {
            HideBtns();

            int CopyID = WorldManager.Instance().CurLSGame.BattleSeedData.copyID;
            Global.Messenger.Broadcast(DgMsgID.ON_PVM_BATTLE_START, CopyID, false);
            //history-3398:切换副本时会报埋点信息
            Dictionary<string, string> args = new Dictionary<string, string>();
            args["copyId"] = CopyID.ToString();
            args["selectType"] = "5";
            Global.Messenger.Broadcast(DgMsgID.TapAction, "Battle_GoToNext", args);
        }

        /// <summary>
        /// The first click sets bClick and proceeds; later clicks return until Show clears it.
        /// </summary>
        private void OnClickBack(GameObject obj)
        {
            if(!bClick)
            {
                bClick = true;
            }
            else
            {
                return;
            }

            HideBtns();
            BackToCity(false);
        }

        /// <summary>
        /// Each failed check returns false and, when needTip is true, shows a prompt. Missing
        /// group, copy data or copy info show the ChapterNotOpen text; a limit shows the reason
        /// filled in by copyLimitModel; no attempts left shows prompt 3003.
        /// </summary>
        public bool IsCurCopyCanBattle(int groupId, int copyid, bool needTip = true)
        {
            GameData.CopyData copyData;
            GameData.sCopyInfo copyInfo;

            GroupItemData gData;
            pvmModel.GetGroupData(groupId, out gData);
            if (gData == null)
            {
                if (needTip)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, UIName2ID.UGUI_Prompt_TipsCtrl, GameData.PromptData.GetPrompt("ChapterNotOpen"));
                }
                return false;
            }

            gData.GetCopyData(copyid, out copyData);
            if (copyData == null)
            {
                if (needTip)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, UIName2ID.UGUI_Prompt_TipsCtrl, GameData.PromptData.GetPrompt("ChapterNotOpen"));
                }
                return false;
            }

            //屏蔽高难本
            string reason = "";
            if (GameModel.ModelLayer.Instance.copyLimitModel.GetIsLimit(copyid, ref reason))
            {
                if (needTip)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, UIName2ID.UGUI_Prompt_TipsCtrl, reason);
                }
                return false;
            }

            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(groupId, copyid, out copyInfo);
            if (copyInfo == null)
            {
                if (needTip)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, UIName2ID.UGUI_Prompt_TipsCtrl, GameData.PromptData.GetPrompt("ChapterNotOpen"));
                }
                return false;
            }
            int maxBattle = copyInfo.copyTbl.battleMax;
            // Used times are clamped at 0 and the remainder at 0. With battleMax 3 and times 3,
            // leftCount is 0 and the check fails; times of -1 counts as 0, leaving 3.
            int curBattle = Math.Max(copyData.levelInfo.times, 0);
            int leftCount = Math.Max(maxBattle - curBattle, 0);
            if (leftCount <= 0)
            {
                if (needTip)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, UIName2ID.UGUI_Prompt_TipsCtrl, 3003);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// GetNextCopyId returns the next copy id and writes its group into bigId, and both go to
        /// IsCurCopyCanBattle. The start broadcast carries the current copy id with true, while the
        /// tap event records the next id.
        /// </summary>
        private void OnClickNextBattle(GameObject obj)
        {
            int CopyID = WorldManager.Instance().CurLSGame.BattleSeedData.copyID;
            int groupId = WorldManager.Instance().CurLSGame.BattleSeedData.groupID;
            int bigId = 0;
            var copyDic = DataLayer.Instance.pvmData.GetNextCopyId(groupId, CopyID, ref bigId);
            if (!IsCurCopyCanBattle(bigId, copyDic, true))
            {
                return;
            }

            HideBtns();

            Global.Messenger.Broadcast(DgMsgID.ON_PVM_BATTLE_START, CopyID, true);
            //history-3398:切换副本时会报埋点信息
            Dictionary<string, string> args = new Dictionary<string, string>();
            args["copyId"] = copyDic.ToString();
            args["selectType"] = "5";
            Global.Messenger.Broadcast(DgMsgID.TapAction, "Battle_GoToNext", args);
        }

        /// <summary>
        /// A next copy id of 0 means there is no following copy, which hides the next button in
        /// Show.
        /// </summary>
        private bool CheckCanNext()
        {
            int CopyID = WorldManager.Instance().CurLSGame.BattleSeedData.copyID;
            int groupId = WorldManager.Instance().CurLSGame.BattleSeedData.groupID;
            int bigId = 0;
            var copyDic = DataLayer.Instance.pvmData.GetNextCopyId(groupId, CopyID, ref bigId);
            if (copyDic == 0)
            {
                return false;
            }
            return true;
        }

        public override void Update()
        {
            base.Update();

        }

        public override void Destroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.BATTLE_TIME_OVER_AUTO_BACK, TimeOverAutoBack);

            base.Destroy();
        }

        /// <summary>
        /// Back and retry are always shown; next depends on CheckCanNext, evaluated on each Show.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            bClick = false;
            backCity.Visible(true);
            reBattle.Visible(true);
            nextBattle.Visible(CheckCanNext());
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
