/*
 * Shows the head frames that can be unlocked, a detail pane for the selected one, and the buttons
 * to get, activate, wear or take off that frame. RefreshView builds the candidate set from the
 * item and head-frame tables and orders it as owned but inactive, then active, then not owned. It
 * then fills the scroll view with pooled icons and reselects the current or default entry.
 * SelectedItemEvent highlights an icon and calls SetViewDetail, which fills the texts, the
 * remaining time and the attributes, and picks the one button to show. Button handlers pass the
 * selected frame id to the controller, whose replies call RefreshView or ActiveHeadFrame back.
 */
using GameModel;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Tableload;
using GameData;
using System;
using UEGUI;
using UnityEngine.UI;
using protocol;
using DG.Tweening;
using Global;

#region 模块信息
/*==============================================================================
* 模块名: UGUI_playerInfo_Setting_headFramePanel 
* 创建时间: 2019/4/29
==============================================================================*/
#endregion
namespace JalreRia
{
    public class UGUI_playerInfo_Setting_headFramePanel : UE_playerInfo_Setting_headFrame
    {
        #region fields

        /// <summary>
        /// Set by every SetViewDetail call. Once it is non-null, RefreshView reselects it instead
        /// of the default, so the selection survives a refresh.
        /// </summary>
        GameData.ItemData curHeadFrame;
        /// <summary>
        /// Item-table row of the current selection. The buttons read its m_nItemID and
        /// m_nConvertID.
        /// </summary>
        StrucCTblItem curItemConfig;

        //data
        GameModel.PlayerModel m_playerData;

        #region 红点
        /// <summary>
        /// Created the first time an owned but inactive frame is shown, then reused for every later
        /// red point registration.
        /// </summary>
        PlayerShowCondition redPointCondition = null;
        #endregion
        #endregion
        #region data
        GameModel.PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                {
                    return m_playerData;
                }

                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }

        /// <summary>
        /// Unlike playerData, this is looked up through ModelLayer on every read.
        /// </summary>
        GameModel.BagData bagModelData
        {
            get { return GameModel.ModelLayer.Instance.bagModelData; }
        }
        #endregion

        #region pri funcs
        /// <summary>
        /// Icons placed by the last RefreshView. SelectedItemEvent walks this list to move the
        /// highlight.
        /// </summary>
        List<UEItemIcon> itemList = new List<UEItemIcon>();

        /// <summary>
        /// Grows only. Entry i is reused for attribute row i on every SetViewDetail call.
        /// </summary>
        List<UGUI_Attr_AddItem> AttrList1 = new List<UGUI_Attr_AddItem>();


        #endregion

        #region pub funcs
        /// <summary>
        /// Returns whatever OnCreate returns.
        /// </summary>
        public override bool Create()
        {
            bool ret = OnCreate();
            if (ret == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The list is rebuilt every time the panel is shown.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            RefreshView();
        }

        /// <summary>
        /// Turning the effect object off and on again re-enables it, so its effect plays again even
        /// if it was already active.
        /// </summary>
        public void ActiveHeadFrame()
        {
            RefreshView();
            eff_playerInfo_Setting_01.gameObject.SetActive(false);
            eff_playerInfo_Setting_01.gameObject.SetActive(true);
        }

        public void RefreshView()
        {
            //拿出所有道具表中的头名片
            Dictionary<int, StrucCTblHeadFrame> allHeadFrame = tablemgr.Instance.g_oTblHeadFrame.m_hTblHeadFrame;
            //拿出所有能解锁头名片的道具
            Dictionary<int, StrucCTblHeadFrame> unlockHeadFrameDic = new Dictionary<int, StrucCTblHeadFrame>();
            //最终需要显示的头名片列表
            List<int> unlockHeadFrameId_Show = new List<int>();
            //拿出所有道具表中的道具
            Dictionary<int, StrucCTblItem> allItem = tablemgr.Instance.g_oTblItem.m_hTblItem;
            //拿出所有能解锁头名片的道具id
            foreach (var temp in allItem)
            {
                // Collects each distinct non-zero m_nConvertID among type-56 items. If two items
                // both convert to frame 7, then 7 is added once.
                if (temp.Value.m_nType == 56 && temp.Value.m_nConvertID != 0 && !unlockHeadFrameId_Show.Contains(temp.Value.m_nConvertID))
                {
                    unlockHeadFrameId_Show.Add(temp.Value.m_nConvertID);
                }
            }
            foreach (var temp in allHeadFrame)
            {
                // Only frames flagged m_nUnlockItem == 1 and referenced by some item enter
                // unlockHeadFrameDic. Its keys decide which frames are listed and the total in the
                // counter.
                if (temp.Value.m_nUnlockItem == 1 && unlockHeadFrameId_Show.Contains(temp.Key))
                    unlockHeadFrameDic.Add(temp.Key, temp.Value);
            }
            // 获取玩家身上的所有道具
            List<Item> playerHasHeadFrameItem = bagModelData.GetHeadFrameList();
            List<int> headFrameIdHasList = new List<int>();//已经拥有的id
            List<int> headFrameActiveList = new List<int>();//激活的id
            List<int> headFrameIdNotHasList = new List<int>();//未拥有的id
            //遍历每一个头名片
            foreach (int headFrame in unlockHeadFrameDic.Keys)
            {
                bool notHaveHeadFrame = false;
                Item playerHeadFrameItem = null;
                if (null != playerHasHeadFrameItem && playerHasHeadFrameItem.Count > 0)
                {
                    foreach (Item item in playerHasHeadFrameItem)
                    {
                        // An owned item matches when its config converts to this frame. The first
                        // such bag item wins.
                        if (tablemgr.Instance.g_oTblItem.Get(item.item_id).m_nConvertID == headFrame)
                        {
                            playerHeadFrameItem = item;
                            break;
                        }
                    }
                }
                //如果玩家没有这个头名片
                if (null == playerHeadFrameItem)
                {
                    notHaveHeadFrame = true;
                }
                else
                {
                    //如果玩家有这个头名片
                    //并且是限时的
                    if (playerHeadFrameItem.expire_time == 0)
                    {
                        //检查配置表，判断是否限时头名片
                        StrucCTblItem item = tablemgr.Instance.g_oTblItem.Get(playerHeadFrameItem.item_id);
                        // item.m_nConvertID equals headFrame because of the match above, so this
                        // key is present.
                        StrucCTblHeadFrame config = unlockHeadFrameDic[item.m_nConvertID];
                        if (config.m_nHeadFrameTime != 0)
                        {
                            notHaveHeadFrame = true;
                        }
                    }
                }
                if (!notHaveHeadFrame)
                {
                    // An owned frame with a non-zero active_time counts as active, otherwise as
                    // owned but inactive.
                    if (playerHeadFrameItem.head_frame.active_time != 0)
                    {
                        headFrameActiveList.Add(headFrame);
                    }
                    else
                    {
                        headFrameIdHasList.Add(headFrame);
                    }

                }
                else
                {
                    headFrameIdNotHasList.Add(headFrame);
                }

            }
            // Final order: owned but inactive, then active, then not owned. Inactive {5}, active
            // {3} and not owned {9} give [5, 3, 9].
            headFrameIdHasList.AddRange(headFrameActiveList);
            headFrameIdHasList.AddRange(headFrameIdNotHasList);

            // Only the references are dropped here. The icons themselves come from UEItemIcon's
            // pool.
            itemList.Clear();

            StrucCTblHeadFrame headFrameData = null;
            if (null == headFrameData)
            {
                // The default selection is the frame of the bag's first head-frame item, or the
                // first ordered id when the bag is empty. Both branches index directly, so they
                // need that frame to be in unlockHeadFrameDic or the ordered list to be non-empty.
                if (null != playerHasHeadFrameItem && playerHasHeadFrameItem.Count > 0)
                {
                    Item item = playerHasHeadFrameItem[0];
                    StrucCTblItem _item = tablemgr.Instance.g_oTblItem.Get(item.item_id);
                    headFrameData = unlockHeadFrameDic[_item.m_nConvertID];
                }
                else
                {
                    headFrameData = unlockHeadFrameDic[headFrameIdHasList[0]];
                }
            }

            //查找当前头名片是玩家持有的
            scv_daojuScrollView.itemCount = 0;
            // Pooled icons are parented under this content transform.
            Transform contentTra = scv_daojuScrollView.scrollRect.content;
            int i = 0;
            ItemData selectedItem = null;
            foreach (int id in headFrameIdHasList)
            {
                Item playerHeadFrameItem = null;
                StrucCTblItem itemCfg = null;
                bool isDefault = false;
                // For each listed frame, the first type-56 row converting to it supplies the
                // icon's item. The bag item is then matched by exact item_id.
                foreach (var temp in allItem)
                {
                    if (temp.Value.m_nType == 56 && temp.Value.m_nConvertID == id)
                    {
                        itemCfg = temp.Value;
                        foreach (Item _item in playerHasHeadFrameItem)
                        {
                            if (_item.item_id == itemCfg.m_nItemID)
                            {
                                playerHeadFrameItem = _item;
                                break;
                            }
                        }
                        // Marks the default frame's entry so that its ItemData becomes
                        // selectedItem below.
                        if (id == headFrameData.m_nHeadFrameId)
                        {
                            isDefault = true;
                        }
                        break;
                    }
                }

                if (null != itemCfg)
                {
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTra, new Vector3(0.8f, 0.8f, 0.8f));
                    ItemData itemData = new ItemData();
                    itemData.m_nItemID = itemCfg.m_nItemID;
                    itemData.UpdateItemData(false);
                    // Each icon shows a count of 1, whatever the bag holds.
                    itemData.count = 1;
                    itemIcon.Show(itemData, true);
                    bool noHasItem = false;
                    // Same not-owned rule as the sorting pass: no bag item, or a timed frame with
                    // expire_time 0. Locked icons get no active or worn marking.
                    if (null == playerHeadFrameItem || (unlockHeadFrameDic[id].m_nHeadFrameTime != 0 && playerHeadFrameItem.expire_time == 0))
                    {
                        noHasItem = true;
                    }
                    itemIcon.SetItemLock(noHasItem, false);
                    if (!noHasItem)
                    {
                        bool isActive = (playerHeadFrameItem).head_frame.active_time != 0;
                        if (isActive)
                        {
                            // The worn frame is compared by item id, so the sign shows only on the
                            // icon of the worn item.
                            int playerUseId = ModelLayer.Instance.playerModel.m_MasterModel.GetMasterHeadFrameId();

                            bool _isShow = false;
                            string signText = "key_Fashion_Store_Desc3";
                            if (playerHeadFrameItem.item_id == playerUseId)
                            {
                                _isShow = true;
                            }

                            itemIcon.SetSignShow_readyGet(_isShow, signText);
                        }

                        itemIcon.SetItemActive(isActive);
                    }
                    // Clicking an icon goes through the same selection path as the initial select
                    // below.
                    itemIcon.OnClickAction = SelectedItemEvent;
                    itemList.Add(itemIcon);

                    if (isDefault)
                    {
                        selectedItem = itemData;
                    }

                    i++;
                }
            }

            // On the first refresh the default entry is selected. After that the previous
            // selection is kept.
            if (null == curHeadFrame)
            {
                SelectedItemEvent(selectedItem);
            }
            else
            {
                SelectedItemEvent(curHeadFrame);
            }


            // Counts bag items whose head frame is active and shows them against the number of
            // listed frames: 3 active out of 10 gives "(3/10)".
            int count = 0;
            foreach (Item temp in playerHasHeadFrameItem)
            {
                StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(temp.item_id);
                StrucCTblHeadFrame strucCTblHeadFrame = tablemgr.Instance.g_oTblHeadFrame.Get(strucCTblItem.m_nConvertID);
                if (null != temp.head_frame || strucCTblHeadFrame.m_nHeadFrameTime == 0)
                {
                    if (temp.head_frame.active_time != 0)
                    {
                        count++;
                    }
                }
            }
            txt_shuliang_h34_t2.text = string.Format("({0}/{1})", count, unlockHeadFrameDic.Count);
        }

        private void SetViewDetail(ItemData itemData)
        {
            // Stored before anything else so that the buttons and the next RefreshView use this
            // selection.
            curHeadFrame = itemData;
            Item item = null;
            //是否有这个道具，如果能解锁头名片的道具没有这个头名片则不能激活或者使用
            List<Item> playerHasHeadFrameItem = bagModelData.GetHeadFrameList();
            // The bag item is found by exact item id. If there is none, item stays null and the
            // get button is shown below.
            foreach (Item _item in playerHasHeadFrameItem)
            {
                if (_item.item_id == curHeadFrame.m_nItemID)
                {
                    item = _item;
                    break;
                }
            }
            curItemConfig = tablemgr.Instance.g_oTblItem.Get(itemData.m_nItemID);
            string strName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curItemConfig.m_strName, ref strName);
            txt_name_h40_t2.text = strName;

            string strDesc = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curItemConfig.m_strItemDesc, ref strDesc);
            txt_shuoming_h30_t2.text = strDesc;
            //只有头名片类型的道具才有有效时间
            if (item != null && item.expire_time != 0)
            {
                // Remaining time is expire_time minus server time, shown only while in the future.
                // More than a day shows days and hours: 1 day 5 h 30 min gives 1 and 5. Otherwise
                // hours and minutes: 4 h 20 min gives 4 and 20.
                TimeSpan timeOffset = TimeUtil.ConvertIntDateTime((long)item.expire_time) - TimeUtil.ServerNow;
                if (TimeUtil.ConvertIntDateTime((long)item.expire_time) > TimeUtil.ServerNow)
                {
                    txt_shixian_h30_t2.gameObject.SetActive(true);
                    string guoqimsg = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1261", ref guoqimsg);
                    //显示具体时间
                    string timestr = "";
                    if (timeOffset.Days > 0)
                    {
                        timestr = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), timeOffset.Days, timeOffset.Hours);
                    }
                    else
                    {
                        timestr = string.Format(GameData.PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), timeOffset.Hours, timeOffset.Minutes);
                    }
                    txt_shixian_h30_t2.text = string.Format("{0}{1}", guoqimsg, timestr);
                }
                else
                {
                    txt_shixian_h30_t2.gameObject.SetActive(false);
                }
            }
            else
            {
                txt_shixian_h30_t2.gameObject.SetActive(false);
            }
            SetSprite(img_wj_sunwukong_size90, "icon_headframe_atlas", curItemConfig.m_strIcon, false);
            StrucCTblHeadFrame config = tablemgr.Instance.g_oTblHeadFrame.Get(curItemConfig.m_nConvertID);
            Dictionary<int, double> attrDic = new Dictionary<int, double>();
            // Attribute totals come from the frame config's m_strAttr string.
            AddItemAttrToDic(config.m_strAttr, ref attrDic);
            //添加属性加成
            List<MasterInfo.Prop> list = new List<MasterInfo.Prop>();
            foreach (var temp in attrDic)
            {
                // Zero totals are dropped, and the cast truncates values: 12.9 shows as 12.
                if (temp.Value != 0)
                {
                    MasterInfo.Prop prop = new MasterInfo.Prop();
                    prop.id = temp.Key;
                    prop.value = (int)temp.Value;
                    list.Add(prop);
                }
            }
            int itemCount = list.Count;
            // The row count is set before content children are read, so that child i exists for
            // each attribute and is bound to AttrList1[i].
            cont_shuxingScrollView.itemCount = itemCount;
            // 显示
            Transform content = cont_shuxingScrollView.scrollRect.content;
            for (int i = 0; i < itemCount; i++)
            {
                var go = content.GetChild(i);
                UGUI_Attr_AddItem item1;
                if (AttrList1.Count > i)
                {
                    item1 = AttrList1[i];
                }
                else
                {
                    item1 = new UGUI_Attr_AddItem();
                    AttrList1.Add(item1);
                }
                // Create runs again on every call, even for a reused entry, rebinding it to the
                // current child.
                item1.Create(go.gameObject);

                int Method = 0;
                int attr_type = list[i].id;
                int attr_num = list[i].value;
                item1.InitView(attr_type, attr_num, Method, this, 229, 50);
            }
            // With more than 4 rows the content height becomes (50 + spacing) × count: 6 rows with
            // spacing 10 give 360. With 4 or fewer, the content takes the scroll view's own size.
            if (cont_shuxingScrollView.itemCount > 4)
            {
                Vector2 content_uiSize = cont_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                VerticalLayoutGroup cont_content = cont_shuxingScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                content_uiSize.y = (50 + cont_content.spacing) * Mathf.CeilToInt(cont_shuxingScrollView.itemCount);
                cont_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(content_uiSize);
            }
            else
            {
                Vector2 content_uiSize = cont_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                cont_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(content_uiSize);
            }

            /// 按钮类型显示
            if (item == null || (config.m_nHeadFrameTime != 0 && item.expire_time == 0))
            {
                //点击获取
                btn_BTN_huoqu.gameObject.SetActive(true);
                // Exactly one of four buttons shows. Get appears when the frame is not owned, by
                // the same rule as the list. Otherwise cancel shows when the item is worn, use
                // when it is active but not worn, and activate when it is owned but not active.
                btn_BTN_jihuo.gameObject.SetActive(false);
                btn_BTN_shiyong.gameObject.SetActive(false);
                btn_BTN_quxiao.gameObject.SetActive(false);
            }
            else
            {
                if (item.head_frame.active_time != 0)
                {
                    int playerUseId = ModelLayer.Instance.playerModel.m_MasterModel.GetMasterHeadFrameId();
                    if (curItemConfig.m_nItemID == playerUseId)
                    {
                        //取消佩戴
                        btn_BTN_huoqu.gameObject.SetActive(false);
                        btn_BTN_jihuo.gameObject.SetActive(false);
                        btn_BTN_shiyong.gameObject.SetActive(false);
                        btn_BTN_quxiao.gameObject.SetActive(true);
                    }
                    else
                    {
                        //使用
                        btn_BTN_huoqu.gameObject.SetActive(false);
                        btn_BTN_jihuo.gameObject.SetActive(false);
                        btn_BTN_shiyong.gameObject.SetActive(true);
                        btn_BTN_quxiao.gameObject.SetActive(false);
                    }
                }
                else
                {
                    //激活
                    btn_BTN_huoqu.gameObject.SetActive(false);
                    btn_BTN_jihuo.gameObject.SetActive(true);
                    btn_BTN_shiyong.gameObject.SetActive(false);
                    btn_BTN_quxiao.gameObject.SetActive(false);

                    if (redPointCondition == null)
                    {
                        redPointCondition = new PlayerShowCondition(PlayerShowRedPointType.HeadFrame, 12);
                    }
                    // The red point is registered under "PlayerShow.Setting.HeadFrame" on the
                    // activate button's marker and refreshed at once. This happens only in the
                    // activate state.
                    RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "PlayerShow", "Setting", "HeadFrame"), "Btn", con_jihuo_hongdian.gameObject, redPointCondition).Refresh();
                }
            }
        }


        /// <summary>
        /// Parses "id;value" pairs separated by '|' and adds values for repeated ids.
        /// "1;10|2;5.5|1;3" gives {1: 13, 2: 5.5}. Values parse with the invariant culture and
        /// allow thousands separators. Pairs whose key or value fails to parse are skipped, and a
        /// null or empty string leaves dic unchanged.
        /// </summary>
        public void AddItemAttrToDic(string str, ref Dictionary<int, double> dic)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] strArr = str.Trim().Split('|');
                foreach (string p in strArr)
                {
                    if (!string.IsNullOrEmpty(p.Trim()))
                    {
                        string[] strArr2 = p.Trim().Split(';');
                        int key = 0;
                        double value = 0;
                        if (int.TryParse(strArr2[0], out key) && double.TryParse(strArr2[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                        {
                            if (dic.ContainsKey(key))
                            {
                                dic[key] += value;
                            }
                            else
                            {
                                dic.Add(key, value);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Highlights the icon whose item id matches and clears the highlight on all others, then
        /// fills the detail pane.
        /// </summary>
        public void SelectedItemEvent(ItemData itemData)
        {
            foreach (UEItemIcon ico in itemList)
            {
                if (ico.data.m_nItemID == itemData.m_nItemID)
                {
                    ico.SetSelectedWithFrame(true);
                }
                else
                {
                    ico.SetSelectedWithFrame(false);
                }
            }
            SetViewDetail(itemData);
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

        #endregion

        #region button


        /// <summary>
        /// Opens the bag dialog through the tips broadcast. The dialog gets an Item that carries
        /// only the item id, with the get operation and -1.
        /// </summary>
        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_huoqu(btnGo);
            Item item = new Item();
            item.item_id = curItemConfig.m_nItemID;
            Messenger.Broadcast<string, object>(DgMsgID.CommonMsgID.TipsCtrlMsgId, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
        }

        /// <summary>
        /// Activate, put off and put on send m_nConvertID, the head frame id, not the item id. The
        /// controller's handlers find the item again from that id.
        /// </summary>
        public override void On_ClickBtn_BTN_jihuo(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_jihuo(btnGo);
            (m_ctrl as UGUI_playerInfo_Setting_headFrameCtrl).TitleActive(curItemConfig.m_nConvertID);
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_quxiao(btnGo);
            (m_ctrl as UGUI_playerInfo_Setting_headFrameCtrl).PutOff(curItemConfig.m_nConvertID);
        }

        public override void On_ClickBtn_BTN_shiyong(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shiyong(btnGo);
            (m_ctrl as UGUI_playerInfo_Setting_headFrameCtrl).PutOn(curItemConfig.m_nConvertID);
        }
        #endregion

    }
}
