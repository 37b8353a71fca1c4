/*
 * Wraps one copy card in the Western Journey list. SetView binds it to a copy id and shows either
 * the normal or the hard face. It turns on lock overlays from the player's level and, for hard
 * copies, the unlock state of the normal counterpart. The first click on a card that is not
 * centered in the scroll view only selects it in the parent view. A click on a centered unlocked
 * card opens the lobby for that copy, and a click on a centered locked card shows why it is
 * locked. Per-copy red points are registered under "Challenge.<id>.Normal" and
 * "Challenge.<id>.Hard", keyed by copy id.
 */
using GameData;
using GameModel;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_WesternCopyItem : UE_westerCopyItem
    {
        GameObject m_obj;
        GameObject normalObj;
        GameObject hardObj;
        ScrollViewExtras m_scrollViewExtras;
        UGUI_WesterJourneyView m_parent;
        /// <summary>
        /// Copy id bound by SetView and used by clicks and red-point paths.
        /// </summary>
        int m_copyID = 0;
        GameObject redPoint;
        /// <summary>
        /// The sound depends only on the lock overlay. A card that is not centered is selected,
        /// with rewards and highlight, and nothing else happens.
        /// </summary>
        public void OnClickHard(GameObject go)
        {
            if (null == m_scrollViewExtras)
            {
                return;
            }
            if ((img_weijiesuo_1 as UEElement).IsActive())
            {
                //锁住状态 仅为一个操作音效
                WwiseManager.Instance.PlayAudio("Play_UI_Error");
            }
            else
            {
                WwiseManager.Instance.PlayAudio("Play_UI_XXLX_Fuben_Step");
            }

            if (!m_scrollViewExtras.IsCenter(m_obj))
            {
                m_parent.SetCopyRewardsAndFight(m_copyID);
                m_parent.SetALlSelect(m_copyID);
                return;
            }
            if ((img_weijiesuo_1 as UEElement).IsActive())
            {
                string titlecontent = DataLayer.Instance.languageData.GetLanguageText("key_copy_locked");
                // If the level hint is hidden, the card is locked by hard-mode unlock rather than
                // level, so the message names the copy's title with the lock-reason text.
                if (!(img_tishid as UEElement).IsActive())
                {
                    StrucCTblCopy config = tablemgr.Instance.g_oTblCopy.Get(m_copyID);
                    titlecontent = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_west_lock_reason"), DataLayer.Instance.languageData.GetLanguageText(config.m_strLanguageTitle));

                }
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UGUI_Prompt_TipsCtrl.Name, titlecontent);
                return;
            }

            //跳转到加入房间界面
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIAndHideOther, UGUI_WestJourneyLobbyCtrl.Name, m_copyID);
        }
        /// <summary>
        /// Unlike the hard handler, a click on a card that is not centered updates only the reward
        /// panel, not the selection highlight.
        /// </summary>
        public void OnClickNormal(GameObject go)
        {
            if (null == m_scrollViewExtras)
            {
                return;
            }

            if ((img_weijiesuo as UEElement).IsActive())
            {
                //锁住状态 仅为一个操作音效
                WwiseManager.Instance.PlayAudio("Play_UI_Error");
            }
            else
            {
                WwiseManager.Instance.PlayAudio("Play_UI_XXLX_Fuben_Step");
            }

            if (!m_scrollViewExtras.IsCenter(m_obj))
            {
                m_parent.SetCopyRewardsAndFight(m_copyID);
                return;
            }
            if ((img_weijiesuo as UEElement).IsActive())
            {
                string titlecontent = DataLayer.Instance.languageData.GetLanguageText("key_copy_locked");
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, UGUI_Prompt_TipsCtrl.Name, titlecontent);
                return;
            }
            //跳转到加入房间界面
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIAndHideOther, UGUI_WestJourneyLobbyCtrl.Name, m_copyID);
        }
        public UGUI_WesternCopyItem(GameObject go, UGUI_WesterJourneyView parent)
        {
            // Create binds the generated fields on go first; the parent's scroll view must already
            // be set, which the parent's Create does before building items.
            Create(go);
            m_obj = go;
            m_parent = parent;
            redPoint = go.FindChildGO("guanqia/redpoint");
            normalObj = go.FindChildGO("guanqia/jiandanguanqia");
            hardObj = go.FindChildGO("guanqia/kunnanguanqia");
            m_scrollViewExtras = parent.GetScrollViewExtra();
            img_guanqia01.AddClickAction(OnClickNormal);
            img_guanqia02.AddClickAction(OnClickHard);
        }

        /// <summary>
        /// Only the highlight for the given mode is changed; the other mode's highlight is left as
        /// it was.
        /// </summary>
        public void SetSelect(LevelTeamType leveltaamType, int copyid)
        {
            if (leveltaamType == LevelTeamType.LevelTeamType_Normal)
            {
                img_xuanzhong01.Visible(copyid == m_copyID);
            }
            else
            {
                img_xuanzhong02.Visible(copyid == m_copyID);
            }
        }
        public void SetView(LevelTeamType levelTeamType, int copyID)
        {
            // The id is stored before the lookups, so even when data is missing and the method
            // returns early, clicks and red points use the new id over old visuals.
            m_copyID = copyID;
            sCopyInfo copyInfo = null;
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(copyID, ref copyInfo);
            if (null == copyInfo)
            {
                return;
            }

            if (levelTeamType == LevelTeamType.LevelTeamType_Normal)
            {
                normalObj.Visible(true);
                hardObj.Visible(false);
            }
            else
            {
                normalObj.Visible(false);
                hardObj.Visible(true);
            }
            StrucCTblCopy config = tablemgr.Instance.g_oTblCopy.Get(copyID);
            if (null == config)
            {
                return;
            }
            //boss头像设置
            m_parent.SetSprite(img_Role01, "characteravatar_atlas", copyInfo.bossIcon);
            m_parent.SetSprite(img_Role01_1, "characteravatar_atlas", copyInfo.bossIcon);
            //文字信息显示
            m_parent.SetSprite(img_guanqia01, "ugui_westernjourney_atlas", copyInfo.copyBigBg);
            m_parent.SetSprite(img_guanqia02, "ugui_westernjourney_atlas", copyInfo.copyBigBg);
            txt_jiandanName_s48.text = "<rotate=90>" + DataLayer.Instance.languageData.GetLanguageText(config.m_strLanguageTitle);
            txt_kunnanName_s48.text = "<rotate=90>" + DataLayer.Instance.languageData.GetLanguageText(config.m_strLanguageTitle);
            //等级限制信息显示
            int playLeve = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.Lvl);
            if (levelTeamType == LevelTeamType.LevelTeamType_Normal)
            {

                // Normal copies lock only on level; for example, a requirement of 30 with the
                // player at 25 locks the card and shows 30 in the hint.
                if (config.m_nLevelReq > playLeve)
                {
                    img_guanqia.Visible();
                    img_weijiesuo.Visible();
                    img_tishidi.Visible();
                    txt_tishi_h30.Visible();
                    string content = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LevelTeamLevelLimit_Desc"), config.m_nLevelReq);
                    txt_tishi_h30.text = content;
                }
                else
                {
                    img_guanqia.Visible(false);
                    img_weijiesuo.Visible(false);
                    img_tishidi.Visible(false);
                    txt_tishi_h30.Visible(false);
                }
            }
            else
            {

                // Hard unlock is looked up by the id of the matching normal copy.
                int nNormalCopyId = ModelLayer.Instance.teamCopyModel.GetNormalByHardCopyID(copyID);

                //难度关卡解锁
                bool nHardMode = ModelLayer.Instance.teamCopyModel.GetLevelTeamHardLockByCopyID(nNormalCopyId);

                //等级解锁也检测
                if ((nHardMode) && (playLeve >= config.m_nLevelReq))
                {
                    img_guanqia_1.Visible(false);
                    img_weijiesuo_1.Visible(false);
                    img_tishid.Visible(false);
                    txt_tishi_h30_1.Visible(false);
                    return;
                }else
                {
                    img_guanqia_1.Visible();
                    img_weijiesuo_1.Visible();
                    img_tishid.Visible();
                    txt_tishi_h30_1.Visible();
                }

                // When locked, the level hint appears only if level is a reason; otherwise the
                // overlay has no text, which OnClickHard uses to pick its message.
                if (playLeve < config.m_nLevelReq)
                {
                    txt_tishi_h30_1.Visible();
                    img_tishid.Visible();
                    string content = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LevelTeamLevelLimit_Desc"), config.m_nLevelReq);
                    txt_tishi_h30_1.text = content;
                }
                else
                {
                    img_tishid.Visible(false);
                    txt_tishi_h30_1.Visible(false);
                }
            }

        }

        /// <summary>
        /// Does nothing in hard mode. In normal mode it registers both the normal copy and its hard
        /// counterpart, each bound to this card's red point, so the hard nodes come from the
        /// normal-mode call.
        /// </summary>
        public void SetWesternCopyRedPoint(LevelTeamType lType, int copyid)
        {
            int id = ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.WesternJourney).id;
            if (lType == LevelTeamType.LevelTeamType_Normal)
            {

                string normalStr = string.Format("{0}.{1}.{2}", "Challenge", id, "Normal");
                RedPointManager.Instance().InsertRedPoint(normalStr, copyid.ToString(), redPoint, new WesternCopyCondition(copyid,0));

                int hardid = ModelLayer.Instance.teamCopyModel.GetHardByNormalCopyID(copyid);
                string hardStr = string.Format("{0}.{1}.{2}", "Challenge", id, "Hard");
                RedPointManager.Instance().InsertRedPoint(hardStr, hardid.ToString(), redPoint, new WesternCopyCondition(hardid,0));
            }
        }
       
        /// <summary>
        /// The node path ends with m_copyID, which in hard mode is the hard id, matching the key
        /// the hard node was registered under.
        /// </summary>
        public void RefreshRedPoint(LevelTeamType lType)
        {
            int id = ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.WesternJourney).id;
            if (lType == LevelTeamType.LevelTeamType_Normal)
            {
                string normalStr = string.Format("{0}.{1}.{2}.{3}", "Challenge", id, "Normal", m_copyID);
                RedPointManager.Instance().GetRedPointNode(normalStr).ResetData();
                RedPointManager.Instance().GetRedPointNode(normalStr).Refresh();
            }
            else
            {
                string hardStr = string.Format("{0}.{1}.{2}.{3}", "Challenge", id, "Hard", m_copyID);
                RedPointManager.Instance().GetRedPointNode(hardStr).ResetData();
                RedPointManager.Instance().GetRedPointNode(hardStr).Refresh();
            }
        }

    }
}
