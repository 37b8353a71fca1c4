/*
 * Shows a detail view of one player's data, which arrives as a protocol MasterInfo, and picks one
 * of six sections by a PlayerInfo_DetailType. Show takes an array holding the type and the info
 * and stores both in curInfo fields. RefreshView then hides every section container, enables the
 * ones for the stored type, and calls one SetView_ method. That method fills the section's icon
 * scroll views, its title and level labels, and up to two attribute lists. Every section shares
 * the same left attribute scroll view and the same right one, and reuses per-row wrappers cached
 * in AttrList1 and AttrList2. Four sections strip zero-valued props before showing them, and each
 * attribute list grows its content height by a fixed row formula once its row count passes a
 * threshold.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using protocol;
using GameData;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// UGUI模型信息主界面-属性显示视图
    /// </summary>
    public class UGUI_playerInfo_Detail_modelAttrPanel : UE_playerInfo_Detail_modelAttr
    {
        /// <summary>
        /// Section that RefreshView will build. It stays on the equipment section until Show stores
        /// a different type, so a refresh before any Show builds the equipment view.
        /// </summary>
        PlayerInfo_DetailType curInfoType = PlayerInfo_DetailType.EQUIP;
        /// <summary>
        /// Player data being shown. Every SetView_ method reads fields from it without checking it
        /// for null, so RefreshView should only run after Show has stored a MasterInfo here.
        /// </summary>
        MasterInfo curInfo = null;

        /// <summary>
        /// Row wrappers for the left attribute list, cont_shuxing01ScrollView, indexed by row.
        /// Every section reuses entry i for content child i and only appends a new wrapper when a
        /// section has more rows than any earlier refresh, so this list only grows.
        /// </summary>
        List<UGUI_Attr_AddItem> AttrList1 = new List<UGUI_Attr_AddItem>();
        /// <summary>
        /// Same per-row cache as AttrList1, but for the right attribute list,
        /// cont_shuxing01ScrollView_1. It is shared by the four sections that fill the right panel.
        /// </summary>
        List<UGUI_Attr_AddItem> AttrList2 = new List<UGUI_Attr_AddItem>();
        /// <summary>
        /// Each icon list collects the pooled icons made during the current refresh. Its SetView_
        /// method clears it before requesting new icons from the pool.
        /// </summary>
        List<UEItemIcon> equipList = new List<UEItemIcon>();
        List<UEItemIcon> spellList = new List<UEItemIcon>();
        List<UEItemIcon> stoneList = new List<UEItemIcon>();
        /// <summary>
        /// Holds the relic row wrappers. SetView_stoneInfo clears this list before its loop, so the
        /// loop always makes a new wrapper for each relic.
        /// </summary>
        List<UGUI_detail_halidomItem> halidomList = new List<UGUI_detail_halidomItem>();
        List<UEItemIcon> wuxingList = new List<UEItemIcon>();
        List<UEHeroIcon> xixingList = new List<UEHeroIcon>();
        List<UEHeroIcon> buddyList = new List<UEHeroIcon>();
        List<UEItemIcon> headframeList = new List<UEItemIcon>();
        /// <summary>
        /// Holds the title row wrappers. SetView_playerShowInfo clears it before its loop, so a new
        /// wrapper is made for each title on every refresh.
        /// </summary>
        List<UGUI_designationItem> designationList = new List<UGUI_designationItem>();


        /// <summary>
        /// Backing field for playerData below. It stays null until the first read that finds a
        /// model.
        /// </summary>
        private GameModel.PlayerModel m_playerData;
        /// <summary>
        /// Reads the model lazily. The first read takes playerModel from the ModelLayer singleton
        /// and caches it, and later reads return the cached reference. If the singleton returns
        /// null, nothing is cached and the next read asks again.
        /// </summary>
        private GameModel.PlayerModel playerData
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
        /// Passes creation on to OnCreate from the base view and returns its result as the success
        /// flag.
        /// </summary>
        public override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// Base Show runs first. The type and info are replaced, and the view rebuilt, only when
        /// arg is a non-empty object array. Any other argument leaves the previous curInfoType,
        /// curInfo and display as they were.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            //这里传递的参数必定是一个数组：类型，玩家信息
            object[] args = arg as object[];
            if (args != null && args.Length > 0)
            {
                // The casts expect element 0 to be a PlayerInfo_DetailType and element 1 to be a
                // MasterInfo, in that order. Both are stored before RefreshView reads them.
                curInfoType = (PlayerInfo_DetailType)args[0];
                curInfo = (protocol.MasterInfo)args[1];
                RefreshView();
            }
        }
        //数据刷新入口
        public void RefreshView()
        {
            // Every section container is hidden first, so the switch only has to turn on the ones
            // for the chosen type. Without this step, containers left from a previous type would
            // stay visible next to the new ones.
            cont_wuxinglu.gameObject.SetActive(false);
            cont_wushuxing.gameObject.SetActive(false);
            cont_shenbing.gameObject.SetActive(false);
            cont_fashu.gameObject.SetActive(false);
            cont_shengwu.gameObject.SetActive(false);
            cont_baozhu.gameObject.SetActive(false);
            cont_yingxiong.gameObject.SetActive(false);
            cont_xixingxiaodui.gameObject.SetActive(false);
            cont_headFrame.gameObject.SetActive(false);
            cont_designation.gameObject.SetActive(false);
            // The right attribute panel is shown for the equipment, hero, relic/stone and
            // five-element sections, and hidden for spell and player show. An unknown type falls
            // to default, which leaves every container hidden, this panel included.
            bool showShuxing02 = false;//右侧属性
            switch (curInfoType)
            {
                // Each case enables its containers before calling the SetView_ method that fills
                // them, so that method writes into objects that are already active.
                case PlayerInfo_DetailType.EQUIP:
                    cont_shenbing.gameObject.SetActive(true);
                    showShuxing02 = true;
                    SetView_equipInfo();
                    break;
                case PlayerInfo_DetailType.BUDDY_COLLECTION:
                    cont_yingxiong.gameObject.SetActive(true);
                    cont_xixingxiaodui.gameObject.SetActive(true);
                    showShuxing02 = true;
                    SetView_heroListInfo();
                    break;
                case PlayerInfo_DetailType.HALIDOM_STONE:
                    cont_shengwu.gameObject.SetActive(true);
                    cont_baozhu.gameObject.SetActive(true);
                    showShuxing02 = true;
                    SetView_stoneInfo();
                    break;
                case PlayerInfo_DetailType.WUXINGLU:
                    cont_wuxinglu.gameObject.SetActive(true);
                    cont_wushuxing.gameObject.SetActive(true);
                    showShuxing02 = true;
                    SetView_fiveEleTalismanInfo();
                    break;
                case PlayerInfo_DetailType.FIGHT_SOUL:
                    cont_fashu.gameObject.SetActive(true);
                    showShuxing02 = false;
                    SetView_spellInfo();
                    break;
                case PlayerInfo_DetailType.PLAYER_SHOW:
                    cont_headFrame.gameObject.SetActive(true);
                    cont_designation.gameObject.SetActive(true);
                    showShuxing02 = false;
                    SetView_playerShowInfo();
                    break;
                default:
                    break;
           }
            // Set after the switch, so the flag chosen by the case decides whether the right panel
            // is visible.
            cont_shuxing02.gameObject.SetActive(showShuxing02);
        }
        //神兵
        private void SetView_equipInfo()
        {
            // Nothing is rebuilt when equip_info is missing. The equipment containers and
            // attribute lists then keep whatever content they held before.
            if (curInfo.equip_info != null)
            {
                // The icon list and the scroll view item count are reset before new icons are
                // requested. Each icon comes from GetItemIconInPool with the content transform as
                // its parent, not from itemCount.
                equipList.Clear();
                scv_shenbingScrollView.itemCount = 0;
                #region 神兵
                //MasterEquipData
                if (curInfo.equip_info.equip_list != null && curInfo.equip_info.equip_list.Count > 0)
                {
                    txt_shuoming_h30_t2_2.gameObject.SetActive(false);
                    Transform contentTransf = this.scv_shenbingScrollView.scrollRect.content;
                    // idx becomes the guid of each icon's data, so icons are numbered 0, 1, 2 in
                    // message order.
                    int idx = 0;
                    foreach (protocol.MasterInfo.Equip item in curInfo.equip_info.equip_list)
                    {
                        UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTransf,new Vector3(1,1,1) );
                        itemIcon.SetItemSize(new Vector2(156,156));
                        // A new MasterEquipData is built for each entry from template_id alone.
                        // UpdateItemData(false) runs before count is set to 1, and all of it
                        // happens before Show reads the data.
                        GameModel.MasterEquipData equipData = new GameModel.MasterEquipData();
                        equipData.m_nItemID = item.template_id;
                        equipData.guid = idx;
                        equipData.UpdateItemData(false);
                        equipData.count = 1;
                        equipList.Add(itemIcon);
                        // The level shown on the icon comes from the message entry, not from the
                        // item template.
                        itemIcon.SetLVShow(true,item.level);
                        itemIcon.Show(equipData, true);                        
                        idx++;
                    }
                }
                else
                {
                    // This label is the empty-list notice. It shows when the equipment list is
                    // missing or empty.
                    txt_shuoming_h30_t2_2.gameObject.SetActive(true);
                }
                #endregion
                #region 神兵属性
                // The left title is the equipment title text followed by the level text. Both come
                // from the language table into strings that start empty.
                string equipTitle = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_equipment_title", ref equipTitle);

                string lvStr = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_170", ref lvStr);// 等级

                txt_title_h34_t2.text = string.Format("{0}{1}", equipTitle, lvStr);
                
                // The left level number is hidden for this section. The right panel shows the
                // mastery level number instead.
                txt_dengji_h48_t2.gameObject.SetActive(false);
                int propIdx = 0;
                List<MasterInfo.Prop> propList = new List<MasterInfo.Prop>();
                // propList stays a new empty list when any link in the chain is null, so the
                // filter and row loops below run zero times.
                if (curInfo.equip_info != null && curInfo.equip_info.equip_prop_info != null && curInfo.equip_info.equip_prop_info.prop_list != null)
                {
                    propIdx = curInfo.equip_info.equip_prop_info.prop_list.Count;
                    propList = curInfo.equip_info.equip_prop_info.prop_list;
                }

                // Zero-valued props are removed walking backward, so each RemoveAt never shifts an
                // entry that is still to be visited. With values 5, 0, 0, 3 the loop removes index
                // 2, then index 1, and leaves 5, 3. propList refers to the message's own list, so
                // this removal changes curInfo itself.
                for (int i = propList.Count - 1; i > -1; i--)
                {
                    if (propList[i].value == 0)
                    {
                        propList.RemoveAt(i);
                    }
                }

                // The count is taken again after filtering. The count read before filtering is
                // overwritten and never used.
                propIdx = propList.Count;

                // itemCount is set before the row loop. GetChild(i) below expects the content to
                // hold at least propIdx children by then.
                cont_shuxing01ScrollView.itemCount = propIdx;
                Transform contentTransf1 = cont_shuxing01ScrollView.scrollRect.content;
                for (int i = 0; i < propIdx; i++)
                {
                    Transform tf = contentTransf1.GetChild(i);
                    // Wrapper i is reused when it is already cached and appended otherwise. Create
                    // binds it to child i again on every refresh, so a wrapper left from another
                    // section points at the right object.
                    UGUI_Attr_AddItem info;
                    if (AttrList1.Count > i)
                    {
                        info = AttrList1[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList1.Add(info);
                    }
                    info.Create(tf.gameObject);
                    // Every section passes type 0, and passes the prop's id and value unchanged to
                    // InitView.
                    int type = 0;
                    int id = propList[i].id;
                    int value = propList[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView.itemCount > 3)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    // Above 3 rows, the content height becomes (60 + layout spacing) times the row
                    // count, and the width stays the scroll view's own width. For example, spacing
                    // 10 and 5 rows give 70 × 5 = 350. CeilToInt of an int count returns the count
                    // unchanged.
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView.itemCount);
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    // At 3 rows or fewer, the content takes exactly the scroll view's own size.
                    // This also undoes a taller height set by an earlier refresh with more rows.
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
                #endregion
                #region 神兵精通属性
                // The right panel title is the mastery text alone, with no level suffix. Its
                // number label shows intensify_master_level.
                string equipTitle2 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY__equipment_master_lv", ref equipTitle2);

                txt_title_h34_t2_1.text = equipTitle2;

                txt_dengji_h48_t2_1.gameObject.SetActive(true);
                // The mastery level is read from equip_info, which the enclosing check already
                // proved is not null.
                txt_dengji_h48_t2_1.text = curInfo.equip_info.intensify_master_level.ToString();
                int equipPropMasterIdx = 0;
                List<MasterInfo.Prop> propList_1 = new List<MasterInfo.Prop>();
                if (curInfo.equip_info != null && curInfo.equip_info.intensify_master_prop_info != null &&
                    curInfo.equip_info.intensify_master_prop_info.prop_list != null)
                {
                    equipPropMasterIdx = curInfo.equip_info.intensify_master_prop_info.prop_list.Count;
                    propList_1 = curInfo.equip_info.intensify_master_prop_info.prop_list;
                }

                // The same backward zero-value filter, applied to the mastery prop list, which it
                // also changes inside curInfo.
                for (int i = propList_1.Count - 1; i > -1; i--)
                {
                    if (propList_1[i].value == 0)
                    {
                        propList_1.RemoveAt(i);
                    }
                }

                equipPropMasterIdx = propList_1.Count;

                // Sets the right list's row count before its children are read by index.
                cont_shuxing01ScrollView_1.itemCount = equipPropMasterIdx;
                Transform contentTransf_1 = cont_shuxing01ScrollView_1.scrollRect.content;
                for (int i = 0; i < equipPropMasterIdx; i++)
                {
                    Transform tf = contentTransf_1.GetChild(i);
                    UGUI_Attr_AddItem info;
                    // Same index-based reuse as the left list, but cached in AttrList2.
                    if (AttrList2.Count > i)
                    {
                        info = AttrList2[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList2.Add(info);
                    }
                    info.Create(tf.gameObject);
                    int type = 0;
                    int id = propList_1[i].id;
                    int value = propList_1[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView_1.itemCount > 8)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                    // The right list grows its content only above 8 rows, using the same (60 +
                    // spacing) × count height. With spacing 0 and 9 rows, that is 540.
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView_1.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView_1.itemCount);
                    cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    // At 8 rows or fewer, the right list's content snaps back to the scroll view's
                    // own size.
                    Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
                }
                #endregion
            }
        }

        //英雄列表销魂小队
        private void SetView_heroListInfo()
        {
            #region icon
             // Assistance icons are rebuilt only when assistance_info and its list both exist.
             // Otherwise the old icons and notice state stay as they were.
             if (curInfo.assistance_info != null && curInfo.assistance_info.assistance_list != null)
             {
                 buddyList.Clear();
                 scv_xixingxiaoduiScrollView.itemCount = 0;
                 if (curInfo.assistance_info.assistance_list.Count > 0)
                 {
                     int tmp = 0;
                     Transform contentTransf = scv_xixingxiaoduiScrollView.scrollRect.content;
                     for (int i = 0; i < curInfo.assistance_info.assistance_list.Count; i++)
                     {
                         // Entries with no buddy, or with template_id 0, are skipped. tmp counts
                         // only the icons actually shown, so a list made only of empty slots still
                         // shows the empty notice.
                         if (curInfo.assistance_info.assistance_list[i].buddy != null && curInfo.assistance_info.assistance_list[i].buddy.template_id != 0)
                         {
                             tmp++;
                             UEHeroIcon item = UEHeroIcon.GetHeroItemInPool(contentTransf.transform, new Vector3(1, 1, 1));
                             item.Show(curInfo.assistance_info.assistance_list[i].buddy.template_id);
                             // Stars are shown with 0 for every assistance icon.
                             item.ShowStar(0);

                             buddyList.Add(item);
                         }
                     }
                     if (tmp > 0)
                     {
                         txt_shuoming_h30_t2_7.gameObject.SetActive(false);
                     }
                     else
                     {
                         txt_shuoming_h30_t2_7.gameObject.SetActive(true);
                     }
                 }
                 else
                 {
                     txt_shuoming_h30_t2_7.gameObject.SetActive(true);
                 }
             }
            #endregion

            #region//英雄图鉴
             // Collection icons are rebuilt only when collection_info and its buddies list exist.
             // One icon is made per buddy id, with no filtering.
             if ( curInfo.collection_info != null && curInfo.collection_info.buddies != null)
             {
                 xixingList.Clear();
                 scv_yingxiongScrollView.itemCount = 0;
                 if (curInfo.collection_info.buddies.Count > 0)
                 {
                     txt_shuoming_h30_t2_6.gameObject.SetActive(false);
                     Transform contentTransf = scv_yingxiongScrollView.scrollRect.content;
                     for (int i = 0; i < curInfo.collection_info.buddies.Count; i++)
                     {
                         UEHeroIcon item = UEHeroIcon.GetHeroItemInPool(contentTransf.transform, new Vector3(1, 1, 1));
                         item.Show(curInfo.collection_info.buddies[i].id);
                         item.ShowStar(0);

                         xixingList.Add(item);
                     }
                 }
                 else
                 {
                     txt_shuoming_h30_t2_6.gameObject.SetActive(true);
                 }
             }
            #endregion

            #region 属性1
             // The left title combines the key_jiyuan_8 text with the level text. The left number
             // stays hidden, and the list shows the assistance props.
             string heroxinghunTitle = "";
             GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_jiyuan_8", ref heroxinghunTitle);

             string lvStr = "";
             GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_170", ref lvStr);// 等级

             txt_title_h34_t2.text = string.Format("{0}{1}", heroxinghunTitle, lvStr);

             txt_dengji_h48_t2.gameObject.SetActive(false);
             int assistancePropIdx = 0;

             List<MasterInfo.Prop> assistancePropList = new List<MasterInfo.Prop>();
             if (curInfo.assistance_info != null && curInfo.assistance_info.prop_info != null &&
                 curInfo.assistance_info.prop_info.prop_list != null)
             {
                 assistancePropIdx = curInfo.assistance_info.prop_info.prop_list.Count;
                 assistancePropList = curInfo.assistance_info.prop_info.prop_list;
             }
             
             // Backward zero-value filter on the assistance props. It changes the list inside
             // curInfo.
             for (int i = assistancePropList.Count - 1; i > -1; i--)
             {
                 if (assistancePropList[i].value == 0)
                 {
                     assistancePropList.RemoveAt(i);
                 }
             }
             
             assistancePropIdx = assistancePropList.Count;


             // The row count for the left list comes from the filtered assistance props.
             cont_shuxing01ScrollView.itemCount = assistancePropIdx;
             Transform contentTransf1 = cont_shuxing01ScrollView.scrollRect.content;
             for (int i = 0; i < assistancePropIdx; i++)
             {
                 Transform tf = contentTransf1.GetChild(i);
                 UGUI_Attr_AddItem info;
                 if (AttrList1.Count > i)
                 {
                     info = AttrList1[i];
                 }
                 else
                 {
                     info = new UGUI_Attr_AddItem();
                     AttrList1.Add(info);
                 }
                 info.Create(tf.gameObject);
                 int type = 0;
                 int id = assistancePropList[i].id;
                 int value = assistancePropList[i].value;
                 info.InitView(id, value, type, this, 229f, 50f);
             }

             //设置滑动条
             if (cont_shuxing01ScrollView.itemCount > 3)
             {
                 //增加 scrollview 的content 的size
                 Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                 VerticalLayoutGroup vlg = cont_shuxing01ScrollView.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                 contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView.itemCount);
                 cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
             }
             else
             {
                 Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                 cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
             }
            #endregion

            #region 属性2
            // The right title combines the KEY_806 text with the level text. The right number is
            // hidden, and the list shows the collection props.
            string heroxinghunMasterTitle = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_806", ref heroxinghunMasterTitle);

            string lvStr1 = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_170", ref lvStr1);// 等级

            txt_title_h34_t2_1.text = string.Format("{0}{1}", heroxinghunMasterTitle, lvStr1);

            txt_dengji_h48_t2_1.gameObject.SetActive(false);
             int collectonPropIdx = 0;

             List<MasterInfo.Prop> collectonPropList = new List<MasterInfo.Prop>();
             if (curInfo.collection_info != null && curInfo.collection_info.prop_info != null &&
                 curInfo.collection_info.prop_info.prop_list != null)
             {
                 collectonPropIdx = curInfo.collection_info.prop_info.prop_list.Count;
                 collectonPropList = curInfo.collection_info.prop_info.prop_list;
             }

             // Backward zero-value filter on the collection props. It changes the list inside
             // curInfo.
             for (int i = collectonPropList.Count - 1; i > -1; i--)
             {
                 if (collectonPropList[i].value == 0)
                 {
                     collectonPropList.RemoveAt(i);
                 }
             }

             collectonPropIdx = collectonPropList.Count;

             // The row count for the right list comes from the filtered collection props.
             cont_shuxing01ScrollView_1.itemCount = collectonPropIdx;
             Transform contentTransf_1 = cont_shuxing01ScrollView_1.scrollRect.content;
             for (int i = 0; i < collectonPropIdx; i++)
             {
                     Transform tf = contentTransf_1.GetChild(i);
                     UGUI_Attr_AddItem info;
                     if (AttrList2.Count > i)
                     {
                         info = AttrList2[i];
                     }
                     else
                     {
                         info = new UGUI_Attr_AddItem();
                         AttrList2.Add(info);
                     }
                     info.Create(tf.gameObject);
                     int type = 0;
                     int id = collectonPropList[i].id;
                     int value = collectonPropList[i].value;
                     info.InitView(id, value, type, this, 229f, 50f);
             }

             //设置滑动条
             if (cont_shuxing01ScrollView_1.itemCount > 8)
             {
                 //增加 scrollview 的content 的size
                 Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                 // Same right-list rule: the content grows only above 8 rows, to (60 + spacing)
                 // per row.
                 VerticalLayoutGroup vlg = cont_shuxing01ScrollView_1.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                 contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView_1.itemCount);
                 cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
             }
             else
             {
                 Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                 cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
             }
            #endregion
            }

        //信物、宝珠
        private void SetView_stoneInfo()
        {
            // The whole relic/stone section, attribute lists included, is skipped when
            // halidom_stone_info is missing.
            if (curInfo.halidom_stone_info != null)
            {
                #region 信物
                if (curInfo.halidom_stone_info.halidom_info != null)
                {
                    // Because the list is cleared here, the reuse branch below never finds a
                    // cached wrapper, and a new one is made for each relic.
                    halidomList.Clear();
                    if (curInfo.halidom_stone_info.halidom_info.halidom_list != null && curInfo.halidom_stone_info.halidom_info.halidom_list.Count > 0)
                    {
                        txt_shuoming_h30_t2_4.gameObject.SetActive(false);
                        // Relic rows are created through itemCount, unlike the pooled icons. That
                        // gives content a child for each relic before GetChild(idx) reads it.
                        scv_shengwuScrollView.itemCount = curInfo.halidom_stone_info.halidom_info.halidom_list.Count;
                        Transform contentTransf = scv_shengwuScrollView.scrollRect.content;
                        int idx = 0;
                        foreach (protocol.MasterInfo.Halidom item in curInfo.halidom_stone_info.halidom_info.halidom_list)
                        {

                            Transform tf = contentTransf.GetChild(idx);
                            UGUI_detail_halidomItem info;
                            if (halidomList.Count > idx)
                            {
                                info = halidomList[idx];
                            }
                            else
                            {
                                info = new UGUI_detail_halidomItem();
                                halidomList.Add(info);
                            }
                            info.Create(tf.gameObject);
                            // InitView receives the whole Halidom message entry along with this
                            // view.
                            info.InitView(item,this);                   
                            idx++;
                        }
                    }
                    else
                    {
                        // With no relics, the row count drops to 0 and the empty notice shows.
                        scv_shengwuScrollView.itemCount = 0;
                        txt_shuoming_h30_t2_4.gameObject.SetActive(true);
                    }
                }
                #endregion

                #region 宝珠
                if (curInfo.halidom_stone_info.stone_info != null)
                {
                    // Stone icons are rebuilt only when stone_info exists. Otherwise the old icons
                    // and notice stay as they were.
                    stoneList.Clear();
                    scv_baozhuScrollView.itemCount = 0;
                    if (curInfo.halidom_stone_info.stone_info.stone_list != null && curInfo.halidom_stone_info.stone_info.stone_list.Count > 0)
                    {
                        txt_shuoming_h30_t2_5.gameObject.SetActive(false);

                        Transform contentTransf = scv_baozhuScrollView.scrollRect.content;
                        int idx = 0;
                        foreach (protocol.MasterInfo.Stone item in curInfo.halidom_stone_info.stone_info.stone_list)
                        {
                            UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTransf, new Vector3(1, 1, 1));
                            itemIcon.SetItemSize(new Vector2(156, 156));
                            // Stones use plain ItemData, with guid numbered by position as for
                            // equipment.
                            ItemData itemData = new ItemData();
                            itemData.m_nItemID = item.template_id;
                            itemData.guid = idx;
                            itemData.UpdateItemData(false);
                            itemData.count = 1;
                            stoneList.Add(itemIcon);

                            // The icon level comes from the stone template's nLevel. When no
                            // template matches the item id, the icon shows level 1.
                            GameData.MasterStoneTemplate stoneTpl = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(itemData.m_nItemID);
                            int level = stoneTpl != null ? stoneTpl.nLevel : 1;
                            itemIcon.SetLVShow(true, level);
                            itemIcon.Show(itemData, true);                            
                            idx++;
                        }
                    }
                    else
                    {
                        txt_shuoming_h30_t2_5.gameObject.SetActive(true);
                    }
                }
                #endregion

                int halidomLevel = 0;
                // Skipped when halidom_info or its list is missing; the sum covers every relic in the
                // message.
                if (curInfo.halidom_stone_info.halidom_info != null && curInfo.halidom_stone_info.halidom_info.halidom_list != null)
                foreach (MasterInfo.Halidom halidom in curInfo.halidom_stone_info.halidom_info.halidom_list)
                {
                    // The relic level shown is the sum of every relic's star value. For example,
                    // stars 2, 3 and 5 give 10.
                    halidomLevel += halidom.star;
                }

                string shengwuTitle = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_masterhalidom_level", ref shengwuTitle);
                // The {0} placeholder is removed from the localized text, because the sum goes
                // into the separate number label, not into the title.
                shengwuTitle = shengwuTitle.Replace("{0}","");
                txt_title_h34_t2.text = shengwuTitle;

                txt_dengji_h48_t2.gameObject.SetActive(true);
                txt_dengji_h48_t2.text = halidomLevel.ToString();
                int propIdx = 0;
                List<MasterInfo.Prop> propList = new List<MasterInfo.Prop>();
                // This null chain repeats the halidom_stone_info check that the enclosing block
                // already passed. A null link leaves the prop list empty.
                if (curInfo.halidom_stone_info != null && curInfo.halidom_stone_info.halidom_info != null && curInfo.halidom_stone_info.halidom_info.prop_info != null && curInfo.halidom_stone_info.halidom_info.prop_info.prop_list != null)
                {
                    propIdx = curInfo.halidom_stone_info.halidom_info.prop_info.prop_list.Count;
                    propList= curInfo.halidom_stone_info.halidom_info.prop_info.prop_list;
                }

                // Backward zero-value filter on the relic props. It changes the list inside
                // curInfo.
                for (int i = propList.Count - 1; i > -1; i--)
                {
                    if (propList[i].value == 0)
                    {
                        propList.RemoveAt(i);
                    }
                }

                propIdx = propList.Count;

                // The left list shows the filtered relic props.
                cont_shuxing01ScrollView.itemCount = propIdx;
                Transform contentTransf1 = cont_shuxing01ScrollView.scrollRect.content;
                for (int i = 0; i < propIdx; i++)
                {
                    Transform tf = contentTransf1.GetChild(i);
                    UGUI_Attr_AddItem info;
                    if (AttrList1.Count > i)
                    {
                        info = AttrList1[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList1.Add(info);
                    }
                    info.Create(tf.gameObject);
                    int type = 0;
                    int id = propList[i].id;
                    int value = propList[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView.itemCount > 3)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView.itemCount);
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }

                // The total stone level adds each stone's template level, but a stone without a
                // template adds 0 here, where its icon showed 1. For example, stones at levels 3
                // and 5 plus one without a template total 8, while their icons read 3, 5 and 1.
                int stoneLevel = 0;
                if (curInfo.halidom_stone_info.stone_info != null && curInfo.halidom_stone_info.stone_info.stone_list != null)
                foreach (MasterInfo.Stone stone in curInfo.halidom_stone_info.stone_info.stone_list)
                {
                    GameData.MasterStoneTemplate stoneTpl = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(stone.template_id);
                    int level = stoneTpl != null ? stoneTpl.nLevel : 0;
                    stoneLevel += level;
                }

                string baozhuTitle = "";
                // The right title combines KEY_equipment_jeweled with the KEY_546 text, and the
                // right number shows the stone total.
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_equipment_jeweled", ref baozhuTitle);

                string lvStr2 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_546", ref lvStr2);// 等级

                txt_title_h34_t2_1.text = string.Format("{0}{1}", baozhuTitle, lvStr2);
                txt_dengji_h48_t2_1.gameObject.SetActive(true);
                txt_dengji_h48_t2_1.text = stoneLevel.ToString();
                int idx1 = 0;
                List<MasterInfo.Prop> propList1 = new List<MasterInfo.Prop>();
                if (curInfo.halidom_stone_info != null && curInfo.halidom_stone_info.stone_info != null && curInfo.halidom_stone_info.stone_info.prop_info != null && curInfo.halidom_stone_info.stone_info.prop_info.prop_list != null)
                {
                    idx1 = curInfo.halidom_stone_info.stone_info.prop_info.prop_list.Count;
                    propList1 = curInfo.halidom_stone_info.stone_info.prop_info.prop_list;
                }

                // Backward zero-value filter on the stone props. It changes the list inside
                // curInfo.
                for (int i = propList1.Count - 1; i > -1; i--)
                {
                    if (propList1[i].value == 0)
                    {
                        propList1.RemoveAt(i);
                    }
                }

                idx1 = propList1.Count;

                // The right list shows the filtered stone props.
                cont_shuxing01ScrollView_1.itemCount = idx1;
                Transform contentTransf_1 = cont_shuxing01ScrollView_1.scrollRect.content;
                for (int i = 0; i < idx1; i++)
                {
                    Transform tf = contentTransf_1.GetChild(i);
                    UGUI_Attr_AddItem info;
                    if (AttrList2.Count > i)
                    {
                        info = AttrList2[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList2.Add(info);
                    }
                    info.Create(tf.gameObject);
                    int type = 0;
                    int id = propList1[i].id;
                    int value = propList1[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView_1.itemCount > 8)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView_1.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView_1.itemCount);
                    cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
                }
            }
        }

        //五行禄
        private void SetView_fiveEleTalismanInfo()
        {
            // The five-element section, attribute lists included, is skipped when wuxinlu_info is
            // missing.
            if (curInfo.wuxinlu_info != null)
            {
                #region 五行等级设置
                // The study level is written to txt_baozhuLV_h38_t1 and hides txt_shuoming_h30_t2
                // whenever wuxinlu_info exists.
                txt_shuoming_h30_t2.gameObject.SetActive(false);
                txt_baozhuLV_h38_t1.text = curInfo.wuxinlu_info.study_level.ToString();
                #endregion

                #region 五行物品
                wuxingList.Clear();
                scv_wushuxingScrollView.itemCount = 0;
                if (curInfo.wuxinlu_info.wuxinglu_list != null && curInfo.wuxinlu_info.wuxinglu_list.Count > 0)
                {
                    // The item table is fetched once and then searched for every five-element
                    // entry.
                    Dictionary<int, Tableload.StrucCTblItem> itemTable = global::tablemgr.Instance.g_oTblItem.m_hTblItem;

                    txt_shuoming_h30_t2_1.gameObject.SetActive(false);
                    Transform contentTransf = scv_wushuxingScrollView.scrollRect.content;
                    int idx = 0;
                    foreach (protocol.MasterInfo.WuXingLu item in curInfo.wuxinlu_info.wuxinglu_list)
                    {
                        Tableload.StrucCTblItem itemData = null;
                        // A linear scan finds the first table row whose m_nType is 55 and whose
                        // m_nConvertID equals the entry's template_id. Its cost grows with table
                        // size times list length.
                        foreach (var one in itemTable)
                        {
                            if (one.Value.m_nType == 55 && one.Value.m_nConvertID == item.template_id)
                            {
                                itemData = one.Value;
                                break;
                            }
                        }
                        // An entry with no matching row gets no icon, but idx still advances. So
                        // each shown icon's guid equals its entry's position in wuxinglu_list,
                        // which fiveEleIconEvent uses to find the entry again. For example, with
                        // entries 0, 1 and 2 where 1 has no match, the icons get guids 0 and 2.
                        if (itemData == null) { idx++; continue; }

                        UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTransf, new Vector3(1,1,1));
                        itemIcon.SetItemSize(new Vector2(156,156));
                        ItemData equipData = new ItemData();
                        // The icon's item id comes from the matched table row, not from
                        // template_id.
                        equipData.m_nItemID = itemData.m_nItemID;
                        equipData.guid = idx;
                        equipData.UpdateItemData(false);
                        equipData.count = 1;
                        wuxingList.Add(itemIcon);
                        itemIcon.Show(equipData, true);
                        int level = item.level;
                        itemIcon.SetLVShow(true, level);
                        int starLevel = item.star;
                        itemIcon.SetStarLevelShow(true,starLevel);
                        // A click passes the icon's ItemData to fiveEleIconEvent, which reads
                        // level and star from the entry at guid.
                        itemIcon.OnClickAction = fiveEleIconEvent;
                        
                        idx++;
                    }
                }
                else
                {
                    txt_shuoming_h30_t2_1.gameObject.SetActive(true);
                }
                #endregion
              
                #region 五行属性1
                string wuxinluTitle = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_wuxing", ref wuxinluTitle);

                string lvStr2 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_546", ref lvStr2);// 等级

                txt_title_h34_t2.text = string.Format("{0}{1}", wuxinluTitle, lvStr2);

                // The left number repeats the study level, and the left list shows the study
                // props.
                txt_dengji_h48_t2.gameObject.SetActive(true);
                txt_dengji_h48_t2.text = curInfo.wuxinlu_info.study_level.ToString();
                int propIdx = 0;
                List<MasterInfo.Prop> propList = new List<MasterInfo.Prop>();
                if (curInfo.wuxinlu_info != null && curInfo.wuxinlu_info.study_prop_info != null && curInfo.wuxinlu_info.study_prop_info.prop_list != null)
                {
                    propIdx = curInfo.wuxinlu_info.study_prop_info.prop_list.Count;
                    propList = curInfo.wuxinlu_info.study_prop_info.prop_list;
                }

                // Backward zero-value filter on the study props. It changes the list inside
                // curInfo.
                for (int i = propList.Count - 1; i > -1; i--)
                {
                    if (propList[i].value == 0)
                    {
                        propList.RemoveAt(i);
                    }
                }

                propIdx = propList.Count;

                cont_shuxing01ScrollView.itemCount = propIdx;
                Transform contentTransf1 = cont_shuxing01ScrollView.scrollRect.content;
                for (int i = 0; i < propIdx; i++)
                {
                    Transform tf = contentTransf1.GetChild(i);
                    UGUI_Attr_AddItem info;
                    if (AttrList1.Count > i)
                    {
                        info = AttrList1[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList1.Add(info);
                    }
                    info.Create(tf.gameObject);
                    int type = 0;
                    int id = propList[i].id;
                    int value = propList[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView.itemCount > 3)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView.itemCount);
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
                #endregion

                #region 五行属性2
                string wuxinluTitle1 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_wuxing", ref wuxinluTitle1);

                string lvStr1 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_170", ref lvStr1);// 等级

                // The right title combines KEY_main_wuxing with the KEY_170 text. The right number
                // is hidden, and the list shows the five-element item props.
                txt_title_h34_t2_1.text = string.Format("{0}{1}", wuxinluTitle1, lvStr1);
                txt_dengji_h48_t2_1.gameObject.SetActive(false);
                int idx1 = 0;
                List<MasterInfo.Prop> propList1 = new List<MasterInfo.Prop>();
                if (curInfo.wuxinlu_info != null && curInfo.wuxinlu_info.wuxinglu_prop_info != null && curInfo.wuxinlu_info.wuxinglu_prop_info.prop_list != null)
                {
                    idx1 = curInfo.wuxinlu_info.wuxinglu_prop_info.prop_list.Count;
                    propList1 = curInfo.wuxinlu_info.wuxinglu_prop_info.prop_list;
                }

                // Backward zero-value filter on the five-element item props. It changes the list
                // inside curInfo.
                for (int i = propList1.Count - 1; i > -1; i--)
                {
                    if (propList1[i].value == 0)
                    {
                        propList1.RemoveAt(i);
                    }
                }

                idx1 = propList1.Count;

                // The right list shows the filtered five-element item props.
                cont_shuxing01ScrollView_1.itemCount = idx1;
                Transform contentTransf_1 = cont_shuxing01ScrollView_1.scrollRect.content;
                for (int i = 0; i < idx1; i++)
                {
                    Transform tf = contentTransf_1.GetChild(i);
                    UGUI_Attr_AddItem info;
                    if (AttrList2.Count > i)
                    {
                        info = AttrList2[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList2.Add(info);
                    }
                    info.Create(tf.gameObject);
                    int type = 0;
                    int id = propList1[i].id;
                    int value = propList1[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView_1.itemCount > 8)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView_1.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView_1.itemCount);
                    cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    Vector2 contentSize = cont_shuxing01ScrollView_1.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView_1.scrollRect.content.SetUISize(contentSize);
                }
                #endregion
            }
        }
        /// <summary>
        /// 五行图标点击事件
        /// </summary>
        public void fiveEleIconEvent(ItemData itemData)
        {
            // When wuxinlu_info or its list is missing, item stays null and no message is
            // broadcast.
            MasterInfo.WuXingLu item = null;
            if (curInfo.wuxinlu_info != null && curInfo.wuxinlu_info.wuxinglu_list != null)
            {
                // guid is cast back to an int index into wuxinglu_list. It points at the clicked
                // entry because SetView_fiveEleTalismanInfo set each guid to the entry's list
                // position.
                item = curInfo.wuxinlu_info.wuxinglu_list[(int)itemData.guid];
                // Asks the UI layer to open UGUI_Common_ItemDetailCtrl with an argument array of
                // the five-element detail type, true, the item id, and the entry's level and star,
                // in that order.
                Global.Messenger.Broadcast(DgMsgID.MSG_UI_ON_OPEN, "UGUI_Common_ItemDetailCtrl", new object[] { ItemDetailType.ItemDetailType_fiveElement, true,
                        itemData.m_nItemID, item.level, item.star});
            }
        }

        //法术
        private void SetView_spellInfo()
        {
            // The spell section, its attribute list included, is skipped when fight_soul_info is
            // missing.
            if (curInfo.fight_soul_info != null)
            {
                spellList.Clear();
                
                scv_fashuScrollView.itemCount = 0;
                if (curInfo.fight_soul_info.fight_soul_list != null && curInfo.fight_soul_info.fight_soul_list.Count > 0)
                {
                    txt_shuoming_h30_t2_3.gameObject.SetActive(false);
                    Transform contentTransf = scv_fashuScrollView.scrollRect.content;
                    int idx = 0;
                    // Nothing is skipped in this loop, so idx always equals i and each guid is the
                    // entry's list position.
                    for (int i = 0; i < curInfo.fight_soul_info.fight_soul_list.Count; i++)
                    {
                        UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTransf, new Vector3(1, 1, 1));
                        itemIcon.SetItemSize(new Vector2(156, 156));
                        ItemData equipData = new ItemData();
                        equipData.m_nItemID = curInfo.fight_soul_info.fight_soul_list[i].template_id;
                        equipData.guid = idx;
                        equipData.UpdateItemData(false);
                        equipData.count = 1;
                        spellList.Add(itemIcon);
                        itemIcon.Show(equipData, true);
                        // Level and star are read from the message entry, not from the template.
                        int level = curInfo.fight_soul_info.fight_soul_list[i].level;
                        int star = curInfo.fight_soul_info.fight_soul_list[i].star;
                        itemIcon.SetLVShow(true, level);
                        itemIcon.SetStarLevelShow(true, star);
                        idx++;
                    }
                }
                else
                {
                    txt_shuoming_h30_t2_3.gameObject.SetActive(true);
                }

                string shenghunTitle = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_mainview_spell", ref shenghunTitle);

                string lvStr1 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_170", ref lvStr1);// 等级

                // The left title combines key_mainview_spell with the level text, and the left
                // number is hidden.
                txt_title_h34_t2.text = string.Format("{0}{1}", shenghunTitle, lvStr1);
                txt_dengji_h48_t2.gameObject.SetActive(false);
                int propIdx = 0;
                List<MasterInfo.Prop> propList = new List<MasterInfo.Prop>();
                // These props are not filtered for zero values, so a zero-valued prop still gets a
                // row. The right panel is hidden for this type.
                if (curInfo.fight_soul_info != null && curInfo.fight_soul_info.prop_info != null && curInfo.fight_soul_info.prop_info.prop_list != null)
                {
                    propIdx = curInfo.fight_soul_info.prop_info.prop_list.Count;
                    propList = curInfo.fight_soul_info.prop_info.prop_list;
                }
                // The left list's row count is the raw prop count.
                cont_shuxing01ScrollView.itemCount = propIdx;
                Transform contentTransf1 = cont_shuxing01ScrollView.scrollRect.content;
                for (int i = 0; i < propIdx; i++)
                {
                    Transform tf = contentTransf1.GetChild(i);
                    UGUI_Attr_AddItem info;
                    if (AttrList1.Count > i)
                    {
                        info = AttrList1[i];
                    }
                    else
                    {
                        info = new UGUI_Attr_AddItem();
                        AttrList1.Add(info);
                    }
                    info.Create(tf.gameObject);
                    int type = 0;
                    int id = propList[i].id;
                    int value = propList[i].value;
                    info.InitView(id, value, type, this, 229f, 50f);
                }

                //设置滑动条
                if (cont_shuxing01ScrollView.itemCount > 3)
                {
                    //增加 scrollview 的content 的size
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup vlg = cont_shuxing01ScrollView.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView.itemCount);
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
                else
                {
                    Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
                }
            }
              
        }

        /// <summary>
        /// The handler given to head-frame icons has an empty body, so clicking one runs no code
        /// here.
        /// </summary>
        private void clickEvent(GameData.ItemData data)
        { 
        }

        //称号&头像框
        private void SetView_playerShowInfo()
        {
              #region 头像框
              // The head-frame reset runs whether or not master_show_collect_info exists.
              headframeList.Clear();
              scv_headFrameScrollView.itemCount = 0;
              // After the info objects are checked for null, head_frame_list.Count is read
              // directly.
              if (curInfo.master_show_collect_info != null && curInfo.master_show_collect_info.head_frame_info != null && curInfo.master_show_collect_info.head_frame_info.head_frame_list.Count > 0)
              {
                  txt_shuoming_h30_t2_8.gameObject.SetActive(false);
                  Transform contentTransf = scv_headFrameScrollView.scrollRect.content;
                  int idx = 0;
                  for (int i = 0; i < curInfo.master_show_collect_info.head_frame_info.head_frame_list.Count; i++)
                  {
                      UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTransf, new Vector3(1, 1, 1));
                      itemIcon.SetItemSize(new Vector2(156, 156));
                      ItemData equipData = new ItemData();
                      // Each head-frame list value is an item id and becomes the icon's item id.
                      equipData.m_nItemID = curInfo.master_show_collect_info.head_frame_info.head_frame_list[i];
                      equipData.guid = idx;
                      equipData.UpdateItemData(false);
                      equipData.count = 1;
                      // Clicks on head-frame icons go to the empty clickEvent handler.
                      itemIcon.OnClickAction = clickEvent;
                      spellList.Add(itemIcon);
                      itemIcon.Show(equipData, true);                    

                      idx++;
                  }
              }
              else
              {
                  txt_shuoming_h30_t2_8.gameObject.SetActive(true);
              }
              #endregion

            // Titles are rebuilt only when master_show_collect_info exists. After the null check
            // on title_info, title_list.Count is read directly.
            if (curInfo.master_show_collect_info != null)
            {
                #region 称号展示
                designationList.Clear();
                scv_designationScrollView.itemCount = 0;
                if (curInfo.master_show_collect_info.title_info != null && curInfo.master_show_collect_info.title_info.title_list.Count > 0)
                {

                    txt_shuoming_h30_t2_9.gameObject.SetActive(false);
                    // Title rows are created through itemCount, so GetChild(idx) finds one child
                    // for each title.
                    scv_designationScrollView.itemCount = curInfo.master_show_collect_info.title_info.title_list.Count;
                    Transform contentTransf = scv_designationScrollView.scrollRect.content;
                    int idx = 0;
                    foreach (int item in curInfo.master_show_collect_info.title_info.title_list)
                    {
                        Transform tf = contentTransf.GetChild(idx);
                        UGUI_designationItem info;
                        if (designationList.Count > idx)
                        {
                            info = designationList[idx];
                        }
                        else
                        {
                            info = new UGUI_designationItem();
                            designationList.Add(info);
                        }
                        info.Create(tf.gameObject);

                        // Each title list value is an item id. Its item row gives m_nConvertID,
                        // which is looked up in the title table, and that title row goes to
                        // InitView with SelectedDesignationItemEvent as the selection callback.
                        var itemInfo = global::tablemgr.Instance.g_oTblItem.Get(item);
                        var titleInfo = global::tablemgr.Instance.g_oTblTitle.Get(itemInfo.m_nConvertID);
                        info.InitView(titleInfo, this, SelectedDesignationItemEvent);
                        idx++;
                    }
                }
                else
                {
                    txt_shuoming_h30_t2_9.gameObject.SetActive(true);
                }
                #endregion
            }
            // The left title is the KEY_170 text alone. RefreshView hides the right panel for this
            // type, so only the left list is filled.
            string playerInfoTitle = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_170", ref playerInfoTitle);
            
            txt_title_h34_t2.text = playerInfoTitle;
            txt_dengji_h48_t2.gameObject.SetActive(false);
            int idx1 = 0;
            List<MasterInfo.Prop> propList = new List<MasterInfo.Prop>();
            // These props are not filtered for zero values, so every prop in the message gets a
            // row.
            if (curInfo.master_show_collect_info != null && curInfo.master_show_collect_info.prop_info != null && curInfo.master_show_collect_info.prop_info.prop_list != null)
            {
                idx1 = curInfo.master_show_collect_info.prop_info.prop_list.Count;
                propList = curInfo.master_show_collect_info.prop_info.prop_list;
            }
            // The left list's row count is the raw prop count.
            cont_shuxing01ScrollView.itemCount = idx1;
            Transform contentTransf1 = cont_shuxing01ScrollView.scrollRect.content;
            for (int i = 0; i < idx1; i++)
            {
                Transform tf = contentTransf1.GetChild(i);
                UGUI_Attr_AddItem info;
                if (AttrList1.Count > i)
                {
                    info = AttrList1[i];
                }
                else
                {
                    info = new UGUI_Attr_AddItem();
                    AttrList1.Add(info);
                }
                info.Create(tf.gameObject);
                int type = 0;
                int id = propList[i].id;
                int value = propList[i].value;
                info.InitView(id, value, type, this, 229f, 50f);
            }

            //设置滑动条
            if (cont_shuxing01ScrollView.itemCount > 3)
            {
                //增加 scrollview 的content 的size
                Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                // Same left-list rule as the other sections: the content grows above 3 rows, to
                // (60 + spacing) per row.
                VerticalLayoutGroup vlg = cont_shuxing01ScrollView.scrollRect.content.GetComponent<VerticalLayoutGroup>();
                contentSize.y = (60 + vlg.spacing) * Mathf.CeilToInt(cont_shuxing01ScrollView.itemCount);
                cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
            }
            else
            {
                Vector2 contentSize = cont_shuxing01ScrollView.GetComponent<RectTransform>().GetUISize();
                cont_shuxing01ScrollView.scrollRect.content.SetUISize(contentSize);
            }
        }

        /// <summary>
        /// 一个称号被选择
        /// </summary>
        /// <param name="title"></param>
        private void SelectedDesignationItemEvent(Tableload.StrucCTblTitle title)
        {
        }

        /// <summary>
        /// Only passes to the base view. The argument is not read here.
        /// </summary>
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        /// <summary>
        /// Only passes to the base view. The lists and curInfo keep their contents while the view
        /// is hidden.
        /// </summary>
        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Calls Destroy rather than a base OnDestroy.
        /// </summary>
        public override void OnDestroy()
        {
            Destroy();
        }

        /// <summary>
        /// Adds nothing per frame beyond the base update.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // After the base back handling, broadcasts a close request for
            // UGUI_playerInfo_Detail_modelAttrCtrl.
            Global.Messenger.Broadcast(DgMsgID.MSG_UI_ON_CLOSE, "UGUI_playerInfo_Detail_modelAttrCtrl");

        }
    }
}
