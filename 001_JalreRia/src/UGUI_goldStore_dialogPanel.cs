/*
 * Drives a quantity-picker dialog for buying one store entry. Show unpacks the entry, its slot
 * index and store id from an object array and fills in the icon, name, description and owned
 * count. It then sets the slider range from what the player can afford and how many more may still
 * be bought. The chosen quantity lives in curOperationNum and is changed by the plus and minus
 * buttons or the slider, each of which calls RefreshNum to recompute the price, the confirm state
 * and the button graying. Confirm either passes the entry, store id, index and quantity to the
 * controller's buyItem or broadcasts a shortage prompt, while cancel and close broadcast
 * BAZAR_BULING.
 */
using UnityEngine;
using GameData;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_goldStore_dialogPanel : UE_goldStore_dialog
    {
        /// <summary>
        /// Reads the shared bag model from the model layer on every access instead of caching it.
        /// </summary>
        private GameModel.BagData bagModelData
        {
            get
            {
                return GameModel.ModelLayer.Instance.bagModelData;
            }
        }

        /// <summary>
        /// Lower slider bound: 1, or 0 when the player cannot afford even one unit.
        /// </summary>
        private long leftNum = 0;
        /// <summary>
        /// Upper slider bound: the smaller of the affordable units and the remaining allowance,
        /// which is count_max minus count_cur.
        /// </summary>
        private long rightNum = 0;
        private int curIndex;
        private int curStoreId;
        /// <summary>
        /// Quantity currently selected, kept between leftNum and rightNum by the buttons; it drives
        /// the price shown and the amount sent to buyItem.
        /// </summary>
        private long curOperationNum = 1;

        /// <summary>
        /// Store entry set by Show; every later method reads its item id, buy type, price and
        /// counts, so Show must run before any click handler.
        /// </summary>
        private GameModel.Store_Item info;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Expects an object array laid out as entry, slot index, store id; any other argument
            // leaves the dialog's contents unchanged.
            object[] args = arg as object[];
            if (args != null && args.Length > 1)
            {
                info = args[0] as GameModel.Store_Item;
                curIndex = (int)args[1];
                curStoreId = (int)args[2];
                Tableload.StrucCTblItem item = tablemgr.Instance.g_oTblItem.Get(info.item_id);
                var atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
                // How many more of this entry may still be bought; for example, count_max 5 and
                // count_cur 2 leave 3.
                long maxOpPower = info.count_max - info.count_cur;

                if (item.m_nType == 17)
                    img_suipian.gameObject.SetActive(true);
                else
                    img_suipian.gameObject.SetActive(false);
                // Entity items and their debris use the larger portrait image; every other type
                // uses the standard icon image.
                if (item.m_nType == (int)ItemType_Define.ITEM_ENTITY || item.m_nType == (int)ItemType_Define.ITEM_ENTITY_DEBRIS)
                {
                    img_126_size140.gameObject.SetActive(false);
                    img_wj_sunwukong_size140.gameObject.SetActive(true);
                    GameData.EntityTempData data = GameData.DataLayer.Instance.entityTempData;
                    SetSprite(img_wj_sunwukong_size140, atlasName, item.m_strIcon);
                }
                else
                {
                    img_126_size140.gameObject.SetActive(true);
                    img_wj_sunwukong_size140.gameObject.SetActive(false);
                    SetSprite(img_126_size140, atlasName, item.m_strIcon);
                }
                var haveNum = bagModelData.getItemCount(info.item_id);
                string shuliang = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1104", ref shuliang);
                txt_shuliang.text = string.Format("{0}{1}", shuliang, haveNum.ToString());
                // The frame sprite name is built from the item's quality number.
                string bk = string.Format("common_daojukuang{0}_yuan", item.m_nQuality);
                SetSprite(img_common_daojukuang_yuan, "ugui_bag_atlas", bk);
                txt_mingzi_h40.GetComponent<UGUITMPHDLabel>().text = item.m_strName;
                txt_shuoming_h30.GetComponent<UGUITMPHDLabel>().text = item.m_strItemDesc;

                // Example: holding 250 of the currency at price 100 gives canBuyNum 2, so leftNum
                // is 1 and, with an allowance of 3, rightNum is 2; holding 50 makes both bounds 0.
                int canBuyNum = CanBuyNum();
                leftNum = 1 > canBuyNum ? canBuyNum : 1;
                rightNum = maxOpPower > canBuyNum ? canBuyNum : maxOpPower;

                // Per-purchase stack size is shown as xN, with a negative count displayed as 0.
                long numMax= info.item_count<0? 0 : info.item_count;

                txt_shuliang_buy.text = string.Format("x{0}", numMax.ToString());
                curOperationNum = leftNum;
                txt_shuliang_left.text = leftNum.ToString();
                txt_shuliang_right.text = rightNum.ToString();

                slider_shuliang_Slider.GetComponent<Slider>().minValue = leftNum;
                slider_shuliang_Slider.GetComponent<Slider>().maxValue = rightNum;
                // With nothing affordable both bounds are 0, and the slider value is set to 1
                // rather than to the quantity of 0.
                if (rightNum == 0)
                {
                    slider_shuliang_Slider.value = 1;
                }
                else
                {
                    slider_shuliang_Slider.value = curOperationNum;
                }

                // When only one quantity is possible there is nothing to drag, so the handle is
                // hidden.
                if (leftNum == rightNum)
                {
                    slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(false);
                }
                else
                {
                    slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(true);
                }

                RefreshNum();

            }

        }

        /// <summary>
        /// Divides the held amount of the currency item, using buyType as an item id, by the unit
        /// price; integer division drops the remainder, so 250 at price 100 gives 2.
        /// </summary>
        int CanBuyNum()
        {
            return (int)(GameModel.ModelLayer.Instance.bagModelData.getItemCount((long)(info.buyType)) / info.buyPrice);
        }

        /// <summary>
        /// Builds the shortage message: fixed texts for buy types 6 and 7, and otherwise the
        /// generic not-enough text formatted with the localized name of the currency item.
        /// </summary>
        string GetTips()
        {
            string des = "";
            switch (info.buyType)
            {
                case 6:
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_error_203_describe", ref des);
                    break;
                case 7:
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_error_202_describe", ref des);
                    break;
                default:
                    string tips = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_Item_notenough", ref tips);
                    string key = (tablemgr.Instance.g_oTblItem.Get(info.buyType)).m_strName;
                    string name = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue(key, ref name);
                    des = string.Format(tips, name);
                    break;
            }
            return des;
        }

        /// <summary>
        /// Besides answering whether the purchase is allowed, updates the total price label and the
        /// currency icon; when nothing is affordable it returns false and leaves them untouched.
        /// Only buy types 6 and 7 are compared with the held amount, and any other buy type counts
        /// as affordable.
        /// </summary>
        bool GetCanBuy()
        {
            bool flag = true;
            if (rightNum == 0)
            {
                return false;
            }
            // Total cost of the selected quantity; for example, 2 units at 100 each is 200.
            long price = curOperationNum * info.buyPrice;
            txt_shoumaijiage_h34.text = price.ToString();
            Tableload.StrucCTblItem item = tablemgr.Instance.g_oTblItem.Get(info.buyType);
            var atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
            SetSprite(img_7_size40, atlasName, item.m_strIcon);
            switch (info.buyType)
            {
                case 6:
                    {
                        long haveNum = GameModel.ModelLayer.Instance.bagModelData.getItemCount((long)info.buyType);
                        if (price <= haveNum)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    break;
                case 7:
                    {
                        long haveNum = GameModel.ModelLayer.Instance.bagModelData.getItemCount((long)info.buyType);
                        if (price <= haveNum)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Recomputes everything shown for curOperationNum, so it should be called after every
        /// change to that value.
        /// </summary>
        public void RefreshNum()
        {
            txt_UsageQuantity_h30.text = curOperationNum.ToString();
            if (GetCanBuy())
            {
                con_goumaijiage.gameObject.SetActive(true);
                txt_jiage_buzu_h34.gameObject.SetActive(false);
                // Confirm is grayed with true when the purchase isn't allowed, and SetGray is
                // called without an argument otherwise.
                btn_queren.SetGray();
            }
            else
            {
                con_goumaijiage.gameObject.SetActive(false);
                txt_jiage_buzu_h34.gameObject.SetActive(true);
                btn_queren.SetGray(true);
            }

            // Plus grays out at the upper bound and minus at the lower bound; when leftNum equals
            // rightNum, both do.
            if (curOperationNum == rightNum)
            {
                btn_jia.SetGray(true);
            }
            else
            {
                btn_jia.SetGray(false);
            }

            if (curOperationNum == leftNum)
            {
                btn_jian.SetGray(true);
            }
            else
            {
                btn_jian.SetGray(false);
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
            Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            base.On_ClickBtn_jia(btnGo);
            // The limit is the slider's maxValue, which Show set to rightNum; the slider is moved
            // so it stays in step with the quantity.
            if (curOperationNum < slider_shuliang_Slider.GetComponent<Slider>().maxValue)
            {
                curOperationNum++;
                slider_shuliang_Slider.value = curOperationNum;
                RefreshNum();
            }
        }

        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            base.On_ClickBtn_jian(btnGo);
            // The limit is the slider's minValue, which Show set to leftNum; the slider is moved
            // so it stays in step with the quantity.
            if (curOperationNum > slider_shuliang_Slider.GetComponent<Slider>().minValue)
            {
                curOperationNum--;
                slider_shuliang_Slider.value = curOperationNum;
                RefreshNum();
            }
        }

        public override void On_ClickBtn_queren(GameObject btnGo)
        {
            base.On_ClickBtn_queren(btnGo);
            // Affordability is computed again at click time, and when it fails the shortage
            // message is shown instead of buying.
            if (GetCanBuy())
            {
                (m_ctrl as UGUI_goldStore_dialogCtrl).buyItem(info, curStoreId, curIndex, curOperationNum);
            }
            else
            {
                string tips = GetTips();
                // Shows the shortage text through the prompt window named UGUI_Prompt_TipsCtrl.
                global::Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_PROMPT_WINDOW, "UGUI_Prompt_TipsCtrl", tips);
            }
        }

        /// <summary>
        /// Broadcasts the same BAZAR_BULING message that cancel and close send, followed by
        /// RECONNECT_STATUS.
        /// </summary>
        public void OperationEnd()
        {
            global::Global.Messenger.Broadcast(DgMsgID.BAZAR_BULING, "UGUI_goldStore_dialogCtrl");
            global::Global.Messenger.Broadcast(DgMsgID.RECONNECT_STATUS);
        }

        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_quxiao(btnGo);
            global::Global.Messenger.Broadcast(DgMsgID.BAZAR_BULING, "UGUI_goldStore_dialogCtrl");
        }

        public override void On_slider_shuliang_Slider(float value)
        {
            base.On_slider_shuliang_Slider(value);
            if (value != float.NaN)
            {
                // The float slider value is truncated to a whole quantity, so 2.7 becomes 2.
                curOperationNum = (int)(value);
            }
            RefreshNum();
        }

        public override void On_ClickBtn_closedbtn(GameObject btnGo)
        {
            base.On_ClickBtn_closedbtn(btnGo);
            global::Global.Messenger.Broadcast(DgMsgID.BAZAR_BULING, "UGUI_goldStore_dialogCtrl");
        }
    }
}
