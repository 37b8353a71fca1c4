/*
 * Shows the player's title (designation) panel: a scroll list of titles, details of the selected
 * one, and the action buttons that fit its ownership state. RefreshView decides which titles to
 * list and in what order, fills the rows, picks a selection and writes the active count. Selection
 * goes through SelectedItemEvent, which highlights the row and calls SetViewDetail. SetViewDetail
 * stores curTitle and curItemConfig, which the four button handlers later read. Activating,
 * wearing and taking off a title are passed to the controller by title id, while obtaining one
 * opens the bag dialog through a message broadcast.
 */
using System.Collections.Generic;
using System.Globalization;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using protocol;

namespace JalreRia
{
	public class UGUI_playerInfo_Setting_designationPanel : UE_playerInfo_Setting_designation
    {
        public override bool Create()
        {
            return this.OnCreate();
        }

        public override void Show(object arg = null)
        {

            base.Show(arg);
            // Every show rebuilds the list from the current bag and table data.
            RefreshView();
        }
        /// <summary>
        /// Refreshes the panel after a title is activated, then turns the effect object off and on
        /// so its enable-time playback starts again even if it was already active.
        /// </summary>
        public void ActiveDesignation()
        {
            RefreshView();
            eff_playerInfo_Setting_01.gameObject.SetActive(false);
            eff_playerInfo_Setting_01.gameObject.SetActive(true);
        }

        /// <summary>
        /// Row wrappers for the title list, indexed like the children of the list's scroll content.
        /// </summary>
        private List<UGUI_designationItem> itemList = new List<UGUI_designationItem>();
        /// <summary>
        /// Row wrappers for the attribute list; never cleared, so existing wrappers are reused on
        /// later selections.
        /// </summary>
        private List<UGUI_Attr_AddItem> AttrList1 = new List<UGUI_Attr_AddItem>();
        /// <summary>
        /// The title shown in the detail area; kept across refreshes so the selection survives
        /// RefreshView.
        /// </summary>
        private Tableload.StrucCTblTitle curTitle;
        /// <summary>
        /// First item-table entry of title type that converts to curTitle; the button handlers take
        /// its item id and convert id.
        /// </summary>
        private Tableload.StrucCTblItem curItemConfig;


        /// <summary>
        /// Built the first time a selected title is owned but not active, then reused for every
        /// later red point registration.
        /// </summary>
        PlayerShowCondition redPointCondition;//入口接口


        /// <summary>
        /// Lists the titles, orders the rows, chooses the selection and updates the
        /// "(active/total)" counter.
        /// </summary>
        public void RefreshView()
        {
            var titleList = tablemgr.Instance.g_oTblTitle.m_hTblTitle;
            Dictionary<int, Tableload.StrucCTblTitle> ownTitle = new Dictionary<int, Tableload.StrucCTblTitle>();

            //先只显示itemTable里配置了的称号
            List<int> configItemId = new List<int> { };
            // Collect each distinct nonzero title id that some title-type item converts to; a
            // title referenced by several items is added once.
            foreach (var item in tablemgr.Instance.g_oTblItem.m_hTblItem)
            {
                if (item.Value.m_nType == (int)Tableload.ITEM_TYPE.ITEM_TYPE_TITLE)
                {
                    if (item.Value.m_nConvertID != 0 && !configItemId.Contains(item.Value.m_nConvertID))
                        configItemId.Add(item.Value.m_nConvertID);
                }
            }
            // ownTitle ends up holding every listable title, owned or not: those unlocked through
            // the bag and referenced by an item.
            foreach (var item in titleList)
            {
                if (item.Value.m_nUnlockItem == (int)Tableload.TITLE_GET_TYPE.TITLE_GET_BAG)
                {
                    if (configItemId.Contains(item.Key))
                        ownTitle.Add(item.Key, item.Value);
                }
            }

            //1.查看玩家称号列表
            var designations = bagModelData.GetDesignationList();
            List<int> tagOwnNotActive = new List<int>();
            List<int> tagOwnHasActive = new List<int>();
            List<int> tagNotOwn = new List<int>();
            foreach (int titleID in ownTitle.Keys)
            {
                bool isnotOwn = false;
                Item itemModel = null;
                // Find the bag item whose config converts to this title; the first match wins.
                if (designations != null && designations.Count > 0)
                {
                    foreach (Item item in designations)
                    {
                        if (tablemgr.Instance.g_oTblItem.Get(item.item_id).m_nConvertID == titleID)
                        {
                            itemModel = item;
                            break;
                        }
                    }
                }

                // A title counts as not owned when no bag item maps to it, or when the bag item is
                // permanent (expire_time 0) but the title config sets a nonzero m_nTitleTime, so a
                // permanent copy does not satisfy a timed title.
                if (itemModel == null) //未拥有
                    isnotOwn = true;
                else if (itemModel.expire_time == 0) //永久拥有
                {
                    Tableload.StrucCTblItem itemConfig = tablemgr.Instance.g_oTblItem.Get(itemModel.item_id);
                    if (ownTitle[itemConfig.m_nConvertID].m_nTitleTime != 0)
                        isnotOwn = true; //称号系统不永久
                }


                // Owned titles are split by whether their active_time is set.
                if (!isnotOwn)
                {
                    if (itemModel.title.active_time != 0)//激活了
                        tagOwnHasActive.Add(titleID);
                    else//没激活
                        tagOwnNotActive.Add(titleID);
                }
                else
                {
                    tagNotOwn.Add(titleID);
                }
            }

            // Final row order: owned but not yet active first, then active, then not owned; e.g.
            // lists [5], [2,7] and [9] become 5, 2, 7, 9.
            tagOwnNotActive.AddRange(tagOwnHasActive);
            tagOwnNotActive.AddRange(tagNotOwn);

            // Clearing here means every row wrapper below is created anew on each refresh.
            itemList.Clear();
            Tableload.StrucCTblTitle defaultTitle = null;
            // With any bag titles the default is the title of the first bag item; otherwise it is
            // the first title in row order. Both paths index ownTitle directly, so the key must be
            // present and the row list non-empty.
            if (defaultTitle == null && designations != null && designations.Count > 0)
            {
                Item item = designations[0];
                Tableload.StrucCTblItem itemConfig = tablemgr.Instance.g_oTblItem.Get(item.item_id);
                defaultTitle = ownTitle[itemConfig.m_nConvertID];
            }
            else
            {
                defaultTitle = ownTitle[tagOwnNotActive[0]];
            }

            // The row count is set before content children are read by index, so the loop assumes
            // a child exists for each listed title.
            this.scv_daojuScrollView.itemCount = ownTitle.Count;
            Transform content = this.scv_daojuScrollView.scrollRect.content;

            int index = 0;
            foreach (var titleID in tagOwnNotActive)
            {
                Transform t = content.GetChild(index);
                UGUI_designationItem ui = null;
                if (this.itemList.Count > index)
                {
                    ui = this.itemList[index];
                }
                else
                {
                    ui = new UGUI_designationItem();
                    this.itemList.Add(ui);
                }
                // Each wrapper is bound to its row object, then given the matching bag item (null
                // when not owned) and the title config.
                ui.Create(t.gameObject);
                Tableload.StrucCTblTitle titleConfig = ownTitle[titleID];
                Item itemModel = null;

                if (designations != null && designations.Count > 0)
                {
                    foreach (Item item in designations)
                    {
                        if (tablemgr.Instance.g_oTblItem.Get(item.item_id).m_nConvertID == titleID)
                        {
                            itemModel = item;
                            break;
                        }
                    }
                }
                ui.InitView(itemModel, titleConfig, this, this.SelectedItemEvent);
                index++;
            }

            // The first call selects the default only when nothing is selected yet; once
            // SetViewDetail has stored curTitle, the branch below re-selects it.
            if (defaultTitle != null && curTitle == null)
                this.SelectedItemEvent(defaultTitle);

            // A previous selection is re-applied so the detail area and buttons reflect the
            // updated bag state.
            if (curTitle == null)
            {
                if (defaultTitle != null)
                    SelectedItemEvent(defaultTitle);
            }
            else
            {
                SelectedItemEvent(curTitle);
            }

            // Counts active titles among bag items, ignoring permanent copies of timed titles
            // (expire_time 0 with nonzero m_nTitleTime), matching the not-owned rule above.
            int hasActiveCount = 0;
            foreach (Item item in designations)
            {
                Tableload.StrucCTblItem itemConfig = tablemgr.Instance.g_oTblItem.Get(item.item_id);
                Tableload.StrucCTblTitle titleConfig = tablemgr.Instance.g_oTblTitle.Get(itemConfig.m_nConvertID);

                //永久的
                if (item.expire_time != 0 || titleConfig.m_nTitleTime == 0)
                {
                    if (item.title != null && item.title.active_time != 0)
                    {
                        hasActiveCount++;
                    }
                }
            }

            // For example, 3 counted out of 12 listed titles shows "(3/12)".
            this.txt_shuliang_h34_t2.text = string.Format("({0}/{1})", hasActiveCount, ownTitle.Count);
        }
        /// <summary>
        /// Fills the detail area for one title and sets the buttons; also records curTitle and
        /// curItemConfig for the click handlers.
        /// </summary>
        private void SetViewDetail(Tableload.StrucCTblTitle title)
        {

            curTitle = title;
            Item item = null;
            var designations = bagModelData.GetDesignationList();
            // curItemConfig keeps its previous value when no title-type item converts to this
            // title.
            foreach (var pair in tablemgr.Instance.g_oTblItem.m_hTblItem)
            {
                if (pair.Value.m_nType == (int)Tableload.ITEM_TYPE.ITEM_TYPE_TITLE
                    && pair.Value.m_nConvertID == title.m_nTitleId)
                {
                    curItemConfig = pair.Value;
                    break;
                }
            }

            foreach (Item curitem in designations)
            {

                // Bag entries are matched by converted title id, so any item variant counts.
                if (tablemgr.Instance.g_oTblItem.Get(curitem.item_id).m_nConvertID == title.m_nTitleId)
                {
                    item = curitem;
                    break;
                }
            }

            string str = "";

            DataLayer.Instance.languageData.GetLanguageTextValue(title.m_strTitleDes, ref str);
            this.txt_shuoming_h30_t2.text = str;
            // Remaining time is shown only for bag items whose expiry is still in the future;
            // permanent and expired items hide the label.
            if (item != null && item.expire_time != 0)
            {
                var tp = TimeUtil.ConvertIntDateTime((long)item.expire_time) - TimeUtil.ServerNow;
                if (TimeUtil.ConvertIntDateTime((long)item.expire_time) > TimeUtil.ServerNow)
                {
                    txt_shixian_h30_t2.gameObject.SetActive(true);
                    string s = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1261", ref s);

                    string str1 = "";
                    // Days and hours when at least a day is left, otherwise hours and minutes;
                    // e.g. 1 day 5 hours left uses the first format with 1 and 5, and 3 hours 20
                    // minutes uses the second with 3 and 20.
                    if (tp.Days > 0)
                        str1 = string.Format(PromptData.GetPrompt("TimeFormat_DDHH_Lan"), tp.Days,
                            tp.Hours);
                    else
                        str1 = string.Format(PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), tp.Hours,
                            tp.Minutes);

                    txt_shixian_h30_t2.text = string.Format("{0}{1}", s, str1);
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
            SetSprite(img_626001_size80, title.m_strAtlas, title.m_strIcon);

            Dictionary<int, double> dic = new Dictionary<int, double>();
            // The attribute string is merged per attribute id, zero totals are dropped and values
            // are cut to int, e.g. "101;50|102;0|101;25" yields one row, id 101 with 75.
            AddItemAttrToDic(title.m_strAttr, ref dic);
            List<MasterInfo.Prop> attrList = new List<MasterInfo.Prop>();
            foreach (var pair in dic)
            {
                if (pair.Value != 0)
                {
                    MasterInfo.Prop prop = new MasterInfo.Prop();
                    prop.id = pair.Key;
                    prop.value = (int)pair.Value;
                    attrList.Add(prop);
                }
            }
            int count = attrList.Count;
            this.cont_shuxingScrollView.itemCount = count;
            Transform content = this.cont_shuxingScrollView.scrollRect.content;
            // Attribute row wrappers are reused by index and created only when this list is longer
            // than any shown before.
            for (int i = 0; i < count; i++)
            {
                Transform t = content.GetChild(i);
                UGUI_Attr_AddItem ui = null;
                if (this.AttrList1.Count > i)
                {
                    ui = this.AttrList1[i];
                }
                else
                {
                    ui = new UGUI_Attr_AddItem();
                    this.AttrList1.Add(ui);
                }
                ui.Create(t.gameObject);

                int currrentLevel = 0;
                int id = attrList[i].id;
                int val = attrList[i].value;
                ui.InitView(id, val, currrentLevel, this);

            }

            // Past four rows the content height is set to the count times (50 plus the layout
            // spacing), e.g. 6 rows with spacing 10 give 360; otherwise the content takes the
            // scroll view's own size.
            if (this.cont_shuxingScrollView.itemCount > 4)
            {
                Vector2 uISize = this.cont_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                VerticalLayoutGroup vertical = this.cont_shuxingScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                uISize.y = ((float)cont_shuxingScrollView.itemCount * (50f + vertical.spacing));
                this.cont_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(uISize);
            }
            else
            {
                Vector2 uISize = this.cont_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                this.cont_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(uISize);
            }

            // Not owned, or a permanent copy of a timed title, shows only obtain; owned and active
            // shows take-off when it is the worn title, otherwise wear; owned but inactive shows
            // activate plus its red point.
            if (item == null || (title.m_nTitleTime != 0 && item.expire_time == 0))
            {
                btn_BTN_huoqu.gameObject.SetActive(true);
                btn_BTN_jihuo.gameObject.SetActive(false);
                btn_BTN_shiyong.gameObject.SetActive(false);
                btn_BTN_quxiao.gameObject.SetActive(false);
            }
            else
            {
                if (item.title.active_time != 0)
                {
                    // The worn designation is compared with the item id, not the title id.
                    int CurDggnid = playerData.m_MasterModel.GetMasterDesignationId();
                    if (curItemConfig.m_nItemID == CurDggnid)
                    {
                        btn_BTN_huoqu.gameObject.SetActive(false);
                        btn_BTN_jihuo.gameObject.SetActive(false);
                        btn_BTN_shiyong.gameObject.SetActive(false);
                        btn_BTN_quxiao.gameObject.SetActive(true);
                    }
                    else
                    {
                        btn_BTN_huoqu.gameObject.SetActive(false);
                        btn_BTN_jihuo.gameObject.SetActive(false);
                        btn_BTN_shiyong.gameObject.SetActive(true);
                        btn_BTN_quxiao.gameObject.SetActive(false);
                    }
                }
                else
                {
                    btn_BTN_huoqu.gameObject.SetActive(false);
                    btn_BTN_jihuo.gameObject.SetActive(true);
                    btn_BTN_shiyong.gameObject.SetActive(false);
                    btn_BTN_quxiao.gameObject.SetActive(false);

                    if (redPointCondition == null)
                    {
                        redPointCondition = new PlayerShowCondition(PlayerShowRedPointType.Designation);//入口条件
                    }

                    // Registers the red point on the activate button under a key built from the
                    // three enum values joined by dots, then refreshes it at once.
                    RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", RedPointSystemType.PlayerShow, PlayerShowRedPointProgram.Setting,PlayerShowRedPointFunction.Designation), "Btn", con_jihuo_hongdian.gameObject, redPointCondition).Refresh();//初始化红点，相当于缓存
                }
            }
        }
        /// <summary>
        /// Parses "id;value" pairs separated by '|' and adds them into dic; pairs with fewer than
        /// two parts or that fail to parse are skipped, and repeated ids are summed. Values use
        /// invariant culture with thousands separators allowed, so "1,000.5" reads as 1000.5.
        /// </summary>
        public void AddItemAttrToDic(string str, ref Dictionary<int, double> dic)
        {
            if (string.IsNullOrEmpty(str) == false)
            {
                var attr = str.Trim().Split('|');
                foreach (var item in attr)
                {
                    if (string.IsNullOrEmpty(item.Trim()) == false)
                    {
                        string[] arr1 = item.Trim().Split(';');
                        int n = 0;
                        double v = 0;

                        if (arr1.Length > 1 && int.TryParse(arr1[0], out n) && double.TryParse(arr1[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v))
                        {
                            if (dic.ContainsKey(n))
                            {
                                dic[n] += v;
                            }
                            else
                            {
                                dic.Add(n, v);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Marks the chosen title on every row, then refreshes the detail area; RefreshView also
        /// hands this method to every row in InitView.
        /// </summary>
        public void SelectedItemEvent(Tableload.StrucCTblTitle titleConfig)
        {
            foreach (UGUI_designationItem item in this.itemList)
            {
                item.setSelected(titleConfig);
            }

            this.SetViewDetail(titleConfig);
        }
        /// <summary>
        /// Cached on first read from the model layer.
        /// </summary>
        private PlayerModel m_playerData;
        private PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                    return m_playerData;
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }
        /// <summary>
        /// Read from the model layer on every access, unlike playerData.
        /// </summary>
        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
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

        #region button event
        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {

            base.On_ClickBtn_BTN_huoqu(btnGo);

            // Opens the bag dialog to get this title's item; only item_id is filled on the Item
            // passed along.
            Item item = new Item();
            item.item_id = curItemConfig.m_nItemID;
            Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOP_UI_APPLY_0_TO_1, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
        }

        public override void On_ClickBtn_BTN_jihuo(GameObject btnGo)
        {

            // Activation, take-off and wear all send curItemConfig's convert id, that is the title
            // id, to the controller.
            base.On_ClickBtn_BTN_jihuo(btnGo);
            (m_ctrl as UGUI_playerInfo_Setting_designationCtrl).TitleActive(curItemConfig.m_nConvertID);

        }
        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {

            base.On_ClickBtn_BTN_quxiao(btnGo);
            (m_ctrl as UGUI_playerInfo_Setting_designationCtrl).PutOff(curItemConfig.m_nConvertID);

        }

        public override void On_ClickBtn_BTN_shiyong(GameObject btnGo)
        {

            base.On_ClickBtn_BTN_shiyong(btnGo);
            (m_ctrl as UGUI_playerInfo_Setting_designationCtrl).PutOn(curItemConfig.m_nConvertID);


        }
        #endregion
    }
}
