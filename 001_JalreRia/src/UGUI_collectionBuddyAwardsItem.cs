/*
 * One row in the buddy awards list. It shows a collection task's title, description, reward icons
 * and claim state, and its claim button asks the awards controller to request that task's reward.
 * Until SetView has run, _task is null and a click does nothing.
 */
using UnityEngine;
using GameData;
using GameModel;
using UEGUI;
using Tableload;

namespace JalreRia
{
    public class UGUI_collectionBuddyAwardsItem : UE_collectionAwardItem
    {
        UGUI_collectionBuddyAwardsView _collectionBuddyView;

        GameObject _obj;

        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            if (_task == null)
            {
                return;
            }

            UGUI_collectionBuddyAwardsCtrl.Instance.ReqC2SCollectionTaskRewardRequest(_task.m_nID);
        }


        /// <summary>
        /// The task shown by this row, set by SetView. The claim button reads its id.
        /// </summary>
        StrucCTblCollectionTask _task;

        public void SetView(StrucCTblCollectionTask _collectionTask)
        {
            if (_collectionTask == null)
            {
                return;
            }
            _task = _collectionTask;
            txt_title_h38.text = DataLayer.Instance.languageData.GetLanguageText(_collectionTask.m_strTitle);
            // The target count is the second ';'-separated field of the condition string. For
            // example, "x;5" gives 5, and a string with no ';' leaves it at 0. It also fills the
            // {0} slot of the description text.
            int nCondition = 0;
            if (_collectionTask.m_strCondition.Split(';').Length > 1)
                nCondition = int.Parse(_collectionTask.m_strCondition.Split(';')[1]);
            txt_renwuneirong_h30.text = string.Format(DataLayer.Instance.languageData.GetLanguageText(_collectionTask.m_strDesc)
                , nCondition);

            var items = RewardData.GetListItems(_collectionTask.m_strReward);
            // The container is hidden while pooled icons, scaled to 0.6, are added under it, then
            // shown again.
            cont_pt.Visible(false, true);
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                UE_ItemIcon _itemIcon = UEItemIcon.GetItemIconInPool(cont_pt.transform, new UnityEngine.Vector3(0.6f, 0.6f, 0.6f));
                _itemIcon.Show(item);
            }
            cont_pt.Visible(true, true);
            //判断领取状态
            if (ModelLayer.Instance.collectionModel.GetTaskDoneList() != null
                && ModelLayer.Instance.collectionModel.GetTaskDoneList().Contains(_collectionTask.m_nID))
            {
                txt_weidacheng_h38.Visible(false, true);
                btn_lingqu.Visible(true, true);
                txt_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Fetch2_Desc");
                btn_lingqu.SetGray(true, true);
            }
            else
            {
                var taskInfo = ModelLayer.Instance.collectionModel.GetMissionInfo(_collectionTask.m_nID);
                // Only the first progress count is compared. Example: counts[0] of 3 against a
                // target of 5 shows "not reached", while 5 or more makes the reward claimable.
                if (taskInfo == null || taskInfo.progress.counts[0] < nCondition)
                {
                    txt_weidacheng_h38.Visible(true, true);
                    btn_lingqu.Visible(false, true);
                }
                else
                {
                    btn_lingqu.Visible(true, true);
                    txt_weidacheng_h38.Visible(false, true);
                    txt_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_PullReward_Desc");
                    btn_lingqu.SetGray(false, true);
                }
            }

        }

        public UGUI_collectionBuddyAwardsItem(GameObject obj, UGUI_collectionBuddyAwardsView collectionBuddyView)
        {
            this.Create(obj);
            _obj = obj;
            _collectionBuddyView = collectionBuddyView;
        }
    }
}
