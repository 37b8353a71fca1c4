/*
 * Shows the victory score panel after a battle. Show takes a BattleScoreData argument and keeps
 * it, then fills in the run time and best time, the three pass conditions with their check marks
 * and stars, and up to six reward icons, and finally sets the localized title sprites. OnCreate
 * must run first, because it finds every widget by hierarchy path and stores it in the fields the
 * display methods read. Tapping the panel background runs OnClickReChooseBtn. Depending on the
 * current copy's type and the battle's challenge type, it either broadcasts a back message, asks
 * the running game to rejoin, or clears the current copy id and closes through OnCloseHandler.
 */
using GameData;
using GameModel;
using protocol;
using System.Collections.Generic;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    #region PvmWin

    //新界面 分数界面
    public class UGUI_PvmWin : UGUIBase
    {
        /// <summary>
        /// Set from Show's argument. SetTimeInfo, ShowPassCondition, ShowPassUI and SetPrize all
        /// read it, so they only work after Show has stored it.
        /// </summary>
        private BattleScoreData m_scoreData;
        /// <summary>
        /// Read from the model layer on every access instead of being cached, so it always gives
        /// the current pvm model.
        /// </summary>
        private GameModel.PvmModel pvmModel { get { return GameModel.ModelLayer.Instance.pvmModel; } }        

        private UEGUI.UETMPText labCurTime;
        private UEGUI.UETMPText labBestTime;
        private GameObject newBestObj;
        private UEGUI.UEImage winImage;
        private UEGUI.UEImage newRecordImage;
        /// <summary>
        /// Label tint for a met condition, built from 0-255 channel values divided by 255.
        /// ShowPassUI resets unmet labels to white.
        /// </summary>
        private Color conditionColor = new Color(100 / 255f, 226 / 255f, 127 / 255f);

        //奖励
        private List<GameObject> ItemObjs = new List<GameObject>();
        //条件 
        private UEGUI.UETMPText[] passHDArray = new UEGUI.UETMPText[3];
        //对号 
        private GameObject[] passRightArray = new GameObject[3];
        //星星
        private GameObject[] starArray = new GameObject[3];

        protected override bool OnCreate()
        {
            base.OnCreate();
            
            // The same NEWjilu node is looked up twice: as a GameObject whose visibility marks a
            // new record, and as an image that gets the localized record sprite in Show.
            newBestObj = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/NEWjilu");

            winImage = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/content/PVEshengli");
            newRecordImage = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/content/NEWjilu");

            labCurTime = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/content/PassTime");
            labBestTime = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/content/BestPassTime");

            // Index i in the label, check-mark and star arrays all belong to condition i+1, so
            // ShowPassUI can light one condition in all three arrays with a single index.
            passHDArray[0] = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/content/condition/condition1/label");
            passHDArray[1] = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/content/condition/condition2/label");
            passHDArray[2] = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/content/condition/condition3/label");

            passRightArray[0] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/condition/condition1/Background/Checkmark");
            passRightArray[1] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/condition/condition2/Background/Checkmark");
            passRightArray[2] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/condition/condition3/Background/Checkmark");

            starArray[0] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/xing/star/xing01");
            starArray[1] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/xing/star/xing02");
            starArray[2] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/content/xing/star/xing03");

            //奖励Object
            ItemObjs.Add(this.GetChild("safetyarea/right/content/jiangli/rewardPt/pt0"));
            // Six reward slots, pt0 to pt5, in display order; SetPrize fills them by index.
            ItemObjs.Add(this.GetChild("safetyarea/right/content/jiangli/rewardPt/pt1"));
            ItemObjs.Add(this.GetChild("safetyarea/right/content/jiangli/rewardPt/pt2"));
            ItemObjs.Add(this.GetChild("safetyarea/right/content/jiangli/rewardPt/pt3"));
            ItemObjs.Add(this.GetChild("safetyarea/right/content/jiangli/rewardPt/pt4"));
            ItemObjs.Add(this.GetChild("safetyarea/right/content/jiangli/rewardPt/pt5"));

            // The whole result background is the button, so any tap on it leaves the panel through
            // OnClickReChooseBtn.
            m_uiTrans.FindComponent<UEGUI.UEButton>("safetyarea/right/PVEjiesuanBG").AddClickAction(OnClickReChooseBtn);

            return true;
        }

        /// <summary>
        /// The checks run in order, and each branch that returns stops the rest. If there is no
        /// copy row, nothing happens. ECT_SPECIALIZE_COPY broadcasts the back message and hides.
        /// Any challenge type other than ECT_DRAGON_SCOPE_DUPLICATE or ECT_COPY asks the current
        /// game to rejoin and hides. Only those two types reach the copy id reset and the normal
        /// close.
        /// </summary>
        private void OnClickReChooseBtn(GameObject g)
        {
            Tableload.StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(pvmModel.m_curCopyId);
            if(copy == null)
            {
                return;
            }    

            if (copy.m_nTypeID == (int)ChallengeType.ECT_SPECIALIZE_COPY)//是天命副本
            {
                //直接退出
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_VIEW_CE_SHI_BACK_KA_ID);
                Hide();
                return;
            }

            if (WorldManager.Instance().CurLSGame.BattleSeedData.challenge_type != (int)ChallengeType.ECT_DRAGON_SCOPE_DUPLICATE &&
                WorldManager.Instance().CurLSGame.BattleSeedData.challenge_type != (int)ChallengeType.ECT_COPY)
            {
                WorldManager.Instance().CurLSGame.ProcessGameMsg(null, BattleLogic.BattleConst.MsgID.MSG_GAME_REJOIN_GAME);
                Hide();
                return;
            }

            // Cleared before closing so the model no longer holds the finished copy.
            pvmModel.m_curCopyId = 0;
            PlayStandardButtonSound();
            OnCloseHandler( null);
        }

        //点击退出
        private void OnCloseHandler(GameObject button)
        {
            // Broadcasts the stop message first, then picks the exit. If the scenario manager
            // reports a copy-end scenario, the entrust next-action message is broadcast; otherwise
            // the game delegate's reward quit handler runs. The panel hides in both cases.
            PlayStandardButtonSound();
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_VIEW_STOP_CHU_LI_WEI_YE);
            
            if (WorldManager.Instance().CurLSGame.scenarioManager.CheckCopyEndScenario())
            {
                Global.Messenger.Broadcast<object, object, DgMsgID>(DgMsgID.DG_MSG_VIEW_HANDLE_ENTRUST_LOGIC_NEXT_ACTION, 0, null, DgMsgID.DG_MSG_VIEW_HANDLE_ENTRUST_LOGIC_NEXT_ACTION);
            }
            else
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnBtnRewardUIQuitGame();
            }
            Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
        }   

        public override void Show(object arg = null)
        {            
            base.Show(arg);
            WwiseManager.Instance.PlayAudio("Play_UI_Victory");
            // The argument is cast directly, so Show expects a BattleScoreData. The steps below
            // read m_scoreData and must come after this assignment.
            m_scoreData = (BattleScoreData)arg;
            SetTimeInfo();
            // Passes the copy id and level so the controller can build the condition list before
            // the labels are filled.
            ShowPassCondition(m_scoreData.copyId, m_scoreData.level);
            SetPrize();

            SetLanguageSprite(winImage, "battle", "txt_pve_shengli");
            SetLanguageSprite(newRecordImage, "battle", "pve_new_record");
    }

    private void SetTimeInfo()
    {
        // The mark shows only when this run's time is strictly below the best, so an equal time
        // does not count. Both times use the same format flags.
        newBestObj.Visible(m_scoreData.time < m_scoreData.time_best);   //新记录？
        labCurTime.text = TimeUtil.formatLongTime(m_scoreData.time, eTimeFormat.eTF_NoZero | eTimeFormat.eTF_EMillSecond);
        labBestTime.text = TimeUtil.formatLongTime(m_scoreData.time_best, eTimeFormat.eTF_NoZero | eTimeFormat.eTF_EMillSecond);
    }

    //奖励显示
    public void SetPrize()
    {
        // Slots beyond the reward count are hidden, and rewards past the sixth have no slot and
        // are not shown. Example: three rewards fill pt0 to pt2 and hide pt3 to pt5.
        List<PrizeShowItem> rewardItems = m_scoreData.prize_show_item;
        for (int i = 0; i < ItemObjs.Count; i++)
        {
            if (i < rewardItems.Count)
            {
                ItemObjs[i].SetActive(true);
                ItemData itemData = RewardData.GetItemData(rewardItems[i].item_id, rewardItems[i].count);
                // Takes a pooled icon under the slot's transform, scaled to 0.6 on x and y.
                UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(ItemObjs[i].transform, new Vector3(0.6f, 0.6f, 1));
                itemIcon.Show(itemData, true);
            }
            else
            {
                ItemObjs[i].SetActive(false);
            }
        }
    }

    //通过条件设置
    private void ShowPassCondition(int copyID, int level)
    {
        // SetCondition fills the controller's static conditionList, which the loop reads right
        // after. A label whose index is past the list's count keeps its previous text.
        UIManager.Instance().GetLayer().GetUICtrl<UGUI_PvmWinCtrl>().SetCondition(copyID, level);
        for (int i = 0; i < passHDArray.Length; i++)
        {
            if (i < UGUI_PvmWinCtrl.conditionList.Count)
            {
                passHDArray[i].text = UGUI_PvmWinCtrl.conditionList[i].title + UGUI_PvmWinCtrl.conditionList[i].description;
            }
        }
        // The star value comes from the score data, not from the condition list.
        ShowPassUI(m_scoreData.stars);


    }

    //显示打勾和对应的星 
    private void ShowPassUI(int stars)
    {
        // Everything is first reset to hidden and white so no marks from an earlier display
        // remain. A stars value that matches none of the branches leaves all three conditions
        // unmarked.
        passRightArray[0].Visible(false);
        passRightArray[1].Visible(false);
        passRightArray[2].Visible(false);
        starArray[0].Visible(false);
        starArray[1].Visible(false);
        starArray[2].Visible(false);
        passHDArray[0].color = Color.white;
        passHDArray[1].color = Color.white;
        passHDArray[2].color = Color.white;

        // Each branch lights the check mark, the star and the green label for the same indices:
        // All lights 0 to 2, and One, Two and Three light only 0, 1 or 2.
        if (stars == (int)StarType.StarType_All)
        {
            passRightArray[0].Visible();
            passRightArray[1].Visible();
            passRightArray[2].Visible();
            starArray[0].Visible();
            starArray[1].Visible();
            starArray[2].Visible();
            passHDArray[0].color = conditionColor;
            passHDArray[1].color = conditionColor;
            passHDArray[2].color = conditionColor;
        }
        else if (stars == (int)StarType.StarType_One)
        {
            passRightArray[0].Visible();
            starArray[0].Visible();
            passHDArray[0].color = conditionColor;
        }
        else if (stars == (int)StarType.StarType_Two)
        {
            passRightArray[1].Visible();
            passHDArray[1].color = conditionColor;
            starArray[1].Visible();
        }
        else if (stars == (int)StarType.StarType_Three)
        {
            passRightArray[2].Visible();
            passHDArray[2].color = conditionColor;
            starArray[2].Visible();
        }
        else if (stars == 212)
        {
            passRightArray[0].Visible();
            passRightArray[1].Visible();
            starArray[0].Visible();
            starArray[1].Visible();
            passHDArray[0].color = conditionColor;
            passHDArray[1].color = conditionColor;
        }
        else if (stars == 213)
        {
            passRightArray[0].Visible();
            passRightArray[2].Visible();
            starArray[0].Visible();
            starArray[2].Visible();
            passHDArray[0].color = conditionColor;
            passHDArray[2].color = conditionColor;
        }
        else if (stars == 223)
        {
            passRightArray[1].Visible();
            passRightArray[2].Visible();
            starArray[1].Visible();
            starArray[2].Visible();
            passHDArray[1].color = conditionColor;
            passHDArray[2].color = conditionColor;
        }
    }

    public override void Hide()
    {
        base.Hide();
    }
}

#endregion


}
