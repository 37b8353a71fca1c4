/*
 * Shows the result of raising a buddy's star count. Show unpacks the template id and the previous
 * and new star counts. It fills a before card and an after card and lists the rewards, summed over
 * every star level gained. Create must run first, because it builds both
 * UGUI_collectionBuddyHeadItem cards and finds the _up image under safetyarea/center. Clicking the
 * background mask broadcasts the hide message for this popup.
 */
using Global;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using GameModel;
using UEGUI;


namespace JalreRia
{
    public class UGUI_collectionBuddyStarUpView : UE_ugui_collection_buddyUp
    {
     
        /// <summary>
        /// Index 0 is the card before the change and index 1 the card after it.
        /// </summary>
        private UGUI_collectionBuddyHeadItem[] _buddyHeads = new UGUI_collectionBuddyHeadItem[2];
        private UEImage _up;
        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UGUI_HIDE_COLLECTION_BUDDY_STARUP_VIEW, "UGUI_collectionBuddyStarUpCtrl");
        }
        public override bool Create()
        {
            _buddyHeads[0] = new UGUI_collectionBuddyHeadItem(cont_buddyup_item.gameObject,this);
            _buddyHeads[1] = new UGUI_collectionBuddyHeadItem(cont_buddyup_item1.gameObject, this);
            _up = UIExtention.FindChild<UEImage>(m_uiTrans, "safetyarea/center/zhongshengxiangUp",true);
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
                return;
            // The argument must be an object[] of at least three boxed ints, in the order template
            // id, previous stars, new stars, as built by UGUI_collectionCtrl after a buddy
            // activation. Shorter arrays only show the base view.
            object[] objs = arg as object[];
            if (objs.Length > 2)
            {
                int templateid = (int)objs[0];
                int preStar = (int)objs[1];
                int nextStar = (int)objs[2];
                ShowUpDetail(templateid, preStar,nextStar);
                SetLanguageSprite(_up,"nobattle","zhongshengxiang");
            }
        }
        
        public override void Hide()
        {
            base.Hide();
        }

        private void ShowUpDetail(int template,int preStar,int nextStar)
        {
            if (_buddyHeads.Length < 1)
            {
                return;
            }
            _buddyHeads[0].SetView(template, preStar);
            _buddyHeads[1].SetView(template, nextStar);

            // When the table has no row for the new star count, both cards are still shown but no
            // rewards are listed.
            if (DataLayer.Instance.collectionData.GetCollectionBuddyInfo(template, nextStar) == null)
            {
                return;
            }

            
            // Rewards are keyed by item id, so the same item from several levels becomes one
            // entry. Example: going from 1 to 3 stars reads levels 2 and 3; if each gives 10 of
            // item 5, the list shows one item 5 with count 20.
            Dictionary<int, long> rewards = new Dictionary<int, long>();
            for (int i = preStar+1; i <= nextStar; i++)
            {
                List<ItemData> items = RewardData.GetListItems(DataLayer.Instance.collectionData.GetCollectionBuddyInfo(template, i).m_strReward);
                for (int j = 0; j < items.Count; j++)
                {
                    if (rewards.ContainsKey(items[j].m_nItemID))
                    {
                        rewards[items[j].m_nItemID] += items[j].count;
                    }
                    else
                    {
                        rewards.Add(items[j].m_nItemID, items[j].count);
                    }
                }
            }
            List<ItemData> allItems = new List<ItemData>();

            // Each merged pair becomes a new ItemData, and UpdateItemData is called on it before
            // display.
            var dictorator = rewards.GetEnumerator();
            
            while (dictorator.MoveNext())
            {
                ItemData item = new ItemData();
                item.m_nItemID = dictorator.Current.Key;
                item.count = dictorator.Current.Value;
                item.UpdateItemData();
                allItems.Add(item);
            }
            dictorator.Dispose();

            // Icons come from a pool, are placed under the content container at scale 0.6, and are
            // shown in the dictionary's enumeration order.
            for (int k = 0; k < allItems.Count; k++)
            {
                var icon = UEItemIcon.GetItemIconInPool(cont_Content.transform,new Vector3(0.6f,0.6f,0.6f));
                icon.Show(allItems[k]);
            }
        }
    }
}
