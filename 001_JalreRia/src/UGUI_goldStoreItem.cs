/*
 * Fills one gold-store product cell from a Store_Item and its item-table rows: quality frame,
 * icon, fragment badge, amount, price, currency icon, name, discount tag, remaining purchase limit
 * and the locked or sold-out overlays. InitView must run first, because it stores the item, index
 * and callback that the cell click later hands back to the owner. SetSelected acts only when its
 * arguments match that stored cell, then broadcasts a CALLBACK_VIEW message that opens the
 * purchase dialog. The sold-out and locked buttons broadcast tip prompts instead of buying.
 */
using DG.Tweening;
using Global;
using System;
using UnityEngine.UI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_goldStoreItem : UE_goldStoreBaseItem
    {
        /// <summary>
        /// Set by InitView. The cell click hands curIndex and curItem to curCallback, and
        /// SetSelected compares its arguments against curIndex and curItem.
        /// </summary>
        private Store_Item curItem;
        private Action<int , Store_Item> curCallback;
        private int curIndex;
        private int curStoreId;
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// bLock wins over the sold-out state. When it is true, the mask, the unlock button and
        /// lockText show, and btn_shouqin is hidden whatever count remains.
        /// </summary>
        public void InitView(Store_Item item , UGUIBase view , int storeId , int index, bool bLock, string lockText, Action<int, Store_Item> callback)
        {
            curItem = item;
            curIndex = index;
            curStoreId = storeId;
            curCallback = callback;
            //table 中读取道具信息
            Tableload.StrucCTblItem tableItem = tablemgr.Instance.g_oTblItem.Get(item.item_id);            
                        
            //品质边框
            string sAssetPath = string.Format("DJK_yuan_xiao{0}" , tableItem.m_nQuality);
            // This one atlas name, chosen from the item type, serves whichever icon image is made
            // active below.
            string sAtlasName = UEItemIcon.GetAtlasNameByType(tableItem.m_nType);
            view.SetSprite(img_DJK_yuan_xiao3, "ugui_goldstore_atlas", sAssetPath);

            //大图标
            if (tableItem.m_nType == (int)ENPropType.DYNAMIC || tableItem.m_nType == (int)ENPropType.UNIT)
            {
                // DYNAMIC and UNIT types draw on the img_wj_sunwukong image, and every other type
                // draws on img_126. Exactly one of the two is active after this block.
                img_126_size90.gameObject.SetActive(false);
                img_wj_sunwukong_size90.gameObject.SetActive(true);
                view.SetSprite(img_wj_sunwukong_size90, sAtlasName, tableItem.m_strIcon);
            }
            else
            {
                img_126_size90.gameObject.SetActive(true);
                img_wj_sunwukong_size90.gameObject.SetActive(false);
                view.SetSprite(img_126_size90, sAtlasName, tableItem.m_strIcon);
            }

            //碎片小图标
            if(tableItem.m_nType == (int)ENPropType.UNIT)
            {
                // The fragment badge shows only for the UNIT type.
                img_suipian_size80.gameObject.SetActive(true);                
            }
            else
            {
                img_suipian_size80.gameObject.SetActive(false);
            }

            //数量
            this.txt_shuliang_h24.text = string.Format("{0}", item.item_count);

            //购买价格
            this.txt_jiage_h34.text = string.Format("{0}", item.buyPrice);

            // The price turns red when the bag holds fewer of the buyType item than buyPrice. For
            // example, holding 80 against a price of 100 gives red, while holding exactly 100
            // gives white.
            if(bagModelData.getItemCount(item.buyType) < item.buyPrice)
            {
                this.txt_jiage_h34.GetComponent<TMPro.TextMeshProUGUI>().color = UnityEngine.Color.red;
            }
            else
            {
                this.txt_jiage_h34.GetComponent<TMPro.TextMeshProUGUI>().color = UnityEngine.Color.white;
            }
            //货币图片            
            Tableload.StrucCTblItem moneyItem = tablemgr.Instance.g_oTblItem.Get(item.buyType);
            // The currency icon comes from the item-table row for buyType, looked up the same way
            // as the product's own row.
            string sMoneyAtlasName = UEItemIcon.GetAtlasNameByType(moneyItem.m_nType);                        
            view.SetSprite(img_7_size40, sMoneyAtlasName, moneyItem.m_strIcon);

            //道具名字
            this.txt_daojuming_h30.GetComponent<UGUITMPHDLabel>().text = tableItem.m_strName;

            //打折
            if(item.discount != 0)
            {
                // A discount of 0 hides the tag. Otherwise the tag shows 100 minus the discount,
                // so a discount of 80 displays "-20%".
                txt_biaoqian_xuanzhuan10.gameObject.SetActive(true);
                this.txt_dazhe_h34.text = string.Format("-{0}%" , 100 - item.discount);
            }
            else
            {
                txt_biaoqian_xuanzhuan10.gameObject.SetActive(false);
            }
            //限购次数
            this.txt_shuliang_h24_1.text = string.Format("{0}/{1}" , (item.count_max - item.count_cur),item.count_max);

            //是否超级限购
            if (bLock == true)
            {
                //超级限购
                img_daojuzhezhao.gameObject.SetActive(true);
                btn_weijiesuo_di_img.gameObject.SetActive(true);
                txt_shuoming_h22.gameObject.SetActive(true);
                this.txt_shuoming_h22.text = lockText;
                // The tag mask is shown only when the discount tag itself is visible, so that it
                // covers the tag together with the greyed cell.
                if (item.discount != 0)
                {
                    img_biaoqianzhezhao.gameObject.SetActive(true);
                }
                else
                {
                    img_biaoqianzhezhao.gameObject.SetActive(false);
                }
                btn_shouqin.gameObject.SetActive(false);
            }
            else            
            {
                btn_weijiesuo_di_img.gameObject.SetActive(false);
                txt_shuoming_h22.gameObject.SetActive(false);

                // The cell counts as sold out only when the remaining count is exactly zero.
                if (item.count_max - item.count_cur == 0)
                {
                    //道具已售罄
                    img_daojuzhezhao.gameObject.SetActive(true);
                    btn_shouqin.gameObject.SetActive(true);
                    // The localized "sold out" art is loaded onto the button image each time the
                    // cell enters this state.
                    view.SetLanguageSprite(btn_shouqin.GetComponent<Image>(), "nobattle" , "text_soldOut");
                    if (item.discount != 0)
                    {
                        img_biaoqianzhezhao.gameObject.SetActive(true);
                    }
                    else
                    {
                        img_biaoqianzhezhao.gameObject.SetActive(false);
                    }
                }
                else
                {
                    // The available state clears every overlay. The unlock button and the lock
                    // text were already hidden above.
                    btn_shouqin.gameObject.SetActive(false);
                    img_daojuzhezhao.gameObject.SetActive(false);
                    img_biaoqianzhezhao.gameObject.SetActive(false);
                }                
            }         
        }

        /// <summary>
        /// Cells that receive this call ignore it unless the index, item_index and item_id all
        /// match their stored values. The storeId passed in, not curStoreId, is the one forwarded.
        /// </summary>
        public void SetSelected(int index , Store_Item item , int storeId)
        {
            if (curIndex != index || item.item_index != curItem.item_index || item.item_id != curItem.item_id)
            {
                return;
            }


            // The dialog controller receives item, index and storeId packed into an object array
            // in that order.
            LSLog.Log(LSLogTag.UGUIUI, string.Format("商品id为：{0}", item.item_id));

            //展示消费界面
            Global.Messenger.Broadcast<string, object>(DgMsgID.CALLBACK_VIEW, "UGUI_goldStore_dialogCtrl", new object[] { item, index, storeId });
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
        }
        /// <summary>
        /// Reports the stored index and item to the InitView callback. Nothing happens before
        /// InitView has set the item, or when the callback is null.
        /// </summary>
        public override void On_ClickBtn_shangpin_di(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_shangpin_di(btnGo);
            if(curItem != null)
            {
                if (curCallback != null)
                {
                    curCallback(curIndex, curItem);
                }
            }
        }

        public override void On_ClickBtn_shouqin(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_shouqin(btnGo);
            // Shows the prompt under the "StoneHasSoldOut" key through the tips controller.
            Global.Messenger.Broadcast<string,object>(DgMsgID.CALLBACK_VIEW,"UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("StoneHasSoldOut"));
        }
        
        public override void On_ClickBtn_weijiesuo_di_img(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_weijiesuo_di_img(btnGo);
            string strMsg = "";
            // The localized text for the unlock key is written into strMsg by ref, then shown as a
            // tip.
            DataLayer.Instance.languageData.GetLanguageTextValue("key_store_item_unlock",ref strMsg);
            Global.Messenger.Broadcast<string, object>(DgMsgID.CALLBACK_VIEW, "UGUI_Prompt_TipsCtrl", strMsg);
        }

        private BagData bagModelData
        {
            // Read from the ModelLayer singleton on every access, so the price check sees the
            // current bag.
            get { return ModelLayer.Instance.bagModelData; }
        }
    }
}
