/*
 * Dialog for editing the current room's minimum fight score. Show loads the room's limit and,
 * through the room's match id, the copy's recommended fight score, which becomes the step size.
 * Plus and minus move the limit by a tenth of that score, never below zero, and grey the minus
 * button at zero. Confirm parses the input field and sends its value; cancel sends 0. Confirm,
 * cancel and close all broadcast PreFocus to close the dialog.
 */
using GameData;
using GameModel;
using GFramework;
using Tableload;
using JalreRia;
using UEGUI;
using UnityEngine;


namespace JalreRia
{
    /// <summary>
    /// 战力限制界面
    /// </summary>
    public class UGUI_WesternFightLimit : UE_ugui_fightlimit
    {
        UEGUI.UETMPInputField fight;

        /// <summary>
        /// Changed only by the plus and minus buttons; confirm reads the field's text, so typed
        /// edits never reach this value.
        /// </summary>
        int currentFightLimit=0;
        /// <summary>
        /// Recommended fight score of the room's copy, used only as the base for the step size.
        /// </summary>
        int reFightlimit=0;

        public override bool Create()
        {
            fight = UIExtention.FindChild<UEGUI.UETMPInputField>(cont_center.transform, "zhanlixianzhi/tiaozheng/fight");
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // With no room, the field and both values keep what they held from the last Show.
            if (ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom() != null)
            {
                currentFightLimit = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nFightLimitScore;

                //通关的ID
                int copyID = 0;
                int sceneid = 0;
                DataLayer.Instance.matchModuleData.GetCopyIDByMatchID(
                    ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId, out copyID, out sceneid);
                
                StrucCTblCopy _tblCopy = tablemgr.Instance.g_oTblCopy.Get(copyID);
                if (_tblCopy == null)
                {
                    // currentFightLimit is already updated at this point, but the field text and
                    // button state are left unchanged.
                    return;    
                }
                reFightlimit = _tblCopy.m_nFightScore;
                
                fight.text = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nFightLimitScore.ToString();

                if (ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nFightLimitScore == 0)
                {
                    this.btn_jian.SetGray(true);
                }
                else
                {
                    this.btn_jian.SetGray(false);
                }
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            // Cancel sends a limit of 0 rather than keeping the current one.
            UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyChangeFightScoreLimitRequest(0);
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsg_PreFocus, "UGUI_WesternFightLimitCtrl");
        }

        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            int fightValue = 0;
            // Text that does not parse as an int sends no request, though the dialog still closes.
            if (int.TryParse(fight.text, out fightValue))
            {
               
                UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyChangeFightScoreLimitRequest(fightValue);
            }
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsg_PreFocus, "UGUI_WesternFightLimitCtrl");
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsg_PreFocus, "UGUI_WesternFightLimitCtrl");
        }

        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            // The step truncates toward zero: a score of 12345 gives 1234.5 and adds 1234 per
            // click, and a score below 10 gives a step of 0.
            currentFightLimit += (int) ((float) reFightlimit * 0.1f);
            fight.text = currentFightLimit.ToString();
            SetBtnGray();
        }

        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            currentFightLimit -= (int)((float)reFightlimit * 0.1f);
            // Clamped so the limit never goes negative; the same zero check then greys the minus
            // button.
            if (currentFightLimit <= 0)
            {
                currentFightLimit = 0;
            }
            fight.text = currentFightLimit.ToString();
            SetBtnGray();
        }

        public void SetBtnGray()
        {
            if (currentFightLimit == 0)
            {
                this.btn_jian.SetGray(true);
            }
            else
            {
                this.btn_jian.SetGray(false);
            }
        }
    }
}
