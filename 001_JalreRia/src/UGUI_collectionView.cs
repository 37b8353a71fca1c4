/*
 * Drives the collection panel, which has three tabs (buddy, ties, relic); _collectionType names
 * the active tab and ShowCollectionView redraws the panel for it. Create must run first: it
 * registers the four red-point nodes, builds the three sub-views from child objects and wraps each
 * attribute row. Show, the tab buttons and outside callers all end in ShowCollectionView or
 * ShowCollection. For the buddy tab, ShowCollection reads the buddy record from the collection
 * model and fills the point count, level, attribute rows and the cost of the next level. Refresh
 * calls on the red-point nodes then recheck their conditions.
 */
using GameModel;
using GameData;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using protocol;
using System.Collections.Generic;
using UnityEngine.Events;
using DG.Tweening;
///<summary>
///图鉴主面板
///</summary>
namespace JalreRia
{
    public class UGUI_collectionView : UE_ugui_collection
    {
        /// <summary>
        /// One wrapper per child of cont_buddy_shuxing, filled in Create; ShowCollectionBuddyAttr
        /// matches them to the attribute list by index.
        /// </summary>
        List<UGUI_buddy_Attr_Item> _buddyAttrItems = new List<UGUI_buddy_Attr_Item>();///伙伴属性信息
        /// <summary>
        /// Active tab, set by Show's argument or a tab button; it keeps its last value when Show
        /// gets no argument.
        /// </summary>
        private CollectionType _collectionType;
        private UGUI_collectionBuddy _collectionBuddy;
        private UGUI_collectionTies _collectionTies;
        private UGUI_collectionRelic _collectionRelic;
        /// <summary>
        /// Items needed for the next collection level, rebuilt by SetConsume; index 0 is shown on
        /// img_left and index 1 on img_right.
        /// </summary>
        private List<ItemData> _consumes = new List<ItemData>();//消耗列表

        /// <summary>
        /// Red-point nodes created in Create under the "Collection" and "Collection.Buddies" paths.
        /// </summary>
        private RedPointNode _collectionBuddyNode;
        private RedPointNode _collectionTiesNode;
        private RedPointNode _collectionPointNode;
        private RedPointNode _collectionBuddiesLevelUp;

        /// <summary>
        /// Bound to img_right in Create, so it opens the bag dialog in "get" mode for the second
        /// consume item.
        /// </summary>
        private void OnClickItem1(GameObject obj)
        {
            // Does nothing until SetConsume has found at least two consume items.
            if (_consumes == null || _consumes.Count <= 1)
            {
                return;
            }
            Item item = new Item();
            item.item_id = _consumes[1].m_nItemID;
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_WND_VIEW, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
        }

        /// <summary>
        /// Bound to img_left, so it works on the first consume item and needs only one entry.
        /// </summary>
        private void OnClickItem2(GameObject obj)
        {
            if (_consumes == null || _consumes.Count <= 0)
            {
                return;
            }
            Item item = new Item();
            item.item_id = _consumes[0].m_nItemID;
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_WND_VIEW, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
        }

        /// <summary>
        /// Opens a tip window holding two language keys separated by a comma, placed at the clicked
        /// button's position.
        /// </summary>
        private void OnAciton(GameObject go)
        {
            RoleTipsInfo roleTips = new RoleTipsInfo();
            roleTips.iTemplateID = 0;
            roleTips.tipsInfo = "key_collection_title,key_collection_desc";
            roleTips.TipsType = TipsType.CommonDesc;
            roleTips.v = go.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_WND_VIEW, "UGUI_SkillTipsCtrl", roleTips);
        }

        override public void On_ClickBtn_back(GameObject btnGo)
        {
            /// 关闭面板
            Global.Messenger.Broadcast<string>(DgMsgID.CLOSE_WND_VIEW, "UGUI_collectionCtrl");
        }

        public override void On_ClickBtn_collection_buddy_btn(UnityEngine.GameObject btnGo)
        {
            _collectionType = CollectionType.COLLECTION_BUDDY;
            ShowCollectionView();
        }

        public override void On_ClickBtn_collection_ties_btn(UnityEngine.GameObject btnGo)
        {
            _collectionType = CollectionType.COLLECTION_TIES;
            ShowCollectionView();
        }

        public override void On_ClickBtn_collection_relic_btn(UnityEngine.GameObject btnGo) 
        {
            _collectionType = CollectionType.COLLECTION_RELIC;
            ShowCollectionView();
        }

        /// <summary>
        /// Claims collection points through the controller, but only when the buddy record has a
        /// positive claim_point.
        /// </summary>
        public override void On_ClickBtn_shoucangdian(UnityEngine.GameObject btnGo)
        {
            // A claim_point of zero or less shows a prompt and sends no request.
            if (ModelLayer.Instance.collectionModel.GetCollectionBuddy().claim_point <= 0)
            {
                string strContent = DataLayer.Instance.languageData.GetLanguageText("key_collection_hero_point_empty");                
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_WND_VIEW, "UGUI_Prompt_TipsCtrl", strContent);
                return;
            }
            UGUI_collectionCtrl.Instance.ReqC2SGetCollectionPointRequest();
        }

        /// <summary>
        /// The audio plays only on the first click, because the flag is cleared right after; the
        /// broadcast is sent on every click.
        /// </summary>
        public override void On_ClickBtn_qianwan(UnityEngine.GameObject btnGo)
        {
            if (ModelLayer.Instance.vipData.bFirstClickDrawCard)
            {
                LSSingleton<AudioManager>.Instance.PlayScenarioAudioByID("RAN_xttanbao", true);
                ModelLayer.Instance.vipData.bFirstClickDrawCard = false;
            }

            Global.Messenger.Broadcast<int>(DgMsgID.HEROES_DISPOSITION, 0);
        }

        public override void On_ClickBtn_BTN_zhuangpei(UnityEngine.GameObject btnGo)
        {
            // Asks the controller for a level-up. This handler does not check the gray state or
            // the item counts that SetConsume shows.
            UGUI_collectionCtrl.Instance.ReqC2SCollectionLevelUpRequest();
        }

        /// <summary>
        /// Order matters here: the red-point nodes and the sub-views must exist before
        /// ShowCollectionView runs, since it uses both without null checks.
        /// </summary>
        public override bool Create()
        {
            // Each node is attached to a child named "hongdian" under its own button or container;
            // the "Collection.Buddies" nodes sit under the "Buddies" node registered first.
            _collectionBuddyNode = RedPointManager.Instance().InsertRedPoint("Collection",
                "Buddies", UIExtention.FindChildGO(cont_collection_buddy.transform, "hongdian", true), null);
            _collectionTiesNode = RedPointManager.Instance().InsertRedPoint("Collection",
                "Ties", UIExtention.FindChildGO(cont_collection_ties.transform, "hongdian", true), new CollectionTiesCondition(0, 0));
            _collectionPointNode = RedPointManager.Instance().InsertRedPoint("Collection.Buddies", "Point", 
                UIExtention.FindChildGO(btn_shoucangdian.transform, "hongdian", true), new CollectionPointCondition(0, 0));
            _collectionBuddiesLevelUp = RedPointManager.Instance().InsertRedPoint("Collection.Buddies", "LevelUp",
                UIExtention.FindChildGO(btn_BTN_zhuangpei.transform, "hongdian", true), new CollectionLevelUpCondition(0, 0));

            // Left and right images are bound crosswise to the handlers so that each opens the
            // item it shows.
            img_left.AddClickAction(this.OnClickItem2);
            img_right.AddClickAction(this.OnClickItem1);
            _collectionBuddy = new UGUI_collectionBuddy(UIExtention.FindChildGO(m_uiTrans, "safetyarea/center/collection_buddy", true), this);
            _collectionTies = new UGUI_collectionTies(UIExtention.FindChildGO(m_uiTrans, "safetyarea/center/collection_ties", true), this);
            _collectionRelic = new UGUI_collectionRelic(UIExtention.FindChildGO(m_uiTrans, "safetyarea/center/collection_relic", true), this);
            btn_bottomchakan.AddClickAction(OnAciton);
            // One attribute wrapper per existing child, so the number of rows in the layout caps
            // how many attributes are shown.
            int childCount = cont_buddy_shuxing.transform.childCount;
            //属性
            for (int i = 0; i < childCount; ++i)
                _buddyAttrItems.Add(new UGUI_buddy_Attr_Item(cont_buddy_shuxing.transform.GetChild(i).gameObject, this));
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // An optional object[] whose first element is cast to CollectionType; any other
            // argument keeps the current tab.
            object[] objs = arg as object[];            
            if (objs != null && objs.Length != 0)
            {
                _collectionType = (CollectionType)objs[0];                
            }
            ShowCollectionView();
        }

        public override void Hide()
        {
            // Tells listeners the level display is gone before the base class hides the panel.
            Global.Messenger.Broadcast(DgMsgID.COLLECTIONLEVEL_HIDE);
            base.Hide();
        }

        private void SetHilight()
        {
            cont_buddy_fenlei_name_highlight.Visible(_collectionType == CollectionType.COLLECTION_BUDDY, true);
            cont_ties_fenlei_name_highlight.Visible(CollectionType.COLLECTION_TIES == _collectionType, true);
            cont_relic_fenlei_name_highlight.Visible(CollectionType.COLLECTION_RELIC == _collectionType, true);
        }

        private void SetBuddyInfo()
        {
            cont_bottomleft_buddy.Visible(_collectionType == CollectionType.COLLECTION_BUDDY, true);
            cont_bottom_buddy.Visible(_collectionType == CollectionType.COLLECTION_BUDDY, true);
        }

        /// <summary>
        /// Toggles the highlights, sub-views, backgrounds and buddy-only blocks so that only the
        /// active tab shows, then runs that tab's own refresh.
        /// </summary>
        public void ShowCollectionView()
        {
            SetHilight();
            _collectionBuddy.SetVisible(_collectionType == CollectionType.COLLECTION_BUDDY);
            _collectionTies.SetVisible(CollectionType.COLLECTION_TIES == _collectionType);
            _collectionRelic.SetVisible(CollectionType.COLLECTION_RELIC == _collectionType);
            rimg_collection_buddy_bg.Visible(_collectionType == CollectionType.COLLECTION_BUDDY, true);
            rimg_collection_ties_bg.Visible(CollectionType.COLLECTION_TIES == _collectionType, true);
            rimg_collection_relic_bg.Visible(CollectionType.COLLECTION_RELIC == _collectionType, true);
            SetBuddyInfo();
            switch (_collectionType)
            {
                case CollectionType.COLLECTION_BUDDY:
                    // Only the buddy tab fires the effect and fills the level, point and attribute
                    // widgets; the other two tabs broadcast COLLECTIONLEVEL_HIDE instead.
                    Global.Messenger.Broadcast<object[]>(DgMsgID.EFFECT_SHOW, new object[] { UIShowType.Collection });
                    _collectionBuddy.ShowView();
                    ShowCollection();
                    break;
                case CollectionType.COLLECTION_TIES:
                    Global.Messenger.Broadcast(DgMsgID.COLLECTIONLEVEL_HIDE);
                    _collectionTies.ShowView();
                    break;
                case CollectionType.COLLECTION_RELIC:
                    Global.Messenger.Broadcast(DgMsgID.COLLECTIONLEVEL_HIDE);
                    _collectionRelic.ShowView();
                    break;
            }
            // These two nodes are refreshed on every tab switch, whichever tab is active.
            _collectionBuddyNode.Refresh();
            _collectionTiesNode.Refresh();
        }

        /// <summary>
        /// Fills the cost area for going from level to level+1; when isMax is true it hides that
        /// area and grays the level-up button.
        /// </summary>
        private void SetConsume(int level, bool isMax = false)
        {
            cont_consume.Visible(!isMax, true);
            // The button is grayed for max first, then ungrayed for a non-max level, and grayed
            // again if any item is short.
            btn_BTN_zhuangpei.SetGray(isMax, true);
            cont_xiaohaoxinxi01.Visible(false, true);
            cont_xiaohaoxinxi02.Visible(false, true);
            if (!isMax)
            {
                // Reads the consume string from the row for the next level, not the current one.
                string consume = DataLayer.Instance.collectionData.GetCTblCollectionLevel(level+1).m_strConsume;
                _consumes = RewardData.GetListItems(consume);
                btn_BTN_zhuangpei.SetGray(false, true);
                if (_consumes.Count > 0)
                {
                    cont_xiaohaoxinxi01.Visible(true, true);
                    SetSprite(img_left, "item_atlas", _consumes[0].m_strIcon, false);
                    txt_right_shuzhi_h30_t2.text = string.Format("x{0}", _consumes[0].count);
                    // Example: the entry needs 5 and the bag holds 3, so the count turns red and
                    // the button grays; with 5 or more it stays white.
                    if (ModelLayer.Instance.bagModelData.getItemCount(_consumes[0].m_nItemID) >= _consumes[0].count)
                    {
                        txt_right_shuzhi_h30_t2.color = new Color(1, 1, 1);
                    }
                    else
                    {
                        txt_right_shuzhi_h30_t2.color = new Color(1, 0, 0);
                        btn_BTN_zhuangpei.SetGray(true, true);
                    }
                }
                // The second item uses the right image and the left count text, and only the first
                // two entries are shown.
                if (_consumes.Count > 1)
                {
                    cont_xiaohaoxinxi02.Visible(true, true);
                    SetSprite(img_right, "item_atlas", _consumes[1].m_strIcon, false);
                    txt_left_shuzhi_h30_t2.text = string.Format("x{0}", _consumes[1].count);
                    if (ModelLayer.Instance.bagModelData.getItemCount(_consumes[1].m_nItemID) >= _consumes[1].count)
                    {
                        txt_left_shuzhi_h30_t2.color = new Color(1, 1, 1);
                    }
                    else
                    {
                        txt_left_shuzhi_h30_t2.color = new Color(1, 0, 0);
                        btn_BTN_zhuangpei.SetGray(true, true);
                    }
                }
            }
            // The level-up red point is refreshed after the consume list changes, including at max
            // level.
            _collectionBuddiesLevelUp.Refresh();
        }

        /// <summary>
        /// Fills each attribute row with the total gained up to level and the gain from the next
        /// level, then updates the cost area.
        /// </summary>
        private void ShowCollectionBuddyAttr(int level)
        {
            // Max means the level equals the number of rows in the level table; for example, with
            // 10 rows, level 10 is max.
            bool isMax = tablemgr.Instance.g_oTblCollectionLevel.m_hTblCollectionLevel.Count == level;
            Dictionary<int, int> accCollectionAtrrs = DataLayer.Instance.collectionData.GetAccCollectionAttr(level);
            Dictionary<int, int> collectionAtrrs = new Dictionary<int, int>();
            // At max the next-level dictionary stays empty, so every row gets a gain of 0.
            if (!isMax)
            {
                collectionAtrrs = DataLayer.Instance.collectionData.GetCollectionLevelAttr(level + 1);
            }

            List<AttrID> attrList = DataLayer.Instance.collectionData.GetCollectionLevelAttrList();
            for (int i = 0; i < attrList.Count; ++i)
            {
                // Attributes past the number of row wrappers are skipped.
                if (i < _buddyAttrItems.Count)
                {
                    int attrType = (int)attrList[i];
                    int accAttrValue = 0;
                    int attrValue = 0;

                    // An attribute missing from either dictionary is shown as 0.
                    if (accCollectionAtrrs.ContainsKey(attrType))
                    {
                        accAttrValue = accCollectionAtrrs[attrType];
                    }
                    if (collectionAtrrs.ContainsKey(attrType))
                    {
                        attrValue = collectionAtrrs[attrType];
                    }
                    _buddyAttrItems[i].SetView(attrType, accAttrValue, attrValue, isMax);
                }
            }
            SetConsume(level, isMax);
        }

        /// <summary>
        /// Refreshes the buddy-tab header and attributes from the model's buddy record.
        /// </summary>
        public void ShowCollection()
        {
            // With no buddy record it returns at once and leaves every label as it was.
            if (ModelLayer.Instance.collectionModel.GetCollectionBuddy() == null)
            {
                return;
            }
            txt_shuliang_h28.text = string.Format("x{0}", ModelLayer.Instance.collectionModel.GetCollectionBuddy().claim_point);
            txt_dengjizhi_h50_t2.text = ModelLayer.Instance.collectionModel.GetCollectionBuddy().level.ToString();
            ShowCollectionBuddyAttr(ModelLayer.Instance.collectionModel.GetCollectionBuddy().level);
            RefreshPointRed();            
        }

        /// <summary>
        /// Refreshes one buddy entry in the sub-view along with the header, attributes and red
        /// points; it does nothing before Create has built the sub-view.
        /// </summary>
        public void ShowCollectionBuddyItem(int templateid)
        {
            if (_collectionBuddy == null)
            {
                return;
            }
            txt_shuliang_h28.text = string.Format("x{0}", ModelLayer.Instance.collectionModel.GetCollectionBuddy().claim_point);
            _collectionBuddy.ShowBuddyItem(templateid);
            ShowCollectionBuddyAttr(ModelLayer.Instance.collectionModel.GetCollectionBuddy().level);
            RefreshPointRed();
        }

        /// <summary>
        /// 更新积分
        /// </summary>
        public void UpdateClaimPoint()
        {
            // Calls GetCollectionBuddy without a null check, unlike ShowCollection.
            txt_shuliang_h28.text = string.Format("x{0}", ModelLayer.Instance.collectionModel.GetCollectionBuddy().claim_point);
            ShowCollectionBuddyAttr(ModelLayer.Instance.collectionModel.GetCollectionBuddy().level);
            RefreshPointRed();
        }

        /// <summary>
        /// 刷新红点
        /// </summary>
        public void RefreshPointRed()
        {
            // Rechecks all four red-point nodes, in contrast to ShowCollectionView, which
            // refreshes only the buddy and ties nodes.
            _collectionPointNode.Refresh();
            _collectionBuddyNode.Refresh();
            _collectionTiesNode.Refresh();
            _collectionBuddiesLevelUp.Refresh();
        }
    }
}
