/*
 * Drives one chapter entry in a chapter-selection view. The constructor finds the child objects
 * and hooks OnClick to the button. SetView binds a group's data, shows its name, reward chest and
 * red point, and SetOpen then switches between locked, first-unlock and unlocked visuals. SetView
 * must come before SetOpen(true), which reads the bound group ID. A click either shows a tip,
 * hides the stages view when this chapter is already current, or asks the parent to move to it and
 * records it as current.
 */
using GameData;
using GameModel;
using Global;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUIChapterItem
    {
        /// <summary>
        /// Set only by SetView with non-null data; until then it stays null, which OnClick and
        /// SetLoaction check for.
        /// </summary>
        private TblGroupData m_chapterData;
        /// <summary>
        /// Written by SetOpen; while false, OnClick applies the progress and level checks before
        /// anything else.
        /// </summary>
        private bool isOpen = false;
        private GameObject unlockCloud;
        private GameObject rewardsPt;
        private UEImage boxOpen;
        private UEImage boxClose;
        private UEImage chapterLock;
        private UETMPText chapterName;
        private UGUI_Chapter m_parent;
        private GameObject m_obj;
        private GameObject m_redPoint;
        private GameObject unlockPartical1;
        private GameObject unlockPartical2;

        private void OnClick(GameObject gameObject)
        {
            if (m_chapterData == null)
            {
                string strContent = DataLayer.Instance.languageData.GetLanguageText("ChapterData is Null");
                Messenger.Broadcast(DgMsgID.ShowTipsNotify, "UGUI_Prompt_TipsCtrl", strContent);
                return;
            }
            if (isOpen == false)
            {
                // Progress gate: with a latest normal group ID of 3, a chapter with groupId 5
                // gives the "not open" tip and stops here.
                if (ModelLayer.Instance.pvmModel.GetNormalPvmLatestGroupID() < m_chapterData.groupId)
                {
                    string strContent = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ZhangjieNotOpen_Desc");
                    Messenger.Broadcast(DgMsgID.ShowTipsNotify, "UGUI_Prompt_TipsCtrl", strContent);
                    return;
                }
                var levellimit = m_chapterData.GetLevelLimit(1);
                // The limit from GetLevelLimit(1) is compared with the PA102_EquipLv attribute and
                // also filled into the tip's format string.
                if (levellimit > ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PA102_EquipLv))
                {
                    string strContent = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CopyLevelTips_Desc"), levellimit);
                    Messenger.Broadcast(DgMsgID.ShowTipsNotify, "UGUI_Prompt_TipsCtrl", strContent);
                    return;
                }
            }

            // Clicking the chapter that is already current closes the stages view instead of
            // moving to it again.
            if (ModelLayer.Instance.pvmModel.m_curGroupId == m_chapterData.groupId)
            {
                Messenger.Broadcast(DgMsgID.HideView, "UGUI_StagesCtrl");
                return;
            }

            // 否则移动到该章节
            string name = DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.sceneDirInfo.GetGroupTitleInfo(m_chapterData.groupId).strGroupName);
            // Passes true where SetLoaction passes its ani flag.
            m_parent.SetLocation(m_obj, name, true, m_chapterData.groupId);
            //保存记录
            ModelLayer.Instance.pvmModel.m_curGroupId = m_chapterData.groupId;
        }

        /// <summary>
        /// Holds the button's own sound key, so SetOpen can restore it after a locked state
        /// switched it to the error sound.
        /// </summary>
        string defaultSound = "";
        public UGUIChapterItem(GameObject go, UGUI_Chapter parent)
        {
            m_parent = parent;
            m_obj = go;
            UETMPButton btn = go.GetComponent<UETMPButton>();
            btn.AddClickAction(OnClick);
            defaultSound = btn.soundKey;
            unlockCloud = UIExtention.FindChildGO(go, "yun_donghua");
            rewardsPt = UIExtention.FindChildGO(go, "baoxiang01");
            // Hidden until SetView shows it according to IsChestRewards.
            rewardsPt.Visible(false);
            boxOpen = UIExtention.FindChild<UEImage>(go, "baoxiang01/icon_baoxiang01_open");
            boxClose = UIExtention.FindChild<UEImage>(go, "baoxiang01/icon_baoxiang01_close");
            chapterLock = UIExtention.FindChild<UEImage>(go, "guanka_suo");

            chapterName = UIExtention.FindChild<UETMPText>(go, "Text");
            m_redPoint = UIExtention.FindChildGO(go, "guanqiazhangjie_di/redpoint");
        
            unlockPartical1 = UIExtention.FindChildGO(go, "eff_yun_donghua_01");
            unlockPartical2 = UIExtention.FindChildGO(go, "guanka_suo/eff_guanka_suo_01");
        }

        // 设置数据
        public void SetView(TblGroupData chapterData)
        {
            if (chapterData == null)
            {
                // Null data only changes the label; any earlier m_chapterData stays bound.
                chapterName.text = "ChapterData None";
                return;
            }
            m_chapterData = chapterData;

            string name = DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.sceneDirInfo.GetGroupTitleInfo(m_chapterData.groupId).strGroupName);
            chapterName.text = name;
         
            rewardsPt.Visible(ModelLayer.Instance.pvmModel.IsChestRewards(m_chapterData.groupId));
            // Registered under "MainStroy" with the group ID as its string key.
            RedPointManager.Instance().InsertRedPoint("MainStroy", chapterData.groupId.ToString(), m_redPoint, new MainStoryChapterCondition(chapterData.groupId));
        }

        /// <summary>
        /// 显示打开状态，解锁状态的物件
        /// </summary>
        public void SetOpen(bool open)
        {
            isOpen = open;
            if (isOpen == false)
            {
                // Here open is false, so the lock and cloud are shown and both unlock effects are
                // hidden.
                chapterLock.Visible(!open);
                unlockCloud.Visible(!open);
                unlockPartical1.Visible(open);
                unlockPartical2.Visible(open);
                m_obj.GetComponent<UETMPButton>().soundKey = "Play_UI_Error";
            }
            else
            {
                // 尚未播放过解锁动画，播放解锁动画并刷新解锁显示
                if (ModelLayer.Instance.pvmModel.IsPlayUnlockAnimation(m_chapterData.groupId) == false)
                {
                    unlockCloud.Visible(false);
                    unlockPartical1.Visible(true); // 播放解锁动画 切换当前解锁状态
                    // The lock object stays active with its Image disabled because unlockPartical2
                    // sits under guanka_suo and would be hidden along with it.
                    chapterLock.Visible(true);
                    chapterLock.GetComponent<Image>().enabled = false;
                    unlockPartical2.Visible(true);
                    // Sends the request that this group's unlock animation has been played.
                    UGUI_ChapterCtrl.Instance.ReqC2SGroupUnlockAnimationRequest(m_chapterData.groupId);

                    m_obj.GetComponent<UETMPButton>().soundKey = defaultSound;
                }
                else // 否则显示解锁状态
                {
                    chapterLock.Visible(false);
                    unlockCloud.Visible(false);
                    unlockPartical1.Visible(false); 
                    unlockPartical2.Visible(false);

                    m_obj.GetComponent<UETMPButton>().soundKey = defaultSound;
                }
            }
        }

        public void SetLoaction(int groupid, bool ani = false)
        {
            if (m_chapterData == null)
            {
                return;
            }
            // Only the item bound to the given group moves; any other item, or one never bound,
            // does nothing.
            if (m_chapterData.groupId == groupid)
            {
                m_parent.SetLocation(m_obj, DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.sceneDirInfo.GetGroupTitleInfo(m_chapterData.groupId).strGroupName), ani, m_chapterData.groupId);
               
            }
        }
    }
}
