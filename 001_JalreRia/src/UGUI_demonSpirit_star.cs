/*
 * Drives a star-up screen for demon spirit items held in the bag. Show rebuilds the sort dropdown,
 * then refreshDemonSpiritBag sorts the spirits, lays out one pooled icon per spirit and picks a
 * selection. OnClickItemIcon and refreshDemonSpiritDetail turn that selection into the detail
 * panel, the star attribute rows and the button states. The detail refresh reads the star table to
 * set ConsumeCardNum and bMaxStar, and it clears the chosen materials, so whatever list later
 * reaches SetConsumeGuids is what the star-up button checks and sends. Red-point conditions are
 * cached per spirit guid in conditionDic and shared by the bag icons and the star-up button.
 */
using GameModel;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using static GameData.ItemData;
using static TMPro.TMP_Dropdown;

namespace JalreRia
{
    public class UGUI_demonSpirit_star : UE_demonSpirit_star
    {
        /// <summary>
        /// Icons currently laid out in the bag scroll view; OnClickItemIcon walks this list to move
        /// the selection frame.
        /// </summary>
        List<UEItemIcon> demonSpiritList = new List<UEItemIcon>();
        List<UGUI_Attr_AddItem> subAttrList = new List<UGUI_Attr_AddItem>();
        /// <summary>
        /// Wrappers for the star attribute rows, reused by index across detail refreshes and grown
        /// when more rows are needed.
        /// </summary>
        List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();
        /// <summary>
        /// Sort mode for the bag, also used as the dropdown index, so its numeric value has to
        /// match the option order built in refreshView.
        /// </summary>
        private DemonSpiritRankType curDemonSpiritRankType = 0;
        private UGUI_Attr_AddItem mainAttrViewItem;
        /// <summary>
        /// The selected spirit; after each bag refresh it is swapped for the fresh bag entry with
        /// the same guid, so the detail panel reads the current star and level.
        /// </summary>
        private protocol.Item curSelecteItem;
        /// <summary>
        /// Icon showing the chosen materials; the previous one is hidden before a new one is taken
        /// from the pool.
        /// </summary>
        private UEItemIcon getNodeIcon;
        /// <summary>
        /// Number of cards the next star needs, read from the star table row one above the current
        /// star.
        /// </summary>
        private int ConsumeCardNum;
        /// <summary>
        /// Set when the current star equals the highest star in the table; it blocks opening the
        /// material dialog.
        /// </summary>
        private bool bMaxStar;
        private RedPointNode btnNode;
        /// <summary>
        /// Guids picked as star-up material; replaced as a whole by SetConsumeGuids and emptied on
        /// every detail refresh.
        /// </summary>
        private List<ulong> consumeList = new List<ulong>();
        /// <summary>
        /// Read through the model layer on each access, so each lookup sees the bag the model
        /// currently holds.
        /// </summary>
        private GameModel.BagData bagModelData
        {
            get { return GameModel.ModelLayer.Instance.bagModelData; }
        }
        /// <summary>
        /// One condition object per spirit guid, created on first need and kept, so the bag icon
        /// and the star-up button of that spirit share it.
        /// </summary>
        private Dictionary<ulong, DemonSpiritItemStarupCondition> conditionDic 
            = new Dictionary<ulong, DemonSpiritItemStarupCondition>();
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            refreshView();
        }

        /// <summary>
        /// Options are added only for keys the language data resolves, followed by one empty
        /// option. The value is set without notify, so no change callback fires while the list is
        /// rebuilt. The bag refresh must run before the detail refresh because it picks
        /// curSelecteItem, which the detail reads.
        /// </summary>
        public void refreshView()
        {
            //加载排序方式
            List<OptionData> list = new List<OptionData>();
            List<string> list2 = new List<string>();
            list2.Add("KEY_2030");
            list2.Add("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc");
            list2.Add("KEY_194");
            foreach (string item in list2)
            {
                string content = "";
                if (GameData.DataLayer.Instance.languageData.GetLanguageTextValue(item, out content))
                {
                    OptionData option = new OptionData(content);
                    list.Add(option);
                }
            }
            OptionData option1 = new OptionData("");
            list.Add(option1);
            drop_Dropdown.dropdown.ClearOptions();
            drop_Dropdown.dropdown.options = list;
            drop_Dropdown.dropdown.SetValueWithoutNotify((int)curDemonSpiritRankType);
            refreshDemonSpiritBag();
            refreshDemonSpiritDetail();
        }

        /// <summary>
        /// 刷新妖灵背包
        /// </summary>
        private void refreshDemonSpiritBag()
        {
            // Nothing is laid out when the bag holds no spirits, and the selection is then left as
            // it was.
            var dic = bagModelData.GetDemonSpiritDic();
            if (dic.Count > 0)
            {
                dic = itemDicOrderByRankType(dic, curDemonSpiritRankType);
                // Keeps the selection across refreshes by guid: if the guid is still in the bag,
                // the fresh item replaces the old reference; otherwise the first spirit in sorted
                // order is selected.
                if (curSelecteItem != null)
                {
                    bool hasFound = false;
                    var enumerator = dic.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.Value.guid == curSelecteItem.guid)
                        {
                            hasFound = true;
                            curSelecteItem = enumerator.Current.Value;
                            break;
                        }
                    }
                    if (!hasFound)
                    {
                        curSelecteItem = null;
                    }
                }
                if (curSelecteItem == null)
                {
                    curSelecteItem = dic.First().Value;
                }

                demonSpiritList.Clear();
                int count = 0;
                GameData.ItemData curSelectData=null;
                // Resets the scroll view count; the icons here are parented straight to its
                // content transform rather than created by the scroll view.
                scv_yaolingScrollView.itemCount = 0;
                Transform parentTrans = scv_yaolingScrollView.scrollRect.content;

                foreach (var item in dic)
                {
                    // Each spirit gets a pooled icon at 0.9 scale, and the ItemData built here
                    // carries the guid that OnClickItemIcon later looks up.
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(parentTrans, new UnityEngine.Vector3(0.9f, 0.9f, 0.9f));
                    demonSpiritList.Add(itemIcon);
                    protocol.Item pItem = item.Value;
                    GameData.ItemData itemData = new GameData.ItemData();
                    itemData.m_nItemID = pItem.item_id;
                    itemData.guid = (long)pItem.guid;
                    itemData.UpdateItemData();
                    itemData.count = pItem.count;
                    itemIcon.OnClickAction = OnClickItemIcon;
                    itemIcon.SetStarLevelShow(true, pItem.demon.star);
                    itemIcon.SetLVShow(true, pItem.demon.level);
                    itemIcon.Show(itemData);
                    ulong carrierGuid = GameModel.ModelLayer.Instance.demonSpiritModel.
                        GetBuddyGuidByDemonSpiritGuid(pItem.guid);

                    //设置红点状态
                    var childNode = itemIcon.GetChildNode();
                    // A zero carrier guid means no hero holds this spirit, so the hero badge node
                    // is hidden; otherwise a small hero icon for the holder is shown and the
                    // icon's red dot is turned off.
                    if (carrierGuid==0)
                    {
                        childNode.gameObject.SetActive(false);
                    }
                    else
                    {
                        childNode.gameObject.SetActive(true);
                        UEHeroIconRound heroChildIcon= UEHeroIconRound.GetHeroItemInPool(childNode.transform,new Vector3(0.4f,0.4f,0.4f));
                        GameModel.HeroAttr heroInfo = GameModel.ModelLayer.Instance.
                          heroModel.FindHeroByGuid((long)carrierGuid);
                        
                        heroChildIcon.Show(heroInfo.templateId);
                        itemIcon.con_hongdian.Visible(false);
                    }

                    // Reuses the cached condition for this guid so repeated refreshes do not add a
                    // second one; the red point is registered under the shared
                    // "DemonSpirit.StarUp" path with the guid as key and refreshed at once.
                    DemonSpiritItemStarupCondition con;
                    if (conditionDic.ContainsKey(pItem.guid))
                    {
                        con = conditionDic[pItem.guid];
                    }
                    else
                    {
                        con = new DemonSpiritItemStarupCondition(pItem.guid,35);
                        conditionDic.Add(pItem.guid, con);
                    }
                    if (con != null)
                        RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "DemonSpirit", "StarUp"), 
                            pItem.guid.ToString(), itemIcon.con_hongdian.gameObject, con).Refresh();

                    // Remembers the ItemData of the selected spirit so the selection frame and the
                    // detail can be applied after the loop.
                    if (curSelecteItem.guid == pItem.guid)
                    {
                        curSelectData = itemData;
                    }
                    count++;
                }

                //自动布局
                if (dic.Count > 5)
                {
                    // With more than five spirits, the content height is one cell plus spacing per
                    // spirit; for example, a cell height of 100, spacing of 10 and 8 spirits give
                    // 880. With five or fewer, the content takes the scroll view's own size.
                    Vector2 scvSize = scv_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    var grid = scv_yaolingScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                    scvSize.y = (grid.cellSize.y + grid.spacing.y)
                      * Mathf.CeilToInt(dic.Count);
                    scv_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(scvSize);
                }
                else
                {
                    Vector2 scvSize = scv_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    scv_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(scvSize);
                }
                // Applying the click here marks the frame and refreshes the detail for the kept or
                // first spirit.
                if (curSelectData != null)
                {
                    OnClickItemIcon(curSelectData);
                }
            }
            else
            {
                scv_yaolingScrollView.itemCount = 0;
            }
        }

        /// <summary>
        /// The guid in data must be a key of the bag's spirit dictionary, since the indexer is used
        /// directly. Only the icon with the matching guid is marked as selected, and then the
        /// detail panel is redrawn.
        /// </summary>
        public void OnClickItemIcon(GameData.ItemData data)
        {
            var dic = bagModelData.GetDemonSpiritDic();

            curSelecteItem = dic[(ulong)data.guid];
            foreach (var item in demonSpiritList)
            {
                if (item.data.guid == data.guid)
                {
                    item.SetSelectedWithFrame(true);
                }
                else
                {
                    item.SetSelectedWithFrame(false);
                }
            }
            refreshDemonSpiritDetail();
        }

        /// <summary>
        /// 依rank类型重排妖灵
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private Dictionary<ulong, protocol.Item> itemDicOrderByRankType(Dictionary<ulong, protocol.Item> dic, DemonSpiritRankType type)
        {
            // Sorts a copy of the values by the chosen key, then moves spirits held by heroes to
            // the front; any other type leaves the bag order unchanged before that step. The
            // dictionary is rebuilt in the final order because the caller lays out icons by
            // enumerating it.
            Dictionary<ulong, protocol.Item> tmpDic = new Dictionary<ulong, protocol.Item>();

            List<protocol.Item> list = dic.Values.ToList();
            switch (type)
            {
                case DemonSpiritRankType.DemonSpiritRankType_quality:
                    list.Sort(SortTargetListByQuality);
                    break;
                case DemonSpiritRankType.DemonSpiritRankType_Level:
                    list.Sort(SortTargetListByLevel);
                    break;
                case DemonSpiritRankType.DemonSpiritRankType_score:
                    list.Sort(SortTargetListByScore);
                    break;
                default:
                    break;
            }
            list = SortTargetListByAssembly(list);
            foreach (var item in list)
            {
                tmpDic.Add(item.guid, item);
            }
            return tmpDic;
        }

        /// <summary>
        /// 将上阵的妖灵排到前面
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<protocol.Item> SortTargetListByAssembly(List<protocol.Item> list)
        {
            // Splits the list into spirits with a nonzero carrier guid and those without, then
            // appends the second group, so each group keeps the order the earlier sort gave it.
            List<protocol.Item> tmpList = new List<protocol.Item>();
            List<protocol.Item> tmpList2 = new List<protocol.Item>();
            foreach (var item in list)
            {
                var guid = GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.guid);
                if (guid > 0)
                {
                    tmpList.Add(item);
                }
                else
                {
                    tmpList2.Add(item);
                }
            }
            tmpList.AddRange(tmpList2);
            return tmpList;
        }

        /// <summary>
        /// Sorts by level, highest first: returning 1 when the first item is lower puts it after.
        /// Levels 3 and 5 give 1, so level 5 comes first. List.Sort is not stable, so equal levels
        /// have no fixed order.
        /// </summary>
        private int SortTargetListByLevel(protocol.Item data1, protocol.Item data2)
        {
            if (data1.demon.level < data2.demon.level)
            {
                return 1;
            }
            else if (data2.demon.level < data1.demon.level)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sorts by the item table's quality for each item id, highest first, with the same sign
        /// rule as the level comparison.
        /// </summary>
        private int SortTargetListByQuality(protocol.Item data1, protocol.Item data2)
        {
            Tableload.StrucCTblItem tblItem1 = tablemgr.Instance.g_oTblItem.Get(data1.item_id);
            Tableload.StrucCTblItem tblItem2 = tablemgr.Instance.g_oTblItem.Get(data2.item_id);
            if (tblItem1.m_nQuality < tblItem2.m_nQuality)
            {
                return 1;
            }
            else if (tblItem2.m_nQuality < tblItem1.m_nQuality)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sorts by star count, highest first, with the same sign rule as the level comparison.
        /// </summary>
        private int SortTargetListByScore(protocol.Item data1, protocol.Item data2)
        {
            if (data1.demon.star < data2.demon.star)
            {
                return 1;
            }
            else if (data2.demon.star < data1.demon.star)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        private void refreshDemonSpiritDetail()
        {
            // When the button red dot exists, it starts hidden. A red point for this spirit's
            // button is then registered under a path ending in the guid, reusing the condition
            // cached for that guid.
            if (con_hongdian!=null)
            {
                con_hongdian.Visible(false);
                DemonSpiritItemStarupCondition con;
                if (conditionDic.ContainsKey(curSelecteItem.guid))
                {
                    con = conditionDic[curSelecteItem.guid];
                }
                else
                {
                    con = new DemonSpiritItemStarupCondition(curSelecteItem.guid,35);
                    conditionDic.Add(curSelecteItem.guid, con);
                }
                if (con != null)
                {
                    btnNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "DemonSpirit", "StarUp", curSelecteItem.guid),
                       "Btn_Starup", con_hongdian.gameObject, con);
                    if (btnNode != null)
                        btnNode.Refresh();
                }
            }
            //OneDemon的信息
            Tableload.StrucCTblItem tblItem = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);
            // Quality picks the frame background sprite by name; quality 3 gives
            // "cmn_xinxi_pinzhi_di03".
            SetSprite(img_cmn_xinxi_pinzhi_di03,
                       "ugui_demonspirit_atlas",
                       string.Format("cmn_xinxi_pinzhi_di0{0}", tblItem.m_nQuality));

            string atlasName = "";
            atlasName = UEItemIcon.GetAtlasNameByType(tblItem.m_nType);

            // The large icon and its background both use the item's icon name with a "UI_" prefix,
            // from the atlas chosen by item type.
            SetSprite(img_icon_yaoling_shui_03_size150,
                      atlasName,
                      string.Format("UI_{0}", tblItem.m_strIcon));

            SetSprite(img_icon_yaoling_shui_03_bg,
                      atlasName,
                      string.Format("UI_{0}", tblItem.m_strIcon));

            //显示五系定位信息
            Tableload.StrucCTblDemon tblDemon = tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id);
            // The element value from the demon table drives both the light tint and the element
            // icon.
            img_light.image.color = GameModel.ModelLayer.Instance.demonSpiritModel.GetLightColor(tblDemon.m_nElements);
            GameData.FiveElements elements = (GameData.FiveElements)tblDemon.m_nElements;
            SetSprite(img_cmn_icon_shui01_size70,
                          "uicommon_atlas",
                          IconPluginView.GetUGUIFiveElementSpName(elements));
            txt_xingji_h38_t1.text = curSelecteItem.demon.star.ToString();
            txt_xingji_h38_t1_1.text = curSelecteItem.demon.star.ToString();
            // The star appears in two text fields, and the level is formatted into the "LV"
            // prompt.
            txt_dengji_h30_t2.text = string.Format(GameData.PromptData.GetPrompt("LV"), curSelecteItem.demon.level);
            string content = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tblItem.m_strName, out content);
            txt_fashu_name_s50_t1.text = content;

            //显示星级
            var list = tablemgr.Instance.g_oTblDemonStar.Get(curSelecteItem.item_id);
            // One pass over the star table rows for this item id fills three things: the card cost
            // for the next star, which stars are lit (those at or below the current one), and the
            // highest star.
            Dictionary<int, string> showStarList = new Dictionary<int, string>();
            Dictionary<int, bool> starLightDic = new Dictionary<int, bool>();
            int maxStar = 0;
            foreach (var item in list)
            {
                if(item.m_nStar== curSelecteItem.demon.star+1)
                {
                    ConsumeCardNum = item.m_nConsumeCardNum;
                }
                if (item.m_nStar<=curSelecteItem.demon.star)
                {
                    starLightDic.Add(item.m_nStar,true);
                }
                else
                {
                    starLightDic.Add(item.m_nStar, false);
                }
                // A row gets an attribute line only if the part of its effect before the first '|'
                // splits on ';' into exactly two fields; for example, "3;120|..." gives type 3 and
                // value 120.
                if (!string.IsNullOrEmpty(item.m_strEffect)
                    && item.m_strEffect.Split('|')[0].Split(';').Length == 2)
                    showStarList.Add(item.m_nStar, item.m_strEffect);

                if (maxStar < item.m_nStar)
                {
                    maxStar = item.m_nStar;
                }
            }
            // Setting the item count before the loop lets the scroll view hold one child per
            // attribute row, which GetChild(count) then reads in order.
            cont_shuxingScrollView.itemCount = showStarList.Count;
            Transform parent = cont_shuxingScrollView.scrollRect.content;
            int count = 0;

            foreach (var item in showStarList)
            {
                var attrList = item.Value.Split('|')[0].Split(';');
                UGUI_Attr_starItem starItem;
                Transform child = parent.GetChild(count);
                if (starAttrList.Count > count)
                {
                    starItem = starAttrList[count];
                }
                else
                {
                    starItem = new UGUI_Attr_starItem();
                    starAttrList.Add(starItem);
                }
                // Create runs on every refresh, even for a reused wrapper, binding it to the child
                // at the same index.
                starItem.Create(child.gameObject);
                int star =item.Key;
                int type = int.Parse(attrList[0]);
                int val = int.Parse(attrList[1]);
                // The lit state comes from the star table pass; a star missing there counts as
                // unlit.
                bool bLighted = (starLightDic.ContainsKey(star) ? starLightDic[star] : false);
                starItem.InitView(type,
                                           val,
                                           star,
                                           this,
                                           bLighted);
                count++;
            }

            // At the top star, the card count is hidden and the full-star button is shown grayed.
            // Below it, the full-star button is hidden and the count shows only when the next star
            // costs cards.
            if (curSelecteItem.demon.star == maxStar)
            {
                bMaxStar = true;
                txt_needCount.gameObject.SetActive(false);
                btn_BTN_shengxing.gameObject.SetActive(true);  //升星按钮是显示还是不显示
                btn_BTN_shengman.gameObject.SetActive(true);   //满星按钮是显示还是不显示
                btn_BTN_shengman.SetGray(true);                //满星按钮是否置灰
            }
            else
            {
                bMaxStar = false;
                if (ConsumeCardNum > 0)
                {
                    txt_needCount.gameObject.SetActive(true);  //消耗卡牌是显示还是不显示
                }
                else
                {
                    txt_needCount.gameObject.SetActive(false); //消耗卡牌是显示还是不显示
                }
                btn_BTN_shengxing.gameObject.SetActive(true);  //升星按钮是显示还是不显示
                btn_BTN_shengman.gameObject.SetActive(false);  //满星按钮是显示还是不显示
            }
            // Clears any chosen materials whenever the detail is redrawn, which also resets the
            // count text.
            SetConsumeGuids(new List<ulong>());
        }

        /// <summary>
        /// Replaces the chosen material list. A non-empty list shows one icon built from the first
        /// guid's item id, with the list size as its count, so the bag must still hold that guid.
        /// The count text is plain when enough cards are chosen and shows the chosen number in red
        /// otherwise; for example, 1 chosen of 2 needed shows the 1 in red.
        /// </summary>
        public void  SetConsumeGuids(List<ulong> list)
        {
            consumeList = list;

            if (consumeList.Count > 0)
            {
                cont_xinshitishi.gameObject.SetActive(false);
                if(getNodeIcon!=null)getNodeIcon.Hide();
                getNodeIcon = UEItemIcon.GetItemIconInPool(cont_chooseParent.transform, new Vector3(1,1,1));
                var Demon1 = bagModelData.GetDemonSpiritDic()[consumeList[0]];
                GameData.ItemData itemData = new GameData.ItemData();
                itemData.m_nItemID = Demon1.item_id;
                itemData.UpdateItemData();
                itemData.count = consumeList.Count;
                getNodeIcon.Show(itemData);
            }
            else
            {
                cont_xinshitishi.gameObject.SetActive(true);
                if (getNodeIcon != null) getNodeIcon.Hide();
            }
            string content = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_starup_count", out content);

            if (list.Count >= ConsumeCardNum)
            {
                txt_needCount.text = string.Format("{0}{1}/{2}", content, list.Count, ConsumeCardNum);
            }
            else
            {
                txt_needCount.text = string.Format("{0}<color=#FF0000>{1}</color>/{2}", content, list.Count, ConsumeCardNum);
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
        /// <summary>
        /// Teardown goes through Destroy rather than the base OnDestroy.
        /// </summary>
        public override void OnDestroy()
        {
            Destroy();
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        /// <summary>
        /// The request is refused with a tip when fewer guids are chosen than the next star needs.
        /// Otherwise at most ConsumeCardNum guids are sent in chosen order, so choosing 3 when 2
        /// are needed sends the first 2. The request goes through the controller cast from m_ctrl.
        /// </summary>
        public override void On_ClickBtn_BTN_shengxing(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengxing(btnGo);
            
            if (consumeList.Count < ConsumeCardNum)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.REQ_OPEN_UI, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("CountNotEnough"));
                return;
            }

            List<ulong> starUplist = new List<ulong>();
            if (consumeList != null)
            {
                if (consumeList.Count > 0)
                {
                    for (int i = 0; i < ConsumeCardNum; i++)
                    {
                        if (consumeList.Count > i)
                        {
                            starUplist.Add(consumeList[i]);
                        }
                    }
                }
            }
            (m_ctrl as UGUI_demonSpirit_starCtrl).RequestStarUp(curSelecteItem.guid, starUplist);
        }

        /// <summary>
        /// At the top star only a tip opens. Otherwise the material dialog opens with the item id,
        /// guid and card count packed in an object array, in that order.
        /// </summary>
        public override void On_ClickBtn_zengjia(GameObject btnGo)
        {
            base.On_ClickBtn_zengjia(btnGo);
            if (bMaxStar)
            {
                string content1 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_starup_limited_error", out content1);
                Global.Messenger.Broadcast<string, object>(DgMsgID.REQ_OPEN_UI, "UGUI_Prompt_TipsCtrl", content1);
                return;
            }
            Global.Messenger.Broadcast<string, object>(DgMsgID.REQ_OPEN_UI, "UGUI_demonSpirit_chooseResourch_dialogCtrl",
                new object[] { curSelecteItem.item_id, curSelecteItem.guid, ConsumeCardNum });
        }

        /// <summary>
        /// The full-star button only shows the same limit tip that the add button shows at the top
        /// star.
        /// </summary>
        public override void On_ClickBtn_BTN_shengman(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengman(btnGo);
            string content1 = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_starup_limited_error", out content1);
            Global.Messenger.Broadcast<string, object>(DgMsgID.REQ_OPEN_UI, "UGUI_Prompt_TipsCtrl", content1);
        }
    }
}
