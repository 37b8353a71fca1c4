/*
 * Builds a player-info page as a vertical stack of sections, where each section implements
 * ModelInfo_base and is bound to one child container of the page. SetObjUI creates one section per
 * playerInfoType value from 0 to 8 through GetModelInfo and keeps them in modelInfoDic. InitView
 * asks each section to fill itself from a MasterInfo and say whether it has anything to show. It
 * then orders the shown sections by sibling index and sums their heights plus layout spacing to
 * size the scroll content. The section classes in this file share one pattern: InitView stores
 * curInfo, sets the up/down compare arrows, counts entries with a nonzero template_id, and fills a
 * scroll view with pooled item icons whose guid is the entry's position; icon clicks and the view
 * button later read curInfo back to open a detail window or request detail data.
 */
using Global;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using protocol;
using GameData;
using UEGUI;
using GameModel;

namespace JalreRia
{
    #region playerInfo页节点
    /// <summary>
    /// playerInfo页节点
    /// </summary>
    public class UGUI_playerInfo_Node : UE_playerInfo_Node
    {
        /// <summary>
        /// One section object per playerInfoType, filled once by SetObjUI. InitView walks this
        /// dictionary to decide the order in which shown sections are stacked, and
        /// ClosedSetPlayerShow looks up the base-info entry here.
        /// </summary>
        Dictionary<playerInfoType, ModelInfo_base> modelInfoDic = new Dictionary<playerInfoType, ModelInfo_base>();

        #region 初始化
        /// <summary>
        /// 设置界面对象，在InitCtrl调用之后执行
        /// </summary>
        /// <param name="objUI">界面对象</param>
        public override void SetObjUI(GameObject objUI)
        {
            // Runs before the loop because GetModelInfo reads this node's cont_* containers and
            // binds each new section to one of them.
            base.SetObjUI(objUI);
            // Assumes the values 0 through 8 of playerInfoType are exactly the nine cases handled
            // in GetModelInfo; a value with no case would store a null section. Dictionary.Add
            // throws on a duplicate key, so this must run only once per node instance.
            for (int i = 0; i < 9; ++i)
            {
                playerInfoType type =(playerInfoType) i;
                ModelInfo_base info_base = GetModelInfo((playerInfoType)i);
                this.modelInfoDic.Add(type, info_base);
            }
        }
        #endregion

        /// <summary>
        /// 关闭资料信息
        /// </summary>
        public void ClosedSetPlayerShow()
        {
            // Forwards only to the base-info section, and only once SetObjUI has filled the
            // dictionary; before that the call does nothing.
            if (this.modelInfoDic.ContainsKey(playerInfoType.playerInfoType_BaseInfo))
            {
                (this.modelInfoDic[playerInfoType.playerInfoType_BaseInfo] as UGUI_info_baseInfo).ClosedSetPlayerShow();
            }
        }

        /// <summary>
        /// 获取Model
        /// </summary>
        /// <param name="type">model类型</param>
        /// <returns></returns>
        private ModelInfo_base GetModelInfo(playerInfoType type)
        {
            // Stays null for any type with no case below, and the caller stores that null without
            // checking.
            ModelInfo_base modelInfo_base = null;
            switch (type)
            {
                // Each case pairs one section class with its own container on this node: the
                // section is created, then SetObject binds it to that container's GameObject so
                // later calls act on that part of the page.
                case playerInfoType.playerInfoType_BaseInfo:
                    modelInfo_base = new UGUI_info_baseInfo();
                    modelInfo_base.SetObject(this.cont_baseInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_AttrListInfo:
                    modelInfo_base = new UGUI_info_AttrListInfo();
                    modelInfo_base.SetObject(this.cont_AttrListInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_matrixInfo:
                    modelInfo_base = new UGUI_info_matrixInfo();
                    modelInfo_base.SetObject(this.cont_matrixInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_playerShowInfo:
                    modelInfo_base = new UGUI_info_playerShowInfo();
                    modelInfo_base.SetObject(this.cont_playerShowInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_heroListInfo:
                    modelInfo_base = new UGUI_info_heroListInfo();
                    modelInfo_base.SetObject(this.cont_heroListInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_equipInfo:
                    modelInfo_base = new UGUI_info_equipInfo();
                    modelInfo_base.SetObject(this.cont_equipInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_stoneInfo:
                    modelInfo_base = new UGUI_info_stoneInfo();
                    modelInfo_base.SetObject(this.cont_stoneInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_fiveEleTalismanInfo:
                    modelInfo_base = new UGUI_info_fiveEleTalismanInfo();
                    modelInfo_base.SetObject(this.cont_fiveEleTalismanInfo.gameObject);
                    break;
                case playerInfoType.playerInfoType_spellInfo:
                    modelInfo_base = new UGUI_info_spellInfo();
                    modelInfo_base.SetObject(this.cont_spellInfo.gameObject);
                    break;
            }
            return modelInfo_base;
        }

      

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="info">玩家信息</param>
        /// <param name="showSetting">是否显示设置界面</param>
        /// <param name="view">界面对象</param>
        /// <param name="fightCompareDic">战力比较 </param>
        /// <param name="forceOpenDic">强制展开(显示默认数据)</param>
        public void InitView(MasterInfo info, bool showSetting, UGUIBase view, Dictionary<playerInfoType, dataChangeType> fightCompareDic = null, Dictionary<playerInfoType, bool> forceOpenDic = null)
        {
            // index counts the sections shown so far and becomes the next sibling index; height
            // accumulates their heights plus spacing for the content size.
            int index = 0;
            float height = 0;
            // The VerticalLayoutGroup on the scroll content is read only for its spacing, which is
            // added once per shown section.
            VerticalLayoutGroup vertical = cont_xinxiScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            foreach (KeyValuePair<playerInfoType,ModelInfo_base> keyValue in this.modelInfoDic)
            {
                // With no compare dictionary every section gets dataChangeType_none. When one is
                // passed it must hold every playerInfoType key, because the indexer throws
                // KeyNotFoundException on a missing key.
                dataChangeType dataChangeType = fightCompareDic == null ? dataChangeType.dataChangeType_none : fightCompareDic[keyValue.Key];
                // A section's InitView returns true when it has data and has activated itself; on
                // false it has already deactivated itself.
                if (keyValue.Value.InitView(info, showSetting, view, dataChangeType))
                {
                    // Shown sections are packed in dictionary order. Example: if the first section
                    // returns false and the next two return true with heights 200 and 300 and
                    // spacing 10, they get sibling indexes 0 and 1 and height ends at 210 + 310 =
                    // 520. Spacing is added after the last section too.
                    keyValue.Value.SetSiblingIndex(index);
                    height += keyValue.Value.GetSizeY() + vertical.spacing;
                    index += 1;
                }
                else if (forceOpenDic != null && forceOpenDic[keyValue.Key])
                {
                    // A section with no data but forced open is given its empty default view, then
                    // counted like a shown one. forceOpenDic must hold a key for each section that
                    // reaches this branch.
                    keyValue.Value.SeDefaultShow(dataChangeType);
                    keyValue.Value.SetSiblingIndex(index);
                    height += keyValue.Value.GetSizeY() + vertical.spacing;
                    index += 1;
                }
            }

            // The scroll view's own size supplies the width; only the height is replaced by the
            // summed section heights before being applied to the content.
            var size = cont_xinxiScrollView.GetComponent<RectTransform>().GetUISize();
            size.y = height;
            cont_xinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);

            // Moves the content back to its anchored origin, so each rebuild starts at the same
            // scroll position.
            cont_xinxiScrollView.GetComponent<ScrollRect>().content.anchoredPosition = Vector2.zero;
        }
    }
    #endregion

    #region 个人资料

    #region 属性列表信息
    /// <summary>
    /// 属性信息
    /// </summary>
    public class UGUI_info_AttrListInfo:UE_AttrListInfo, ModelInfo_base
    {
        /// <summary>
        /// 属性等级列表
        /// </summary>
        List<UGUI_Attr_AddItem> LevelAttrList = new List<UGUI_Attr_AddItem>();

        /// <summary>
        /// Set by InitView and read by the detail button, so the button must not be used before
        /// InitView has run.
        /// </summary>
        private MasterInfo curInfo;

        /// <summary>
        /// 设置控件
        /// </summary>
        /// <param name="objUI"></param>
        public void SetObject(GameObject objUI)
        {
            // Binds this section to the container passed in by the page node.
            this.Create(objUI);
        }

        /// <summary>
        /// 设置层级
        /// </summary>
        /// <param name="index"></param>
        public void SetSiblingIndex(int index)
        {
            // Called by the page node with the section's position among the shown sections.
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// 设置空数据展示
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // Only activates the root. This section has no compare arrows or unlock text to reset,
            // and its scroll list keeps whatever it last held.
            this.m_objUI.SetActive(true);
        }

        #region 界面刷新
        /// <summary>
        /// 设置界面对象，在InitCtrl调用之后执行
        /// </summary>
        /// <param name="objUI">界面对象</param>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// 获取控件的高度
        /// </summary>
        /// <returns></returns>
        public float GetSizeY()
        {
            // The page node adds this height to the scroll content height, so it must reflect the
            // section's current layout size.
            return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }
        /// <summary>
        /// 设置战力比较
        /// </summary>
        /// <param name="dataChangeType"></param>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {

        }
        /// <summary>
        /// 显示属性列表
        /// </summary>
        /// <param name="info"></param>
        public bool  InitView(MasterInfo info, bool showSetting,UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // Becomes false when none of the wanted properties is present, which hides the whole
            // section.
            bool isShow = true;
            this.curInfo = info;
            // Filled by the four scans below in a fixed order, 1001, 1002, 1003, 1011. Each scan
            // takes only the first property with that id, and an id that is missing is skipped.
            // Example: prop_list [1011, 1001, 1001] gives list [1001, 1011], so count is 2.
            List<MasterInfo.Prop> list = new List<MasterInfo.Prop>();

            //找出内功，外功，速度，会心
            foreach (var item in info.master_prop_info.prop_list)
            {
                if(item.id == 1001)
                {
                    list.Add(item);
                    break;
                }
            }
            foreach (var item in info.master_prop_info.prop_list)
            {
                if (item.id == 1002)
                {
                    list.Add(item);
                    break;
                }
            }
            foreach (var item in info.master_prop_info.prop_list)
            {
                if (item.id == 1003)
                {
                    list.Add(item);
                    break;
                }
            }
            foreach (var item in info.master_prop_info.prop_list)
            {
                if (item.id == 1011)
                {
                    list.Add(item);
                    break;
                }
            }

            //初始化列表
            int count = list.Count < 4 ? list.Count : 4;
            // The section shows when at least one of the four properties was found.
            isShow = count > 0;
            if (!isShow)
            {
                this.m_objUI.SetActive(false);
            }
            else
            {
                this.m_objUI.SetActive(true);
                // list holds at most four entries, so count always equals list.Count and the loop
                // below covers exactly itemCount rows.
                scv_shuxing.itemCount = count;
                Transform contentTrans = scv_shuxing.scrollRect.content;
                for (int i = 0; i < list.Count; i++)
                {
                    // Depends on the content holding a child for every index below count once
                    // itemCount has been set.
                    Transform guide = contentTrans.GetChild(i);
                    UGUI_Attr_AddItem item_Ctrl = null;
                    // Row controllers are reused across refreshes. The list only grows, and never
                    // beyond four, since there are at most four rows.
                    if (LevelAttrList.Count > i)
                    {
                        item_Ctrl = LevelAttrList[i];
                    }
                    else
                    {
                        item_Ctrl = new UGUI_Attr_AddItem();
                        LevelAttrList.Add(item_Ctrl);
                    }
                    // Rebinds the reused controller to the current row object on every refresh.
                    item_Ctrl.Create(guide.gameObject);
                    var curLevel = 0;
                    var items = list[i];
                    var id = items.id;
                    var value = items.value;
                    // The level passed is always 0; only the property id and value come from the
                    // server data.
                    item_Ctrl.InitView(id, value, curLevel, view,150,50);
                }
            }
            return isShow;
        }
        #endregion
        public override void On_ClickBtn_xiangqing(GameObject btnGo)
        {
            base.On_ClickBtn_xiangqing(btnGo);

            // Opens the detail data request for the stored player with the MATRIX detail type.
            UGUI_playerInfo_Detail_MatixAttrCtrl.Instance.RequestPlayerInfoData(this.curInfo.user_id, PlayerInfo_DetailType.MATRIX);
        }
    }
    #endregion

    #region 装备列表
    /// <summary>
    /// 装备信息
    /// </summary>
    public class UGUI_info_equipInfo : UE_CommonModelInfo, ModelInfo_base
    {
        //图标列表
        List<UEItemIcon> itemList = new List<UEItemIcon>();
        /// <summary>
        /// Stored by InitView for the view button.
        /// </summary>
        private MasterInfo curInfo;
        public void SetObject(GameObject objUI)
        {
            this.Create(objUI);
        }

        #region 界面刷新
        /// <summary>
        /// Gives callers the root object this section was bound to.
        /// </summary>
        public GameObject GetObject()
        {
            return m_objUI;
        }
        /// <summary>
        /// 设置界面对象，在InitCtrl调用之后执行
        /// </summary>
        /// <param name="objUI">界面对象</param>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// 设置层级
        /// </summary>
        /// <param name="index"></param>
        public void SetSiblingIndex(int index)
        {
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// 设置空数据展示
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // In this class SetFightCompare also zeroes the fight text and empties the scroll
            // list, so the default view is an empty list with the unlock text visible.
            this.m_objUI.SetActive(true);
            SetFightCompare(changeType);
            txt_unlock.gameObject.SetActive(true);
        }

        /// <summary>
        /// 获取控件的高度
        /// </summary>
        /// <returns></returns>
        public float GetSizeY()
        {
            return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }
        /// <summary>
        /// 设置战力比较
        /// </summary>
        /// <param name="dataChangeType"></param>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // Up and down arrows are mutually exclusive; any other change type hides both.
            if (changeType == dataChangeType.dataChangeType_up)
            {
                img_up.gameObject.SetActive(true);
                img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(true);
            }
            else
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(false);
            }
            // Unlike the other sections, this method also clears the fight value and item count.
            // InitView calls it first, so the section always starts empty before being refilled.
            txt_zhanlizhi_h38_t2.text = "0";
            cont_ScrollView.itemCount = 0;
        }
        public bool InitView(MasterInfo info, bool showSetting,UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            this.curInfo = info;
            SetFightCompare(changeType);
            bool isShow = true;
            // The section hides when equip_info or its list is null, or when no entry has a
            // nonzero template_id. Example: template ids [0, 0, 0] hide it, and [0, 5, 0] show it.
            if (info.equip_info != null && info.equip_info.equip_list != null)
            {
                int hasUsedNum = 0;
                foreach (MasterInfo.Equip item in info.equip_info.equip_list)
                {
                    if (item.template_id != 0)
                        hasUsedNum++;
                }
                if (hasUsedNum == 0)
                {
                    isShow= false;
                }
            }
            else
            {
                isShow = false;
            }
            if (!isShow)
            {
                this.m_objUI.SetActive(false);
            }
            else
            {
                this.m_objUI.SetActive(true);
                // Hides the unlock text, which the default view may have shown earlier.
                txt_unlock.gameObject.SetActive(false);
                txt_zhanlizhi_h38_t2.text = info.equip_info.fight + "";
                itemList.Clear();
                cont_ScrollView.itemCount = 0;
                Transform contentTrans = cont_ScrollView.scrollRect.content;
                int guid = 0;
                // Every entry gets an icon, including entries with template_id 0, and there is no
                // cap on the count. guid is the entry's position in equip_list.
                foreach (MasterInfo.Equip item in info.equip_info.equip_list)
                {
                    // Each icon comes from the pool, parented to the scroll content at 0.7 scale,
                    // and is then sized to 156 by 156.
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTrans, new Vector3(0.7f, 0.7f, 0.7f));
                    itemIcon.SetItemSize(new Vector2(156, 156));
                    MasterEquipData data = new MasterEquipData();
                    // m_nItemID and guid are set before UpdateItemData. level and count are
                    // assigned after it, so the icon shows the server level and a count of 1.
                    data.m_nItemID = item.template_id;
                    data.guid = guid;
                    data.UpdateItemData();
                    data.level = item.level;
                    data.count = 1;
                    itemList.Add(itemIcon);
                    itemIcon.SetLVShow(true, item.level);
                    itemIcon.Show(data, true);
                    // Clicking the icon hands its ItemData to equipIconEvent.
                    itemIcon.OnClickAction = this.equipIconEvent;
                    guid++;
                }
            }
            return isShow;
        }
        #endregion

        /// <summary>
        /// Requests the shared item detail window through a UI_SHOW broadcast. Unlike the other
        /// sections, it passes the whole ItemData rather than an id.
        /// </summary>
        public void equipIconEvent(ItemData data)
        {
            var type = ItemDetailType.ItemDetailType_equip;
            Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, "UGUI_Common_ItemDetailCtrl", new object[] {
                type,
                true,
                data,
            });
        }
        #region 按钮事件
        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Uses the player id stored by the last InitView with the EQUIP detail type.
            UGUI_playerInfo_Detail_modelAttrCtrl.Instance.RequestPlayerInfoData(this.curInfo.user_id, PlayerInfo_DetailType.EQUIP);
        }
        #endregion
    }
    #endregion

    #region 圣器列表
    /// <summary>
    /// 圣器
    /// </summary>
    public class UGUI_info_stoneInfo : UE_CommonModelInfo, ModelInfo_base
    {
        //图标列表
        List<UEItemIcon> itemList = new List<UEItemIcon>();
        /// <summary>
        /// Stored by InitView for the view button.
        /// </summary>
        private MasterInfo curInfo;
        public void SetObject(GameObject objUI)
        {
            this.Create(objUI);
        }

        #region 界面刷新
        public GameObject GetObject()
        {
            return m_objUI;
        }
        /// <summary>
        /// 设置界面对象，在InitCtrl调用之后执行
        /// </summary>
        /// <param name="objUI">界面对象</param>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// 设置层级
        /// </summary>
        /// <param name="index"></param>
        public void SetSiblingIndex(int index)
        {
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// 设置空数据展示
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // Shows the section empty: arrows follow changeType, the fight value reads "0", the
            // list has no items, and the unlock text is visible.
            this.m_objUI.SetActive(true);
            SetFightCompare(changeType);
            txt_zhanlizhi_h38_t2.text = "0";
            cont_ScrollView.itemCount = 0;
            txt_unlock.gameObject.SetActive(true);
        }
        /// <summary>
        /// 设置战力比较
        /// </summary>
        /// <param name="dataChangeType"></param>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            if (changeType == dataChangeType.dataChangeType_up)
            {
                img_up.gameObject.SetActive(true);
                img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(true);
            }
            else
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// 获取控件的高度
        /// </summary>
        /// <returns></returns>
        public float GetSizeY()
        {
            return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }
        public bool InitView(MasterInfo info, bool showSetting,UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            this.curInfo = info;
            SetFightCompare(changeType);
            bool isShow = true;
            // Hides the section when the stone data is missing or every entry has template_id 0.
            if (info.halidom_stone_info != null && info.halidom_stone_info.stone_info.stone_list != null)
            {
                int hasUsedNum = 0;
                foreach (MasterInfo.Stone item in info.halidom_stone_info.stone_info.stone_list)
                {

                    if (item.template_id != 0)
                        hasUsedNum++;
                }
                if (hasUsedNum == 0)
                {
                    isShow = false;
                }
            }
            else
            {
                isShow = false;
            }
            if (!isShow)
            {
                this.m_objUI.SetActive(false);
            }
            else
            {
                this.m_objUI.SetActive(true);
                // Hides the unlock text that the default view may have turned on.
                txt_unlock.gameObject.SetActive(false);

                txt_zhanlizhi_h38_t2.text = info.halidom_stone_info.fight + "";
                itemList.Clear();
                cont_ScrollView.itemCount = 0;
                Transform contentTrans = cont_ScrollView.scrollRect.content;
                int guid = 0;

                // At most six icons are built, for indexes 0 to 5, because the loop breaks once i
                // passes 5. Example: eight stones give six icons. Entries with template_id 0
                // within that range still get an icon.
                for (int i = 0; i < info.halidom_stone_info.stone_info.stone_list.Count; i++)
                {
                    if (i > 5)
                        break;
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTrans, new Vector3(0.7f, 0.7f, 0.7f));
                    itemIcon.SetItemSize(new Vector2(156, 156));
                    // guid equals the loop index i, the stone's position in stone_list.
                    ItemData data = new ItemData();
                    data.m_nItemID = info.halidom_stone_info.stone_info.stone_list[i].template_id;
                    data.guid = guid;
                    data.UpdateItemData();
                    data.count = 1;
                    itemList.Add(itemIcon);
                    //显示等级
                    MasterStoneTemplate t_data = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(data.m_nItemID);
                    int lv = t_data != null ? t_data.nLevel : 1;
                    data.level = lv;
                    itemIcon.SetLVShow(true, lv);

                    itemIcon.Show(data, true);
                    itemIcon.OnClickAction = this.stoneIconEvent;
                    guid++;
                }
            }
            return isShow;
        }
        #endregion

        /// <summary>
        /// Opens the stone detail window, passing only the item id from the clicked icon.
        /// </summary>
        public void stoneIconEvent(ItemData itemData)
        {
            var type = ItemDetailType.ItemDetailType_stone;
            Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, "UGUI_Common_ItemDetailCtrl", new object[] {
                type,
                true,
                itemData.m_nItemID,
            });


        }
        #region 按钮事件
        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Uses the stored player id with the HALIDOM_STONE detail type.
            UGUI_playerInfo_Detail_modelAttrCtrl.Instance.RequestPlayerInfoData(this.curInfo.user_id, PlayerInfo_DetailType.HALIDOM_STONE);
        }
        #endregion
    }
    #endregion

    #region 魂环
    /// <summary>
    /// Shows the player's wuxinglu entries as icons with level and star. It maps each template_id
    /// to an item through the global item table, and on click uses the icon's guid to find the
    /// entry again in curInfo.
    /// </summary>
    public class UGUI_info_fiveEleTalismanInfo : UE_CommonModelInfo, ModelInfo_base
    {
        //图标列表
        List<UEItemIcon> itemList1 = new List<UEItemIcon>();
        /// <summary>
        /// Besides the view button, fiveEleIconEvent reads this to find the clicked entry again by
        /// guid.
        /// </summary>
        private MasterInfo curInfo;
        public void SetObject(GameObject objUI)
        {
            this.Create(objUI);
        }

        #region 界面刷新
        public GameObject GetObject()
        {
            return m_objUI;
        }
        /// <summary>
        /// 设置界面对象，在InitCtrl调用之后执行
        /// </summary>
        /// <param name="objUI">界面对象</param>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// 设置层级
        /// </summary>
        /// <param name="index"></param>
        public void SetSiblingIndex(int index)
        {
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// 设置空数据展示
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // Shows the section empty with a "0" fight value, no items, and the unlock text
            // visible.
            this.m_objUI.SetActive(true);
            SetFightCompare(changeType);
            txt_zhanlizhi_h38_t2.text = "0";
            cont_ScrollView.itemCount = 0;
            txt_unlock.gameObject.SetActive(true);
        }

        /// <summary>
        /// 获取控件的高度
        /// </summary>
        /// <returns></returns>
        public float GetSizeY()
        {
            return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }
        /// <summary>
        /// 设置战力比较
        /// </summary>
        /// <param name="dataChangeType"></param>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            if (changeType == dataChangeType.dataChangeType_up)
            {
                img_up.gameObject.SetActive(true);
                img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(true);
            }
            else
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(false);
            }
        }
        public bool InitView( MasterInfo info, bool showSetting,UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            this.curInfo = info;
            SetFightCompare(changeType);
            bool isShow = true;
            // Hides the section when the data is missing or every entry has template_id 0.
            if (info.wuxinlu_info != null && info.wuxinlu_info.wuxinglu_list != null)
            {
                int hasUsedNum = 0;
                foreach (MasterInfo.WuXingLu item in info.wuxinlu_info.wuxinglu_list)
                {

                    if (item.template_id != 0)
                        hasUsedNum++;
                }
                if (hasUsedNum == 0)
                {
                    isShow = false;
                }
            }
            else
            {
                isShow = false;
            }
            if (!isShow)
            {
                this.m_objUI.SetActive(false);
            }
            else
            {
                this.m_objUI.SetActive(true);
                txt_unlock.gameObject.SetActive(false);

                txt_zhanlizhi_h38_t2.text = info.wuxinlu_info.fight + "";
                itemList1.Clear();
                // The global item table, scanned below to find the item that matches each entry.
                System.Collections.Generic.Dictionary<int, Tableload.StrucCTblItem> data = tablemgr.Instance.g_oTblItem.m_hTblItem;
                Transform contentTrans = cont_ScrollView.scrollRect.content;
                int guid = 0;
                // curInfo was just set to info, so this walks the same list. There is no cap on
                // the number of entries here.
                foreach (MasterInfo.WuXingLu _wuxinglu in curInfo.wuxinlu_info.wuxinglu_list)
                {
                    Tableload.StrucCTblItem itemTable = null;
                    // This is a linear scan of the whole item table for each talisman, looking for
                    // the first row of type 55 whose m_nConvertID equals the template_id. An
                    // entry that matches no row, such as one with template_id 0, gets no icon
                    // but still takes its position in guid.
                    foreach (var item in data)
                    {
                        if (item.Value.m_nType == 55 && item.Value.m_nConvertID == _wuxinglu.template_id)
                        {
                            itemTable = item.Value;
                            break;
                        }
                    }
                    if (itemTable == null) { guid++; continue; }
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTrans, new Vector3(0.7f, 0.7f, 0.7f));
                    itemIcon.SetItemSize(new Vector2(156, 156));
                    ItemData itemData = new ItemData();
                    // The icon shows the matching table row's item id, not the entry's
                    // template_id.
                    itemData.m_nItemID = itemTable.m_nItemID;
                    itemData.guid = guid;
                    itemData.UpdateItemData();
                    itemData.count = 1;
                    itemList1.Add(itemIcon);
                    itemIcon.Show(itemData, true);
                    ///显示等级
                    int lv = _wuxinglu.level;
                    // Level and star are taken from the server entry, not from the item table.
                    itemIcon.SetLVShow(true, lv);
                    ///显示星级
                    int starLv = _wuxinglu.star;
                    itemIcon.SetStarLevelShow(true, starLv);
                    // Clicks go to fiveEleIconEvent, which relies on guid matching the entry's
                    // list position.
                    itemIcon.OnClickAction = this.fiveEleIconEvent;
                    guid++;
                }
            }
            return isShow;
        }
        #endregion

        public void fiveEleIconEvent(ItemData itemData)
        {
            MasterInfo.WuXingLu _wuxinglu = null;
            if (curInfo.wuxinlu_info != null && curInfo.wuxinlu_info.wuxinglu_list != null)
            {
                // guid counts every entry, including those skipped for having no table row, so it
                // equals the entry's index. Example: for entries [no match, t1], t1's icon has
                // guid 1 and wuxinglu_list[1] is t1.
                _wuxinglu = curInfo.wuxinlu_info.wuxinglu_list[(int)itemData.guid];
                var type = ItemDetailType.ItemDetailType_fiveElement;

                // The detail window receives the item id together with the entry's level and star.
                Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, "UGUI_Common_ItemDetailCtrl", new object[] {
                    type,
                    true,
                    itemData.m_nItemID,
                    _wuxinglu.level,
                    _wuxinglu.star
                });
            }
        }
        #region 按钮事件
        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Uses the stored player id with the WUXINGLU detail type.
            UGUI_playerInfo_Detail_modelAttrCtrl.Instance.RequestPlayerInfoData(this.curInfo.user_id, PlayerInfo_DetailType.WUXINGLU);
        }
        #endregion
    }
    #endregion

    #region 战魂
    /// <summary>
    /// 战魂信息
    /// </summary>
    public class UGUI_info_spellInfo : UE_CommonModelInfo, ModelInfo_base
    {
        //图标列表
        List<UEItemIcon> itemList = new List<UEItemIcon>();
        /// <summary>
        /// Stored by InitView and read by spellIconEvent and the view button.
        /// </summary>
        private MasterInfo curInfo;
        public void SetObject(GameObject objUI)
        {
            this.Create(objUI);
        }

        #region 界面刷新
        public GameObject GetObject()
        {
            return m_objUI;
        }
        /// <summary>
        /// 设置界面对象，在InitCtrl调用之后执行
        /// </summary>
        /// <param name="objUI">界面对象</param>
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// 获取控件的高度
        /// </summary>
        /// <returns></returns>
        public float GetSizeY()
        {
            return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }
        /// <summary>
        /// 设置层级
        /// </summary>
        /// <param name="index"></param>
        public void SetSiblingIndex(int index)
        {
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// 设置空数据展示
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // Shows the section empty with a "0" fight value, no items, and the unlock text
            // visible.
            this.m_objUI.SetActive(true);
            SetFightCompare(changeType);
            txt_zhanlizhi_h38_t2.text = "0";
            cont_ScrollView.itemCount = 0;
            txt_unlock.gameObject.SetActive(true);
        }
        /// <summary>
        /// 设置战力比较
        /// </summary>
        /// <param name="dataChangeType"></param>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            if (changeType == dataChangeType.dataChangeType_up)
            {
                img_up.gameObject.SetActive(true);
                img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(true);
            }
            else
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(false);
            }
        }
        public bool InitView(MasterInfo info, bool showSetting,UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            this.curInfo = info;
            SetFightCompare(changeType);
            bool isShow = true;
            // Hides the section when fight_soul_info or its list is null, or every entry has
            // template_id 0.
            if (info.fight_soul_info != null && info.fight_soul_info.fight_soul_list != null)
            {
                int hasUsedNum = 0;
                foreach (MasterInfo.FightSoul item in info.fight_soul_info.fight_soul_list)
                {

                    if (item.template_id != 0)
                        hasUsedNum++;
                }
                if (hasUsedNum == 0)
                {
                    isShow = false;
                }
            }
            else
            {
                isShow = false;
            }
            if (!isShow)
            {
                this.m_objUI.SetActive(false);
            }
            else
            {
                this.m_objUI.SetActive(true);
                txt_unlock.gameObject.SetActive(false);
                txt_zhanlizhi_h38_t2.text = info.fight_soul_info.fight + "";
                itemList.Clear();
                cont_ScrollView.itemCount = 0;
                Transform contentTrans = cont_ScrollView.scrollRect.content;
                int guid = 0;

               
                // Like the stone section, it builds at most six icons, for indexes 0 to 5, and
                // entries with template_id 0 inside that range still get one.
                for (int i = 0; i < info.fight_soul_info.fight_soul_list.Count; i++)
                {
                    if (i > 5)
                        break;
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTrans, new Vector3(0.7f, 0.7f, 0.7f));
                    itemIcon.SetItemSize(new Vector2(156, 156));
                    ItemData data = new ItemData();
                    // The icon's item id is the entry's template_id directly, with no table
                    // lookup.
                    data.m_nItemID = info.fight_soul_info.fight_soul_list[i].template_id;
                    // guid equals i, so spellIconEvent can index fight_soul_list with it.
                    data.guid = guid;
                    data.UpdateItemData();
                    data.count = 1;
                    itemList.Add(itemIcon);
                    itemIcon.Show(data, true);
                    //显示等级
                    int lv = info.fight_soul_info.fight_soul_list[i].level;
                    itemIcon.SetLVShow(true, lv);
                    //显示星级
                    int starLv = info.fight_soul_info.fight_soul_list[i].star;
                    itemIcon.SetStarLevelShow(true, starLv);
                    itemIcon.OnClickAction = this.spellIconEvent;
                    guid++;
                }
                
            }
            return isShow;
        }
        #endregion

        public void spellIconEvent(ItemData itemData)
        {
            MasterInfo.FightSoul _fightSoul = null;
            if (curInfo.fight_soul_info != null && curInfo.fight_soul_info.fight_soul_list != null)
            {
                // Maps the clicked icon back to its entry through guid, which was set to the list
                // index in InitView.
                _fightSoul = curInfo.fight_soul_info.fight_soul_list[(int)(itemData.guid)];

                var type = ItemDetailType.ItemDetailType_spell;

                // The detail window gets the template id, level and star, plus the score level and
                // score star that are not shown on the icon.
                Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, "UGUI_Common_ItemDetailCtrl", new object[] {
                    type,
                    true,
                    _fightSoul.template_id,
                    _fightSoul.level,
                    _fightSoul.star,
                    _fightSoul.score_level,
                    _fightSoul.score_star
                });
            }
        }
        #region 按钮事件
        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Uses the stored player id with the FIGHT_SOUL detail type.
            UGUI_playerInfo_Detail_modelAttrCtrl.Instance.RequestPlayerInfoData(this.curInfo.user_id, PlayerInfo_DetailType.FIGHT_SOUL);
        }
        #endregion
    }
    #endregion
    #endregion
}
