/*
 * Drives one star reward chest for a stage group. SetView records the group, the chest index and
 * the reward, then chooses one of three states from the claimed list and the group's star count:
 * claimed, claimable or locked. A click on a claimable chest sends the claim request through the
 * stages controller. Otherwise it shows a reward preview with the star requirement. SetGetStatus
 * switches the chest to its opened state from outside.
 */
using UEGUI;
using GameData;
using GameModel;
using protocol;
using System.Collections.Generic;
using UnityEngine;
using Global;

namespace JalreRia
{
    public class UGUIStarRewardsBoxItem
    {
        UGUI_Stages m_parent;

        UEGUI.UETMPText stars;
        UEGUI.UEButton button;
        UEGUI.UEImage opened;
        
        GameObject getParticale;
        GameObject gettingParticale;

        sGroupTargetReward m_boxData;
        /// <summary>
        /// Set only by SetView's unclaimed branch; it decides whether a click claims the chest or
        /// previews it.
        /// </summary>
        bool isCanGet;

        int m_index;
        int m_groupID;
        public void OnClick(GameObject go)
        {
            if (isCanGet)
            {
                WwiseManager.Instance.PlayAudio("Play_UI_BaoXiang");
                // The request carries the group id and index stored by SetView and the parent's
                // current copy level.
                UGUI_StagesCtrl.Instance.ReqC2SCopyDrawGroupRewardRequest(m_groupID, m_index, m_parent.CopyLevel);
            }
            else
            {
                WwiseManager.Instance.PlayAudio("Play_UI_LiBaoMa");
                sUIRewardData data = new sUIRewardData();
                data.title = PromptData.GetPrompt("StarReward");
                // StarTips is used as a format string whose first placeholder receives the chest's
                // required star count.
                data.decription = string.Format(PromptData.GetPrompt("StarTips"), m_boxData.starNum);
                data.buttonType = 1;
                data.bShowEffect = false;
                data.itemInfo = RewardData.GetChestItem(m_boxData.rewardId);
                Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_RewardsCtrl", data);
            }
        }

        GameObject m_obj;
        public UGUIStarRewardsBoxItem(GameObject go, UGUI_Stages parent)
        {
            m_obj = go;
            stars = UIExtention.FindChild<UEGUI.UETMPText>(go, "shuliang_h40");
            button = UIExtention.FindChild<UEGUI.UEButton>(go, "icon_baoxiang01_close");
            opened = UIExtention.FindChild<UEGUI.UEImage>(go, "icon_baoxiang01_open");
            getParticale = UIExtention.FindChildGO(go, "eff_baoxiang01_close_01",true);
            gettingParticale = UIExtention.FindChildGO(go, "eff_baoxiang01_open_01", true);
            button.AddClickAction(OnClick);

            m_parent = parent;
        }
        /// <summary>
        /// A chest counts as claimed when a list entry matches both the parent's copy level and
        /// this chest's index. It relies on m_index, so SetView must store the index before calling
        /// it.
        /// </summary>
        public bool IsGet(List<GroupReward> list)
        {
            foreach (var j in list)
            {
                if (j.level == (int)m_parent.CopyLevel && j.index == m_index)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Unlike SetView's claimed branch, this leaves the opening particle visible.
        /// </summary>
        public void SetGetStatus()
        {
            button.Visible(false);
            opened.Visible(true);
            getParticale.Visible(false);
            gettingParticale.Visible(true);
        }
        public void SetPosX(int x)
        {
            // Only x changes; y is kept and z is forced to 0.
            m_obj.transform.localPosition = new Vector3(x, m_obj.transform.localPosition.y, 0);
           
        }
        public void SetView(int index, GroupItemData data, sGroupTargetReward rewards)
        {
            if (data == null)
            {
                return;
            }
            m_groupID = data.groupId;
            m_index = index;
            m_boxData = rewards;
            stars.text = rewards.starNum.ToString();
            gettingParticale.Visible(false);

            if (IsGet(data.rewardchest))
            {
                button.Visible(false);
                opened.Visible(true);
                getParticale.Visible(false);
                gettingParticale.Visible(false);
            }
            else
            {
                // Claimable when the group's stars at the current level reach the requirement; for
                // example 12 stars against a chest needing 10 shows the chest with its glow
                // particle.
                if (data.GetStarNum(m_parent.CopyLevel) >= rewards.starNum)
                {
                    isCanGet = true;
                    button.Visible(true);
                    opened.Visible(false);
                    getParticale.Visible(true);
                }
                else
                {
                    isCanGet = false;
                    button.Visible(true);
                    opened.Visible(false);
                    getParticale.Visible(false);
                }              
            }
        }
    }
}
