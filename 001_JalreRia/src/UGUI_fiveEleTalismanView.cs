/*
 * Drives the five-element talisman screen: a left column of five element entries, a detail panel
 * for the selected element, and buttons that send level-up or star-up requests or open related
 * dialogs. Show picks the element from its argument and then calls ShowEleView, which is also the
 * path behind ShowUpdate and ShowDefault. ShowEleView refreshes every left entry, then
 * SetEleDetail and SetAttrDetail fill the right panel from the model and static data.
 * SetAttrDetail also chooses the next upgrade step and stores its cost in _consum, which SetConsum
 * and the two cost-icon buttons read afterwards. Create must run before any display call, because
 * it builds the item wrappers and the red-point node those calls use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Each left entry i is tied to element value i + 1, so the enum values 1 to 5 are treated as
    /// the five elements throughout this view.
    /// </summary>
    public class UGUI_fiveEleTalismanView : UE_ugui_fiveEleTalisman
    {
        ///左侧5件法宝
        UGUI_LeftTalismanItem[] m_leftItemArray = new UGUI_LeftTalismanItem[5];

        //当前属性
        FiveElements _ele = FiveElements.FIVE_WOOD;

        //属性item列表
        List<UGUI_TalismanAttrItem> m_tAttrItems = new List<UGUI_TalismanAttrItem>();

        /// <summary>
        /// Items and amounts needed for the next level-up or star-up of the selected element;
        /// SetAttrDetail replaces it whenever an upgrade step is available, and the two cost-icon
        /// buttons read entries 0 and 1.
        /// </summary>
        List<ItemData> _consum = new List<ItemData>();

        /// <summary>
        /// Red point on the breakthrough button, created once in Create and refreshed on every
        /// ShowEleView.
        /// </summary>
        RedPointNode _trainNode = null;

        /// <summary>
        /// Opens the bag dialog in its "get" mode for the first cost item, so the player can see
        /// where to obtain it.
        /// </summary>
        public override void On_ClickBtn_7_1(GameObject btnGo)
        {
            if (_consum == null)
            {
                return;
            }
            if (_consum.Count > 0)
            {
                protocol.Item item = new protocol.Item();
                item.item_id = _consum[0].m_nItemID;
                // The dialog receives a protocol item holding only the item id, plus the operation
                // type and -1 as its payload.
                Global.Messenger.Broadcast(DgMsgID.MSG_Bag_BagDialog, "UGUI_Bag_dialogCtrl", (object)new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }

        }
        /// <summary>
        /// Same as the first cost button, but for the second cost item, which exists only when the
        /// cost list has two or more entries.
        /// </summary>
        public override void On_ClickBtn_7_2(GameObject btnGo)
        {
            if (_consum == null)
            {
                return;
            }
            if (_consum.Count > 1)
            {
                protocol.Item item = new protocol.Item();
                item.item_id = _consum[1].m_nItemID;
                Global.Messenger.Broadcast(DgMsgID.MSG_Bag_BagDialog, "UGUI_Bag_dialogCtrl", (object)new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }
        /// <summary>
        /// Star-up request for the element currently on screen; the button is visible only when
        /// SetAttrDetail chose the star-up branch.
        /// </summary>
        public override void On_ClickBtn_BTN_shengxing(GameObject btnGo)
        {
            UGUI_fiveEleTalismanCtrl.Instance.ReqC2SMasterWuXingLuStarUpRequest(_ele);
        }

        /// <summary>
        /// Level-up request for the element currently on screen; visible only in the level-up
        /// branch of SetAttrDetail.
        /// </summary>
        public override void On_ClickBtn_BTN_shengji(GameObject btnGo)
        {
            UGUI_fiveEleTalismanCtrl.Instance.ReqC2SMasterWuXingLuLevelUpRequest(_ele);
        }
        /// <summary>
        /// The trial screen and the breakthrough screen are both opened with the same message id,
        /// and only the controller name differs.
        /// </summary>
        public override void On_ClickBtn_wuxingshilian(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_FiveEleTrail_Show, "UGUI_fiveEleTrialCtrl");
        }
        public override void On_ClickBtn_tupo(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_FiveEleTrail_Show, "UGUI_fiveEleTalismanUpCtrl");
        }
        /// <summary>
        /// Closing goes through the controller by message rather than calling Hide directly.
        /// </summary>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_CloseFiveEleTalianView, "UGUI_fiveEleTalismanCtrl");
        }

        /// <summary>
        /// Builds the wrappers once, before the first Show; ShowEleView relies on m_leftItemArray,
        /// m_tAttrItems and _trainNode being set here.
        /// </summary>
        public override bool Create()
        {
            // The breakthrough red point is anchored to the "hongdian" child under btn_tupo, using
            // a condition built with (0, 0).
            _trainNode = RedPointManager.Instance().InsertRedPoint("FiveTalisman", "TrainUp", btn_tupo.transform.FindChildGO("hongdian", true), new FiveTalismanUpCondition(0, 0));
            // Left entries are found by path with suffixes 0 to 4, and entry i is bound to element
            // i + 1.
            for (int i = 0; i < m_leftItemArray.Length; i++)
            {
                GameObject _item = m_objUI.FindChildGO(string.Format("safetyarea/left/zuoyeqian/fiveEleTalismanItem{0}", i), true);
                m_leftItemArray[i] = new UGUI_LeftTalismanItem(_item, (FiveElements)(i + 1), this);
            }
            // One attribute row wrapper per child of cont_Content, so the number of extra
            // attribute lines shown is capped by the prefab's child count.
            int count = cont_Content.transform.childCount;
            for (int i = 0; i < count; i++)
            {
                m_tAttrItems.Add(new UGUI_TalismanAttrItem(cont_Content.transform.GetChild(i).gameObject, this));
            }

            return base.Create();
        }
        public override void Destroy()
        {


            base.Destroy();

        }

        /// <summary>
        /// Re-renders the element already selected, for callers that only need a refresh after the
        /// data has changed.
        /// </summary>
        public void ShowUpdate()
        {
            ShowEleView(_ele);
        }

        /// <summary>
        /// The argument is expected to be an object[] whose first entry is the element as an int;
        /// anything else falls back to wood.
        /// </summary>
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
            object[] arrObj = arg as object[];
            if (arrObj != null && arrObj.Length > 0)
            {
                // Only 1 to 5 are accepted: an argument of { 3 } selects element 3, while { 0 } or
                // { 6 } falls through to FIVE_WOOD.
                int eleType = (int)arrObj[0];
                if (eleType > 0 && eleType < 6)
                {
                    _ele = (FiveElements)arrObj[0];
                }
                else
                {
                    _ele = FiveElements.FIVE_WOOD;
                }
            }
            else
            {
                _ele = FiveElements.FIVE_WOOD;
            }

            // Switches the main UI into this view's panel mode; Hide sends the matching restore
            // message.
            Global.Messenger.Broadcast(DgMsgID.MSG_MAINUI_UPDATE_PANEL, new object[] { UIShowType.FiveTalismanViewModeShow });

            // If the model has no record for the chosen element, all records are requested from
            // the server; the view is still drawn right away, and SetAttrDetail leaves the
            // attribute panel untouched until data arrives.
            if (ModelLayer.Instance.fiveEleTalismanModel.GetMasterWuXingLus(_ele) == null)
            {
                UGUI_fiveEleTalismanCtrl.Instance.ReqAllMasterItem();
            }
            ShowEleView(_ele);
        }

        /// <summary>
        /// The restore message goes out before base.Hide, mirroring the broadcast in Show.
        /// </summary>
        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_MAINUI_UPDATE_PANEL_OTHER);
            base.Hide();
        }


        /// <summary>
        /// Fills the cost area from _consum and enables btn only when every listed item is owned in
        /// the required amount.
        /// </summary>
        private void SetConsum(UETMPButton btn)
        {
            if (_consum == null)
            {
                return;
            }
            // The second cost block is hidden first and shown again only when a second item
            // exists, so it never carries over from a previous element.
            cont_xiaohaoxinxi02.Visible(false);
            string spr1 = UEItemIcon.GetAtlasNameByType(_consum[0].m_nType);
            SetSprite(btn_7_1.GetComponent<Image>(), spr1, _consum[0].m_strIcon);
            long count = ModelLayer.Instance.bagModelData.getItemCount(_consum[0].m_nItemID);
            bool enough = true;
            // The first item shows owned/required; for example, owning 3 of 5 gives a red "3/5"
            // and marks the cost as not enough.
            if (count >= _consum[0].count)
            {
                txt_shuzhi_h30_t2_1.text = string.Format("<color=#ffffff>{0}</color>/{1}", count, _consum[0].count);
            }
            else
            {
                txt_shuzhi_h30_t2_1.text = string.Format("<color=#ff0000>{0}</color>/{1}", count, _consum[0].count);
                enough = false;
            }

            // The second item shows only the required amount as "x{n}", not the owned count, but a
            // shortfall still blocks the button.
            if (_consum.Count > 1)
            {
                string spr2 = UEItemIcon.GetAtlasNameByType(_consum[1].m_nType);
                SetSprite(btn_7_2.GetComponent<Image>(), spr2, _consum[1].m_strIcon);
                count = ModelLayer.Instance.bagModelData.getItemCount(_consum[1].m_nItemID);
                if (count >= _consum[1].count)
                {
                    txt_shuzhi_h30_t2_2.text = string.Format("<color=#ffffff>x{0}</color>", _consum[1].count);
                }
                else
                {
                    txt_shuzhi_h30_t2_2.text = string.Format("<color=#ff0000>x{0}</color>", _consum[1].count);
                    enough = false;
                }
                cont_xiaohaoxinxi02.Visible();
            }
            // A short cost greys the button and also turns off its raycast target, so it cannot be
            // clicked at all, not just shown as disabled.
            if (enough)
            {
                btn.SetGray(false);
                btn.GetComponent<Image>().raycastTarget = true;
            }
            else
            {
                btn.SetGray(true);
                btn.GetComponent<Image>().raycastTarget = false;
            }
        }

        /// <summary>
        /// 设置属性界面，提示级别层数 属性改变等
        /// </summary>
        void SetAttrDetail()
        {
            // Star and level of the selected element come from the model record; with no record
            // nothing in the panel is changed.
            protocol.MasterWuXingLuInfo info = ModelLayer.Instance.fiveEleTalismanModel.GetMasterWuXingLus(_ele);

            if (info == null)
            {
                return;
            }
            txt_xingji_h38_t1.text = info.star.ToString();
            txt_xingji_h48_t2.text = info.level.ToString();

            Dictionary<int, int> originAttrDic = null;
            Dictionary<int, int> afterAttrDic = null;
            // All three action buttons are hidden and the cost area shown first, so each branch
            // below only turns on what it needs.
            Extension.Visible(btn_BTN_Max.gameObject, false);
            Extension.Visible(btn_BTN_shengji.gameObject, false);
            Extension.Visible(btn_BTN_shengxing.gameObject, false);
            Extension.Visible(cont_consum.gameObject, true);

            // When the model says the current level calls for a star-up, the preview compares the
            // same level at star + 1, and the cost comes from the next star's entry.
            if (ModelLayer.Instance.fiveEleTalismanModel.IsUpStar(_ele, info.level, info.star))
            {
                //星阶法宝
                if (info.level < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxLevel(_ele))
                {
                    //对应星阶法宝，层数未满，则启用对应升层按钮
                    originAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star);
                    // Before and after maps are keyed by attribute id and feed both the two main
                    // attributes and the extra rows further down.
                    afterAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star + 1);
                    var starInfo = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(_ele, info.star + 1);
                    if (starInfo == null)
                    {
                        return;
                    }
                    // The cost string of the next star entry is parsed into item entries, then
                    // shown against btn_BTN_shengxing.
                    _consum = RewardData.GetListItems(starInfo.m_strConsume);
                    SetConsum(btn_BTN_shengxing);
                    Extension.Visible(btn_BTN_shengxing.gameObject, true);
                    slider_jingyan_Slider01_size80.value = 1;
                }
                else
                {
                    // Level is at its maximum; if a higher star remains, this is the same star-up
                    // preview as above, otherwise the element is fully upgraded.
                    if (info.star < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxStar(_ele))
                    {
                        //层数满了，但星阶未到顶，则启用升星按钮
                        originAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star);
                        afterAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star + 1);
                        var starInfo = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(_ele, info.star + 1);
                        if (starInfo == null)
                        {
                            return;
                        }
                        _consum = RewardData.GetListItems(starInfo.m_strConsume);
                        SetConsum(btn_BTN_shengxing);
                        Extension.Visible(btn_BTN_shengxing.gameObject, true);
                        slider_jingyan_Slider01_size80.value = 1;
                    }
                    else
                    {
                        //最高层，最高星
                        originAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star);
                        // An empty "after" map makes every attribute below show only its current
                        // value, with no arrow.
                        afterAttrDic = new Dictionary<int, int>();
                        Extension.Visible(cont_consum.gameObject, false);
                        Extension.Visible(btn_BTN_Max.gameObject);
                        btn_BTN_Max.SetGray(true);
                        slider_jingyan_Slider01_size80.value = 1;
                    }
                }
            }
            else
            {
                // Ordinary level-up: the preview is level + 1 at the same star, and the cost comes
                // from the next level's entry.
                if (info.level < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxLevel(_ele))
                {
                    originAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star);
                    afterAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level + 1, info.star);
                    //星阶内，进度条
                    var lvInfo = DataLayer.Instance.fiveEleTalismanData.GetWuxingLevelInfo(_ele, info.level + 1);
                    if (lvInfo == null)
                    {
                        return;
                    }
                    _consum = RewardData.GetListItems(lvInfo.m_strConsume);
                    SetConsum(btn_BTN_shengji);
                    Extension.Visible(btn_BTN_shengji.gameObject, true);

                    var starinfo = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(_ele, info.star);
                    if (starinfo == null)
                    {
                        return;
                    }

                    // The bar measures progress inside the current star band; for example, a
                    // previous star cap of 10, a current cap of 20 and level 14 give cur 4, max 10
                    // and a fill of 0.4.
                    var lastStarInfo = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(_ele, info.star - 1);
                    int cur = info.level;
                    int max = starinfo.m_nLevelMax;
                    // When no entry exists for star - 1, the raw level is divided by the current
                    // star's cap.
                    if (lastStarInfo != null)
                    {
                        cur = info.level - lastStarInfo.m_nLevelMax;
                        max = starinfo.m_nLevelMax - lastStarInfo.m_nLevelMax;
                    }
                    slider_jingyan_Slider01_size80.value = cur * 1f / max;
                }
                else
                {
                    // Maximum level without a pending star-up is shown as the maxed state with a
                    // greyed Max button and a full bar.
                    originAttrDic = ModelLayer.Instance.fiveEleTalismanModel.GetFiveEleAttrDic(_ele, info.level, info.star);
                    afterAttrDic = new Dictionary<int, int>();
                    Extension.Visible(cont_consum.gameObject, false);
                    Extension.Visible(btn_BTN_Max.gameObject);
                    btn_BTN_Max.SetGray(true);
                    slider_jingyan_Slider01_size80.value = 1;
                }

            }
            // The first and second attributes named by the model get their own icon and name
            // slots, apart from the generic rows.
            string icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon((int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr).icon;
            SetSprite(img_cmn_icon_shuxing_jin01_size140, "icon_attr_atlas", icon);
            txt_shuxing_h30_1.text = DataLayer.Instance.attrExchangeData.GetAttrName(ModelLayer.Instance.fiveEleTalismanModel._firstAttr, false);

            icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon((int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr).icon;
            SetSprite(img_cmn_icon_shuxing_jin02_size140, "icon_attr_atlas", icon);
            txt_shuxing_h30_2.text = DataLayer.Instance.attrExchangeData.GetAttrName(ModelLayer.Instance.fiveEleTalismanModel._secondAttr, false);
            // The arrow and the "before" text appear only when the after map has the attribute and
            // its value differs; otherwise only the current value is shown, in the right-hand
            // text.
            if (!afterAttrDic.ContainsKey((int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr)
                || originAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr] == afterAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr])
            {
                Extension.Visible(img_cmn_icon_shengjijiantouo_xiao1.gameObject, false);
                Extension.Visible(txt_gongjili01_h34_t2_left.gameObject, false);
                txt_gongjili01_h34_t2_rgiht.text = originAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr].ToString();
            }
            else
            {
                Extension.Visible(img_cmn_icon_shengjijiantouo_xiao1.gameObject, true);
                Extension.Visible(txt_gongjili01_h34_t2_left.gameObject, true);
                txt_gongjili01_h34_t2_left.text = originAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr].ToString();
                txt_gongjili01_h34_t2_rgiht.text = afterAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr].ToString();
            }
            if (!afterAttrDic.ContainsKey((int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr)
                || originAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr] == afterAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr])
            {
                Extension.Visible(img_cmn_icon_shengjijiantouo_xiao2.gameObject, false);
                Extension.Visible(txt_gongjili02_h34_t2_left.gameObject, false);
                txt_gongjili02_h34_t2_right.text = originAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr].ToString();
            }
            else
            {
                Extension.Visible(img_cmn_icon_shengjijiantouo_xiao2.gameObject, true);
                Extension.Visible(txt_gongjili02_h34_t2_left.gameObject, true);
                txt_gongjili02_h34_t2_left.text = originAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr].ToString();
                txt_gongjili02_h34_t2_right.text = afterAttrDic[(int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr].ToString();
            }
            // index counts the generic rows filled so far, and attributes beyond
            // m_tAttrItems.Count are not shown.
            int index = 0;

            foreach (var item in originAttrDic)
            {
                // The two main attributes are skipped here because they are already shown above.
                if (item.Key != (int)ModelLayer.Instance.fiveEleTalismanModel._firstAttr && item.Key != (int)ModelLayer.Instance.fiveEleTalismanModel._secondAttr)
                {
                    if (index < m_tAttrItems.Count)
                    {
                        int key = item.Key;
                        int origin = item.Value;
                        int after = 0;
                        if (afterAttrDic.ContainsKey(key))
                        {
                            after = afterAttrDic[key];
                        }
                        // In the maxed state the after value is forced to equal the current one,
                        // so no row shows a change.
                        if (btn_BTN_Max.gameObject.activeSelf)
                        {
                            after = origin;
                        }
                        m_tAttrItems[index].SetView(key, origin, after);


                        index++;
                    }
                }

            }
        }

        /// <summary>
        /// Fills the header: the localised talisman name, the model's m_studyLevel, the element
        /// icon and the talisman art for _ele.
        /// </summary>
        void SetEleDetail()
        {
            string name = ModelLayer.Instance.fiveEleTalismanModel.GetEleTalismanName(_ele);
            // The model returns a language key, which is turned into display text here.
            txt_title_h44_t1.text = DataLayer.Instance.languageData.GetLanguageText(name);
          
            txt_cmn_xvlie_bai_num1_size70.text = ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel.ToString();

            SetSprite(img_cmn_icon_jin01_size70, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName(_ele));
            SetSprite(img_wuxing_wen01_big, "ugui_fiveeletalisman_atlas", ModelLayer.Instance.fiveEleTalismanModel.GetEleTalismanIcon(_ele));

        }

        /// <summary>
        /// 重新显示当前法宝详情
        /// </summary>
        public void ShowDefault()
        {
            ShowEleView(_ele);
        }

        /// <summary>
        /// Central refresh: stores the element, so later upgrade requests and ShowUpdate use it,
        /// then redraws the left column, the header, the attributes and the red points.
        /// </summary>
        public void ShowEleView(FiveElements ele)
        {
            _ele = ele;

            // Every left entry receives the selected element, so each can mark itself selected or
            // not.
            foreach (var item in m_leftItemArray)
            {
                item.SetSelect(_ele);
            }
            // Entry i shows element i + 1; an element without a model record is drawn as star 0,
            // level 1.
            for (int i = 0; i < m_leftItemArray.Length; i++)
            {
                FiveElements _ft = (FiveElements)(i + 1);
                var info = ModelLayer.Instance.fiveEleTalismanModel.GetMasterWuXingLus(_ft);
                if (info == null)
                {
                    m_leftItemArray[i].SetView(0, 1);
                }
                else
                {
                    m_leftItemArray[i].SetView(info.star, info.level);
                }
            }

            // The header comes before the attributes; SetAttrDetail may return early without
            // touching the header.
            SetEleDetail();
            SetAttrDetail();
            // _trainNode exists only after Create, so this view must not be shown before Create.
            _trainNode.Refresh();
            // The right-hand red point is keyed per element, as "FiveTalisman." followed by the
            // element number, and is inserted and refreshed on every call for the element now
            // shown.
            RedPointManager.Instance().InsertRedPoint($"FiveTalisman.{(int)ele}", "RightBtn", m_uiTrans.FindChildGO("safetyarea/right/anniuxinxi/hongdian", true), new FiveTalismanEleUpCondition((int)ele, 0)).Refresh();
        }

    }
}
