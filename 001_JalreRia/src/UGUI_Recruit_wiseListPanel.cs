/*
 * Edits the wish list for one draw type. RefreshView copies the model's wish entries into
 * WishItemList. It then builds the top row of wish slots and a candidate list below, filtered by
 * the chosen five-element tab. Clicking a slot selects it, and clicking a candidate writes that
 * candidate's id into the selected slot, after which both rows are rebuilt. Nothing reaches the
 * model until confirm passes the slot ids, in order, to UGUI_Recruit_wiseListCtrl.SetWishList.
 */
using System.Collections.Generic;
using System.Linq;
using GameData;
using protocol;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_Recruit_wiseListPanel : UE_Recruit_wiseList
    {
        DrawCardModel drawCardModel { get { return ModelLayer.Instance.drawCardModel; }}
        /// <summary>
        /// Icons are added in the same order as WishItemList, so a position in this list is also a
        /// slot index.
        /// </summary>
        private List<UEItemIcon> wishList = new List<UEItemIcon>();
        private List<UEItemIcon> buddyList = new List<UEItemIcon>();
        private int curWishType;
        /// <summary>
        /// 0 shows every candidate, and 1 to 5 keep only buddies whose table five-element value
        /// equals it. The value persists across RefreshView calls.
        /// </summary>
        private int curSelectedFiveElement;
        /// <summary>
        /// Stays -1 until the first wish row is built, which then sets it to 0.
        /// </summary>
        private int selectedIndex = -1;
        private int selectedBuddy;
        /// <summary>
        /// Holds copies of the model's entries, so slot edits stay local until confirm.
        /// </summary>
        private List<CardDrawInfo.WishItem> WishItemList = new List<CardDrawInfo.WishItem>();
        public override bool Create()
        {
            return this.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            if (args!=null && args.Length > 0)
            {
                curWishType = (int)args[0];
                RefreshView();
            }
        }
        /// <summary>
        /// Matches icons by item id. If two slots hold the same id, both get the frame and the
        /// later slot ends up as selectedIndex.
        /// </summary>
        void OnClickItemIcon(ItemData data)
        {

            int index = 0;
            foreach (var item in wishList)
            {
                if (item.data.m_nItemID == data.m_nItemID)
                {
                    item.SetSelectedWithFrame(true);
                    selectedIndex = index;
                }
                else
                {
                    item.SetSelectedWithFrame(false);
                }
                index++;
            }
        }

        /// <summary>
        /// A true bFrist resets the selection to slot 0, as RefreshView does. A false value keeps
        /// the current slot after a swap.
        /// </summary>
        void OnWishListView(bool bFrist = false)
        {
            wishList.Clear();
            if (WishItemList !=null)
            {
                Dictionary<int, BuddyJH> dicBuddyJh =
                DataLayer.Instance.entityTempData.GetBuddyJhList();
                if (selectedIndex==-1 || bFrist)
                {
                    selectedIndex = 0;
                }
                cont_xinyuancaoScrollView.itemCount = 0;
                Transform parent = cont_xinyuancaoScrollView.scrollRect.content;
                int i = 0;
                foreach (var wish_item in WishItemList)
                {
                    var item = UEItemIcon.GetItemIconInPool(parent, new Vector3(0.8f, 0.8f, 0.8f));
                    item.SetItemSize(new Vector2(156, 156));
                    ItemData data = new ItemData();
                    data.m_nItemID = wish_item.wish_id;
                    data.UpdateItemData();
                    data.count = 1;
                    item.OnClickAction = this.OnClickItemIcon;
                    
                    item.Show(data);
                    // Falls back to template 1 when no BuddyJH entry has this card id, and the
                    // five-element badge is then read from that row.
                    int templateId = 1;
                    foreach (var tmp in dicBuddyJh)
                    {
                        if (tmp.Value.nCardId == wish_item.wish_id)
                        {
                            templateId = tmp.Value.templateid;
                            break;
                        }
                    }
                    Tableload.StrucCTblBuddy temp = tablemgr.Instance.g_oTblBuddy.Get(templateId);
                    item.SetFiveElementShow(true,(GameData.FiveElements)temp.m_nFiveElements);
                    wishList.Add(item);
                    // The selection frame is reapplied as the icons are built. At slot i only
                    // slots 0..i are in wishList, so later slots keep whatever frame their pooled
                    // icon had.
                    if (selectedIndex == i)
                    {
                        OnClickItemIcon(data);
                    }
                    i++;
                }
            }

        }
        /// <summary>
        /// Rebuilds the candidate list for one five-element tab and lights only that tab's
        /// highlight.
        /// </summary>
        void OnBuddyListView(int fiveElement)
        {
            Dictionary<int, BuddyJH> dicBuddyJh =
                DataLayer.Instance.entityTempData.GetBuddyJhList();
            con_highlight.gameObject.SetActive(fiveElement==0);
            con_highlight_1.gameObject.SetActive(fiveElement == 1);
            con_highlight_2.gameObject.SetActive(fiveElement == 2);
            con_highlight_3.gameObject.SetActive(fiveElement == 3);
            con_highlight_4.gameObject.SetActive(fiveElement == 4);
            con_highlight_5.gameObject.SetActive(fiveElement == 5);
            buddyList.Clear();
            var conf = tablemgr.Instance.g_oTblCardDraw.Get(curWishType);
            List<int> WishList = new List<int>();
            // Parses the draw type's wish set, skipping empty, non-numeric and repeated ids. For
            // example, "3;5;;3;x" gives [3,5].
            foreach (var s in conf.m_strWishSet.Split(';'))
            {
                int wish_id = 0;
                if (!string.IsNullOrEmpty(s) && int.TryParse(s,out wish_id))
                {
                    if (!WishList.Contains(wish_id))
                    {
                        WishList.Add(wish_id);
                    }
                }
            }
            var dic = tablemgr.Instance.g_oTblBuddy.m_hTblBuddy;
            List<int> shows = new List<int>();
            List<int> haves = new List<int>();
            foreach (var wid in WishList)
            {
                var have = false;
                foreach (var wi in WishItemList)
                {
                    if (wi.wish_id == wid)
                    {
                        have = true;
                        break;
                    }
                }
                // Ids already in a wish slot are never offered as candidates.
                if (!have)
                {
                    var everyonehave = DataLayer.Instance.entityTempData.GetHeroList();
                    // Tab 0 shows every remaining id once. The id is marked as owned for each
                    // owned hero whose BuddyJH card id equals it.
                    if (fiveElement == 0)
                    {
                        shows.Add(wid);
                        foreach (var tmp in everyonehave)
                        {
                            if (ModelLayer.Instance.heroModel.IsMyMember(tmp.Value.nTemplateID))
                            {
                                BuddyJH Jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tmp.Value.nTemplateID);
                                if (Jh!=null && Jh.nCardId  == wid)
                                {
                                    haves.Add(wid);
                                }
                            }
                         
                        }
                        continue;
                    }

                    // Other tabs scan the whole buddy table and add the id once per matching
                    // template of that element. Two templates sharing a card id therefore produce
                    // two icons.
                    foreach (var tmp in dic)
                    {
                        if (tmp.Value.m_nFiveElements == fiveElement)
                        {
                            int templateId = tmp.Value.m_nTemplateID;
                            BuddyJH Jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateId);
                            if (Jh != null && Jh.nCardId == wid)
                            {
                                shows.Add(wid);
                                if (ModelLayer.Instance.heroModel.IsMyMember(templateId))
                                {
                                    haves.Add(wid);
                                }
                            }
                        }
                    }

                }
            }
            scv_YXchiScrollView.itemCount = 0;
            Transform content = scv_YXchiScrollView.scrollRect.content;
            foreach (var id in shows)
            {
                var item = UEItemIcon.GetItemIconInPool(content, new Vector3(0.8f, 0.8f, 0.8f));
                ItemData data = new ItemData();
                data.m_nItemID = id;
                data.UpdateItemData();
                data.count = 1;
                item.OnClickAction = this.OnClickItemBuddy;
                item.Show(data);
                // Like the wish row, this takes the first BuddyJH entry with this card id and
                // falls back to template 1.
                int templateId = 1;
                foreach (var tmp in dicBuddyJh)
                {
                    if (tmp.Value.nCardId == id)
                    {
                        templateId = tmp.Value.templateid;
                        break;
                    }
                }
                Tableload.StrucCTblBuddy temp = tablemgr.Instance.g_oTblBuddy.Get(templateId);
                item.SetFiveElementShow(true, (GameData.FiveElements)temp.m_nFiveElements);
                // The ready-get sign appears only on ids collected into haves.
                item.SetSignShow_readyGet(haves.Contains(id), "key_ultracard_reward_first");
                buddyList.Add(item);
            }
        }
        /// <summary>
        /// The clicked icon is framed even when the handler then returns early because the id is
        /// already in a slot.
        /// </summary>
        void OnClickItemBuddy(ItemData data)
        {
            
            foreach (var item in buddyList)
            {
                if (item.data.m_nItemID == data.m_nItemID)
                {
                    item.SetSelectedWithFrame(true);
                    selectedBuddy = item.data.m_nItemID;
                }
                else
                {
                    item.SetSelectedWithFrame(false);
                }
            }
            bool canClick = true;
            foreach (var p in WishItemList)
            {
                if (p.wish_id == selectedBuddy)
                {
                    canClick = false;
                    break;
                }
            }
            if (!canClick)
            {
                return;
            }
            // The write happens only when selectedIndex is a valid slot. With an empty wish list
            // nothing is written, but both rows are still rebuilt.
            if (WishItemList.Count>selectedIndex)
            {
                WishItemList[selectedIndex].wish_id = selectedBuddy;
            }
            // After the rebuild, the new id drops out of the candidates. The replaced id can
            // reappear there if it is in the wish set and passes the current tab.
            OnWishListView(false);
            OnBuddyListView(curSelectedFiveElement);
        }
        public void RefreshView()
        {
            // Assumes the model has info with a wish_list for this type, because dt is
            // dereferenced directly.
            var dt = drawCardModel.getCardDrawInfoByType((RecruitCenterType)curWishType);
         
            WishItemList.Clear();
            foreach (var item in dt.wish_list)
            {
                // A new WishItem is created for each entry, so changing a slot's wish_id later
                // does not touch the model's copy.
                var src = new CardDrawInfo.WishItem();
                src.wish_id = item.wish_id;
                src.wish_percent = item.wish_percent;
                WishItemList.Add(src);
            }
            OnWishListView(true);
            OnBuddyListView(curSelectedFiveElement);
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
        /// <summary>
        /// Sends every slot's id in slot order, and the panel stays open afterwards.
        /// </summary>
        public override void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_queren(btnGo);
            var list = new List<int>();
            foreach (var item in WishItemList)
            {
                list.Add(item.wish_id);
            }
            (m_ctrl as UGUI_Recruit_wiseListCtrl).SetWishList(curWishType,list);
        }
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Messenger.Broadcast<string>(DgMsgID.UI_Close_Page_Immediately, "UGUI_Recruit_wiseListCtrl");
        }
        /// <summary>
        /// Each tab button stores its element, 0 to 5, and rebuilds only the candidate list. The
        /// wish row and the selected slot are left as they are.
        /// </summary>
        public override void On_ClickBtn_weixuanzhong(GameObject btnGo)
        {
            base.On_ClickBtn_weixuanzhong(btnGo);
            curSelectedFiveElement = 0;
            OnBuddyListView(curSelectedFiveElement);
        }
        public override void On_ClickBtn_weixuanzhong_1(GameObject btnGo)
        {
            base.On_ClickBtn_weixuanzhong_1(btnGo);
            curSelectedFiveElement = 1;
            OnBuddyListView(curSelectedFiveElement);
        }
        public override void On_ClickBtn_weixuanzhong_2(GameObject btnGo)
        {
            base.On_ClickBtn_weixuanzhong_2(btnGo);
            curSelectedFiveElement = 2;
            OnBuddyListView(curSelectedFiveElement);
        }
        public override void On_ClickBtn_weixuanzhong_3(GameObject btnGo)
        {
            base.On_ClickBtn_weixuanzhong_3(btnGo);
            curSelectedFiveElement = 3;
            OnBuddyListView(curSelectedFiveElement);
        }
        public override void On_ClickBtn_weixuanzhong_4(GameObject btnGo)
        {
            base.On_ClickBtn_weixuanzhong_4(btnGo);
            curSelectedFiveElement = 4;

            OnBuddyListView(curSelectedFiveElement);
        }
        public override void On_ClickBtn_weixuanzhong_5(GameObject btnGo)
        {
            base.On_ClickBtn_weixuanzhong_5(btnGo);
            curSelectedFiveElement = 5;
            OnBuddyListView(curSelectedFiveElement);
        }
    }
}
