/*
 * Shows the demon spirit bag screen: a grid of demon spirits that no buddy holds, plus a detail
 * panel for the selected one. The grid is rebuilt from the debris bag on each show, and the prior
 * selection is kept when its guid is still present. Clicking an icon, or the automatic reselection
 * after a rebuild, sets curSelecteItem, draws the selection frames and refreshes the detail panel.
 * The detail refresh sets bCanCombie, which the combine button reads later. Other buttons
 * broadcast Messenger messages to open other screens or ask the controller to combine.
 */
using System.Collections.Generic;
using System.Linq;
using GameData;
using GameModel;
using protocol;
using Global;
using Tab = Tableload;

namespace JalreRia
{
	public class UGUI_demonSpirit_bag:UE_demonSpirit_bag
	{
		#region override
		public override bool Create()
		{
            return OnCreate();
		}

		/// <summary>
		/// Each show rebuilds the grid and detail panel from current bag data, so changes made
		/// while the screen was hidden appear on return.
		/// </summary>
		public override void Show(object arg = null)
		{
            base.Show(arg);
            refreshView();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.UGUI_OPEN_BAG, "UGUI_demonSpirit_bagCtrl");
        }

        public override void On_ClickBtn_BTN_huoqu(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_BTN_huoqu(btnGo);
            Item testItem = new Item();
            testItem.item_id = 91000;
            Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OPEN_ITEM_HINT, "UGUI_Bag_dialogCtrl", new object[] { testItem, itemOperationType.itemOperation_Get, -1 });
        }

        public override void On_ClickBtn_hecheng(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_hecheng(btnGo);
            // bCanCombie comes from the last detail refresh, so this follows the button's gray
            // state; if the flag is false, a localized error tip is shown instead of a request to
            // the controller.
            if (bCanCombie)
            {
                (m_ctrl as UGUI_demonSpirit_bagCtrl).CombieDemonSpirit(curSelecteItem.item_id);
            }
            else
            {
                string OutValue = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_synthesis_error_1", ref OutValue);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OPEN_ITEM_HINT, "UGUI_Prompt_TipsCtrl", OutValue);
            }

        }

        public override void On_ClickBtn_yijianfenjie(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_yijianfenjie(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.UGUI_OPEN_DEMONSPIRIT_DECOMPOSITION, "UGUI_demonSpirit_decompositionCtrl");
        }

        public override void On_ClickBtn_yijianhecheng(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_yijianhecheng(btnGo);
            // The controller is asked to combine everything only when the debris bag lookup
            // returns at least one entry; an empty bag does nothing on click.
            Dictionary<ulong, Item> itemsDic = bagModelData.GetItemInfoByBagId(UIPackType.emUIBagPack_Debris, false);
            if (itemsDic.Count > 0)
            {
                (m_ctrl as UGUI_demonSpirit_bagCtrl).CombieDemonSpiritAll();
            }
        }
        #endregion

        /// <summary>
        /// Holds the bag's own Item object for the selection; the bag refresh swaps it for the
        /// object with the same guid so the detail panel reads fresh counts.
        /// </summary>
        private Item curSelecteItem = null;

        List<UEItemIcon> demonSpiritList = new List<UEItemIcon>();

        /// <summary>
        /// Set only by refreshDemonSpiritDetail and read by the combine button handler.
        /// </summary>
        bool bCanCombie = false;
        public void refreshView()
        {
            refreshDemonSpiritBag();
        }

        /// <summary>
        /// Fills the detail panel from curSelecteItem, which must be non-null when this runs. Item
        /// table and demon table rows are both looked up by the same item_id.
        /// </summary>
        private void refreshDemonSpiritDetail()
        {
            Tableload.StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);
            Tableload.StrucCTblDemon spiritData = tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id);

         
            // The frame sprite name is built from the quality number, so quality 3 gives
            // "beibao_daojukuang3_big".
            string spr = "beibao_daojukuang" + itemData.m_nQuality + "_big";
            SetSprite(img_beibao_daojukuang2_big, "ugui_bag_atlas", spr);

            string atlas_name = UEItemIcon.GetAtlasNameByType(itemData.m_nType);

            SetSprite(img_93011_size120, atlas_name, itemData.m_strIcon);

            ((UnityEngine.Component)img_cmn_icon_sign_suipian).gameObject.SetActive(itemData.m_nType == 54);
            string OutValueN = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(itemData.m_strName, ref OutValueN);
            txt_title_h34_t1.text = OutValueN;

            FiveElements elements = (FiveElements)spiritData.m_nElements;

            SetSprite(img_cmn_icon_shui01_size70, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(elements));

            string OutValue = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(itemData.m_strItemDesc, ref OutValue);
            txt_shuoming_h30_t5.text = OutValue;

            // Items whose type is not 54 are read as full demon spirits, so demon must be set and
            // main_attrs must have at least one entry. Type 54 items show fixed level 1, star 0
            // and empty attribute text.
            if (itemData.m_nType != 54)
            {
                txt_title_h30_t1.text = string.Format("(Lv.{0})", curSelecteItem.demon.level);
                txt_dengji_h40_t1.text = curSelecteItem.demon.star.ToString();
                txt_shuxingzhi_h40_t1.text = curSelecteItem.demon.main_attrs[0].value.ToString();
                txt_title_h30_t1_1.text = DataLayer.Instance.attrExchangeData.GetAttrName(curSelecteItem.demon.main_attrs[0].id);
            }
            else
            {
                txt_title_h30_t1.text = string.Format("(Lv.{0})", 1);
                txt_dengji_h40_t1.text = "0";
                txt_shuxingzhi_h40_t1.text = "";
                txt_title_h30_t1_1.text = "";
            }
            

            txt_holding_h30_t1.text = curSelecteItem.count.ToString();

            // Only type 54 items show the combine button. It is active only when the held count is
            // strictly above m_nCombieReqNum: with a requirement of 10, a count of 10 stays gray
            // and 11 enables it.
            if (itemData.m_nType == 54)
            {
                btn_hecheng.gameObject.SetActive(true);
                if (curSelecteItem.count > itemData.m_nCombieReqNum)
                {
                    btn_hecheng.SetGray(false);
                    bCanCombie = true;
                }
                else
                {
                    btn_hecheng.SetGray(true);
                    bCanCombie = false;
                }
            }
            else
            {
                btn_hecheng.gameObject.SetActive(false);
                bCanCombie = false;
            }

            // The combine-all button is hidden after each detail refresh, whatever item is
            // selected.
            btn_yijianhecheng.gameObject.SetActive(false);

        }

        /// <summary>
        /// Rebuilds the grid and then re-selects an icon, which in turn refreshes the detail panel.
        /// </summary>
        private void refreshDemonSpiritBag()
        {


            Dictionary<ulong, Item> itemsInfoByBagIdTemp = new Dictionary<ulong, Item>();
            foreach (var item in bagModelData.GetItemInfoByBagId(UIPackType.emUIBagPack_Debris))
            {
                // Only spirits with no buddy guid (0) are listed; held spirits are left out of the
                // grid.
                if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.Key) == 0)
                {
                    itemsInfoByBagIdTemp.Add(item.Key, item.Value);
                }
            }
            if (itemsInfoByBagIdTemp.Count > 0)
            {
                cont_right.gameObject.SetActive(true);
                cont_wu.gameObject.SetActive(false);

                // Selection is matched by guid, not by object, because the bag may hand back new
                // Item objects; if the guid is gone, the first entry is chosen.
                if (curSelecteItem != null)
                {
                    bool b = false;
                    foreach (var item in itemsInfoByBagIdTemp)
                    {
                        if (item.Value.guid == curSelecteItem.guid)
                        {
                            b = true;
                            curSelecteItem = item.Value;
                            break;
                        }
                    }

                    if (!b)
                        curSelecteItem = null;
                }

                if (curSelecteItem == null)
                {
                    curSelecteItem = itemsInfoByBagIdTemp.First().Value;
                }

                demonSpiritList.Clear();

                // Resetting itemCount before the pooled icons are added under the content
                // transform keeps the scroll view from laying out its own cells.
                scv_daoju_ScrollView.itemCount = 0;
                UnityEngine.Transform contentGo = scv_daoju_ScrollView.scrollRect.content;

                int i = 0;

                ItemData saveItem = null;
                foreach (var item in itemsInfoByBagIdTemp)
                {
                    UEItemIcon ITEM = UEItemIcon.GetItemIconInPool(contentGo,new UnityEngine.Vector3(0.9f,0.9f,0.9f));
                    this.demonSpiritList.Add(ITEM);
                    var itemDataTemp = item.Value;
                    ItemData littleItem = new ItemData();
                    littleItem.m_nItemID = itemDataTemp.item_id;
                    littleItem.guid = (long)itemDataTemp.guid;
                    littleItem.UpdateItemData();
                    littleItem.m_nType = itemDataTemp.type;
                    littleItem.count = itemDataTemp.count;
                    // Every icon routes clicks to OnClickItemIcon, the same path used for the
                    // automatic reselection below.
                    ITEM.OnClickAction = OnClickItemIcon;
                    if (itemDataTemp.demon != null)
                    {
                        ITEM.SetStarLevelShow(true, itemDataTemp.demon.star);
                        ITEM.SetLVShow(true, itemDataTemp.demon.level);
                    }
                    ITEM.Show(littleItem);

                    if (curSelecteItem.guid == itemDataTemp.guid)
                    {
                        saveItem = littleItem;
                    }
                    i++;
                }

                // saveItem is the ItemData built for the kept selection, so calling the click
                // handler draws its frame and fills the detail panel exactly as a user click
                // would.
                if (saveItem != null)
                    OnClickItemIcon(saveItem);

            }
            else
            {
                scv_daoju_ScrollView.itemCount = 0;
                cont_wu.gameObject.SetActive(true);
                cont_right.gameObject.SetActive(false);
            }

            // Above 24 entries the content is grown to fit. Height is ceil(count / 6) rows times
            // cell height plus spacing, so 25 entries give 5 rows. At 24 or fewer, the content
            // uses the scroll view's own size.
            if (itemsInfoByBagIdTemp.Count > 24)
            {
                UnityEngine.Vector2 content_size = scv_daoju_ScrollView.GetComponent<UnityEngine.RectTransform>().GetUISize();
                UnityEngine.UI.GridLayoutGroup gridGroup = scv_daoju_ScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.GetComponent<UnityEngine.UI.GridLayoutGroup>();
                content_size.y = (gridGroup.cellSize.y + gridGroup.spacing.y) * UnityEngine.Mathf.CeilToInt((float)itemsInfoByBagIdTemp.Count / 6);
                scv_daoju_ScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.SetUISize(content_size);
            }
            else
            {
                UnityEngine.Vector2 viewSize = scv_daoju_ScrollView.GetComponent<UnityEngine.RectTransform>().GetUISize();
                scv_daoju_ScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.SetUISize(viewSize);
            }


        }

        /// <summary>
        /// Looks the guid up in the unfiltered debris bag. If it is missing, the previous
        /// curSelecteItem stays selected, but frames are still drawn for the clicked guid.
        /// </summary>
        public void OnClickItemIcon(ItemData data)
        {
            if (null == data)
            {
                return;
            }

            Dictionary<ulong, Item> itemsInfoByBagIdTemp = bagModelData.GetItemInfoByBagId(UIPackType.emUIBagPack_Debris);
            if (itemsInfoByBagIdTemp.ContainsKey((ulong)data.guid))
            {
                curSelecteItem = itemsInfoByBagIdTemp[(ulong)data.guid];
            }

            foreach (var item in demonSpiritList)
            {
                if (item.data != null && item.data.guid == data.guid)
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

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // Hides each icon created by the last grid rebuild before the base hide runs.
            foreach (var item in demonSpiritList)
            {
                item.Hide();
            }
            base.Hide();
         
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Reads the bag model from ModelLayer on each access instead of caching it, so calls
        /// always see the current instance.
        /// </summary>
        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
       
    }
}
