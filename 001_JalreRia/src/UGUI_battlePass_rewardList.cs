/*
 * Shows the battle pass reward preview. On Show it reads the current season's activity config and
 * fills three scroll views with pooled item icons for the free, normal and extra reward lists.
 * Each list is a config string of entries separated by '|', and each entry holds an item id and a
 * count separated by ';'. The back button asks the messenger to remove the matching controller by
 * name.
 */
using GameData;
using GameModel;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_battlePass_rewardList : UE_battlePass_rewardList
    {
        BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            var seasonBattlePassId = battlePassData.GetSeasonBattlePassId();
            var battlePassActivityConf = battlePassData.GetBattlePassActivityConf(seasonBattlePassId);
            // A null or empty string leaves that scroll view untouched. Example: "1001;5|1002;1"
            // yields two icons, item 1001 with count 5 and item 1002 with count 1.
            if (!string.IsNullOrEmpty(battlePassActivityConf.free_reward_show))
            {
                var rewardList = battlePassActivityConf.free_reward_show.Split('|');
                foreach (var r in rewardList)
                {
                    var temp = r.Split(';');
                    // Icons are taken from a pool and parented under the free-reward scroll
                    // content at 0.8 scale.
                    var item = UEItemIcon.GetItemIconInPool(cont_shangpinScrollView.scrollRect.content.transform, new Vector3(0.8f, 0.8f, 0.8f));
                    var info = new ItemData();
                    // An entry without a ';' part makes temp[1] throw IndexOutOfRangeException,
                    // and a non-numeric part makes int.Parse throw FormatException.
                    info.m_nItemID = int.Parse(temp[0]);
                    info.UpdateItemData();
                    info.count = int.Parse(temp[1]);
                    item.SetItemSize(Vector2.zero);
                    item.Show(info);
                }
            }
            if (!string.IsNullOrEmpty(battlePassActivityConf.normal_reward_show))
            {
                var rewardList = battlePassActivityConf.normal_reward_show.Split('|');
                foreach (var r in rewardList)
                {
                    var temp = r.Split(';');
                    // Same parsing as the free list; these icons go into the second scroll view.
                    var item = UEItemIcon.GetItemIconInPool(cont_shangpinScrollView_1.scrollRect.content.transform, new Vector3(0.8f, 0.8f, 0.8f));
                    var info = new ItemData();
                    info.m_nItemID = int.Parse(temp[0]);
                    info.UpdateItemData();
                    info.count = int.Parse(temp[1]);
                    item.SetItemSize(Vector2.zero);
                    item.Show(info);
                }
            }
            if (!string.IsNullOrEmpty(battlePassActivityConf.extra_reward_show))
            {
                var rewardList = battlePassActivityConf.extra_reward_show.Split('|');
                foreach (var r in rewardList)
                {
                    var temp = r.Split(';');
                    // Extra rewards use the same format and go into the third scroll view.
                    var item = UEItemIcon.GetItemIconInPool(cont_shangpinScrollView_2.scrollRect.content.transform, new Vector3(0.8f, 0.8f, 0.8f));
                    var info = new ItemData();
                    info.m_nItemID = int.Parse(temp[0]);
                    info.UpdateItemData();
                    info.count = int.Parse(temp[1]);
                    item.SetItemSize(Vector2.zero);
                    item.Show(info);
                }
            }
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Removal is requested by controller name through the messenger after the base click
            // handling runs.
            Global.Messenger.Broadcast(DgMsgID.UGUIRemoveCtrl, "UGUI_battlePass_rewardListCtrl");
        }
    }
}
