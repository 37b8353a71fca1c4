/*
 * Shows a reward dialog that reveals prize items one at a time and can then list extra items with
 * an exchange or payment price. Show unpacks an object[] argument, hides every prize slot by
 * scaling it to zero, and starts a chain. In that chain AddRewardItem first drains queued
 * card-piece ids, then binds one prize per call and passes showEndEvent as the callback that asks
 * for the next one. When no prizes remain, ShowEndTips marks the sequence finished and sizes the
 * scroll content. The close and confirm buttons do nothing until then. A flag set at the end of
 * Show makes the next Update rebuild the price text's layout.
 */
using System;
using System.Collections.Generic;
using JalreRia;
using GameData;
using GameModel;
using Global;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
 

    public class UE_Common_ItemDialogWithTipsPanel : UE_Common_ItemDialogWithTips
    {
        /// <summary>
        /// 提示文字重置
        /// 前置条件是界面打开时获取不到值
        /// </summary>
        private bool bUpdate = false;
        
        HeroModel heroModel
        {
            get { return ModelLayer.Instance.heroModel; }
        }
        /// <summary>
        /// Used only to map curInfo.directBuyId to a pay id for the top-up price text.
        /// </summary>
        DirectBuyModel directBuyModel
        {
            get { return ModelLayer.Instance.directBuyModel; }
        }

        /// <summary>
        /// Prizes to reveal, indexed in step with the scroll view's children; replaced on every
        /// Show.
        /// </summary>
        List<PrizeShowItem> curPrizes = new List<PrizeShowItem>();
        #region Panel成员
        private Action m_closeCallback;
        /// <summary>
        /// Position of the next prize AddRewardItem will bind; reset to 0 in Show and advanced once
        /// per bound item.
        /// </summary>
        private int    prizeIndex;
        /// <summary>
        /// False from Show until ShowEndTips runs; while false, the close and confirm buttons
        /// return without hiding the view.
        /// </summary>
        private bool   bAnimEnd;
        private MoreItemDialogInfo       curInfo;
        /// <summary>
        /// Wrapper objects reused by prize index across Show calls; a new one is appended only when
        /// the index exceeds the list, and each is re-bound to its slot with Create.
        /// </summary>
        private List<UE_PrizeShowItem>   list          = new List<UE_PrizeShowItem>();
        private List<ConvertItem>        convertItems  = new List<ConvertItem>();
        /// <summary>
        /// Card-piece item ids still to be consumed by AddRewardItem, kept unique by the Contains
        /// check in Show.
        /// </summary>
        private List<int>                cardIdList    = new List<int>();

        public override bool Create()
        {
            this.OnCreate();

            return base.Create();
        }
    
        public override void Update()
        {
            base.Update();
            if (bUpdate)
            {
                // Disabling and re-enabling the layout group on the price text's parent forces it
                // to lay out again with the text assigned during Show.
                this.txt_Text.transform.parent.GetComponent<HorizontalLayoutGroup>().enabled = false;
                this.txt_Text.transform.parent.GetComponent<HorizontalLayoutGroup>().enabled = true;
                bUpdate = false;
            }
        }
    
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Expected layout is [0] prize list, [1] convert items, [2] image name, [3]
            // MoreItemDialogInfo and an optional [4] close callback. Any other argument leaves the
            // dialog unchanged apart from base.Show.
            object[] val = arg as object[];
            if (val != null)
            {
                bAnimEnd = false;
                curPrizes    = val[0] as List<PrizeShowItem>;
                convertItems = val[1] as List<ConvertItem>;
                if (convertItems!=null)
                {
                    foreach (var conItem in convertItems)
                    {
                        var item = tablemgr.Instance.g_oTblItem.Get(conItem.item_id);
                        // Only card-piece items are queued, and a repeated id within or across
                        // convert lists is added once.
                        if (item.m_nType==(int)ITEM_TYPE.CARD_PIECE&&!cardIdList.Contains(conItem.item_id))
                        {
                            cardIdList.Add(conItem.item_id);
                        }
                    }
                }
                // A hard cast, so slot 2 must hold a string or null; any other type throws here.
                string imageName = (string)val[2];
                curInfo      = val[3] as MoreItemDialogInfo;
                // With exactly four entries the callback is cleared, so a callback from an earlier
                // Show is not reused.
                if (val.Length > 4)
                {
                    m_closeCallback = val[4] as Action;
                }
                else
                {
                    m_closeCallback = null;
                }
                
                if (curPrizes != null && curPrizes.Count > 0)
                {
                    
                    
                    this.SetLanguageSprite(this.img_jiangli_txt, "nobattle", imageName);
                    cont_ScrollView.itemCount = this.curPrizes.Count;
                    var content         = cont_ScrollView.scrollRect.content;
                    // Relies on setting itemCount leaving at least that many children under
                    // content. Each item's frame starts at zero scale so it stays hidden until its
                    // turn in the reveal chain.
                    for (int i = 0; i < cont_ScrollView.itemCount; i++)
                    {
                        content.GetChild(i).Find("daojukuang_big").transform.localScale = Vector3.zero;
                    }
                    prizeIndex = 0;
                    AddRewardItem();
                }
                else
                {
                    ShowEndTips();
                    cont_ScrollView.itemCount = 0;
                }

                this.txt_tishi_h28.GetComponent<UGUITMPHDLabel>().text = "KEY_68";

                // Turning the effect object off and then on restarts whatever it plays on enable,
                // so it replays on every Show.
                eff_ui_jiangli01.gameObject.SetActive(false);
                eff_ui_jiangli01.gameObject.SetActive(true);

                if (curInfo != null)
                {
                    string title = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue(curInfo.title, ref title);
                    this.txt_tishi_h28_1.text = title;
                    // The extra items are not produced by the scroll view; pooled icons are
                    // parented directly under its content.
                    this.cont_ScrollView_1.itemCount = 0;
                    var content1         = this.cont_ScrollView_1.scrollRect.content;
                    int i                = 0;
                    foreach (KeyValuePair<int, int> curMoreItem in curInfo.curMoreItems)
                    {
                        UEItemIcon item = UEItemIcon.GetItemIconInPool(content1, new Vector3(0.8f, 0.8f, 0.8f));
                        item.SetItemSize(new Vector2(156f, 156f));
                        ItemData data = new ItemData();
                        data.m_nItemID = curMoreItem.Key;
                        // The running loop index serves as guid, giving each icon in this list a
                        // distinct value.
                        data.guid      = i;
                        data.UpdateItemData();
                        data.count = curMoreItem.Value;
                        item.Show(data);
                        i++;
                    }
                    
                    
                    //道具条数大于15，扩大setContent大小
                    if (curInfo.curMoreItems.Count>15)
                    {
                        // For more than 15 items, the content height is rows of three times (132 +
                        // spacing). For example, 16 items with spacing 8 give ceil(16/3) = 6 rows
                        // and 6 * 140 = 840. Otherwise the content simply matches the viewport
                        // size.
                        Vector2 size = this.cont_ScrollView_1.GetComponent<RectTransform>().GetUISize();
                        var horizontalLayoutGroup = this.cont_ScrollView_1.GetComponent<ScrollRect>().content
                                                        .GetComponent<HorizontalLayoutGroup>();
                        
                        size.y = (132+ horizontalLayoutGroup.spacing) * Mathf.CeilToInt((float)curInfo.curMoreItems.Count/3);
                        this.cont_ScrollView_1.GetComponent<ScrollRect>().content.SetUISize(size);
                    }
                    else
                    {
                        Vector2 size = this.cont_ScrollView_1.GetComponent<RectTransform>().GetUISize();
                        this.cont_ScrollView_1.GetComponent<ScrollRect>().content.SetUISize(size);
                    }
                    

                    // Only the exchange type (price paid in an item, shown as its icon and
                    // "x{price}") and type 1 (top-up, price text from the pay table) set the price
                    // display. Any other type leaves the icon and text as they were.
                    if (curInfo.buyType == (int)DirectBuyModel.BuyType.ExchangeBox)
                    {
                        //兑换类型
                        this.img_icon.gameObject.SetActive(true);
                        int                         priceId = curInfo.priceId;
                        Tableload.StrucCTblItem     itemCfgInfo = tablemgr.Instance.g_oTblItem.Get(priceId);
                        string                      atlasName = UEItemIcon.GetAtlasNameByType(itemCfgInfo.m_nType);
                        base.SetSprite(this.img_icon, atlasName, itemCfgInfo.m_strIcon);
                        this.txt_Text.text = string.Format("x{0}", curInfo.price);
                        
                    }
                    else if (curInfo.buyType == 1)
                    {
                        //充值类型
                        this.img_icon.gameObject.SetActive(false);
                        int      payId   = 0;
                        payId = directBuyModel.GetPayID(curInfo.directBuyId);
                        Tableload.StrucCTblVipPay      vipPayInfo = tablemgr.Instance.g_oTblVipPay.Get(payId);
                        this.txt_Text.text = string.Format(PromptData.GetPrompt("RMBDesc"), vipPayInfo.m_nPrice);
                    }
                    
                    bUpdate = true;
                    
                }
            }
        }

        /// <summary>
        /// Public entry that advances the reveal chain by one step.
        /// </summary>
        public void continueAddRewardItem()
        {
            this.AddRewardItem();
        }
        public void ShowEndTips()
        {
            // Marks the sequence finished, which lets the close and confirm buttons act, and
            // restores the panel root to full scale.
            bAnimEnd = true;
            this.m_uiTrans.transform.localScale = Vector3.one;
            // With more than seven items, the content width becomes itemCount * (190 + spacing).
            // For example, 8 items with spacing 10 give 8 * 200 = 1600. Otherwise it matches the
            // viewport.
            if (cont_ScrollView.itemCount > 7)
            {
                Vector2 size = this.cont_ScrollView.GetComponent<RectTransform>().GetUISize();
                //单个item的分辨率
                var horizontalLayoutGroup = this.cont_ScrollView.GetComponent<ScrollRect>().content
                                                .GetComponent<HorizontalLayoutGroup>();
                size.x = (190+ horizontalLayoutGroup.spacing) * Mathf.CeilToInt((float)this.cont_ScrollView.itemCount);
                this.cont_ScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                Vector2 size = this.cont_ScrollView.GetComponent<RectTransform>().GetUISize();
                this.cont_ScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
        }
        /// <summary>
        /// Each call does one step. It ends the sequence when there are no prizes, otherwise
        /// consumes one queued card id, otherwise binds the prize at prizeIndex, and ends the
        /// sequence once the index passes the last prize.
        /// </summary>
        public void AddRewardItem()
        {
            if (curPrizes.Count == 0)
            {
                ShowEndTips();
                return;
            }
            // Card ids are consumed before any prize. Each one goes through showEndEvent, which
            // calls back here at once, so the whole queue drains in one nested chain.
            if (cardIdList.Count > 0)
            {
                var cardId=cardIdList[0];
                cardIdList.RemoveAt(0);
                showEndEvent(cardId);
                return;
            }
            int index = prizeIndex;
            if (index < curPrizes.Count)
            {
                var rewardItem = this.cont_ScrollView.scrollRect
                                     .content.GetChild(index);
                UE_PrizeShowItem item;
                if (list.Count > index)
                {
                    item = list[index];
                }
                else
                {
                    item = new UE_PrizeShowItem();
                    list.Add(item);
                }

                item.Create(rewardItem.gameObject);
                // showEndEvent is handed to the item as its callback, so the next prize is bound
                // only when that item invokes it.
                item.InitView(curPrizes[index], this, this.showEndEvent);
                prizeIndex++;
            }
            else
            {
                ShowEndTips();
            }
        }

        /// <summary>
        /// The card id is ignored; the method only advances the chain.
        /// </summary>
        public void showEndEvent(int cardId)
        {
            AddRewardItem();
        }
    
    
        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_closed(GameObject btnGo)
        {
            base.On_ClickBtn_closed(btnGo);
            // Ignored until the reveal sequence has finished.
            if (!this.bAnimEnd)
            {
                return;
            }
            
            // The view is hidden by broadcasting its controller name, and the caller's callback
            // runs after the hide request.
            Global.Messenger.Broadcast(DgMsgID.HIDE_VIEW, "UE_Common_ItemDialogWithTipsCtrl");
            if (m_closeCallback != null)
            {
                m_closeCallback.Invoke();
            }
        }

        /// <summary>
        /// Unlike the close buttons, this does not wait for the reveal to finish and does not hide
        /// the view. It only forwards the purchase fields to curInfo's confirm handler.
        /// </summary>
        public override void On_ClickBtn_Pay(GameObject btnGo)
        {
            base.On_ClickBtn_Pay(btnGo);
            if (curInfo!=null)
            {
                curInfo.ComfirmEvent(curInfo.buyType, curInfo.directBuyId,curInfo.priceId,curInfo.price);
            }
        }

        /// <summary>
        /// Behaves the same as the close button: ignored until the reveal ends, then hides the view
        /// and runs the callback.
        /// </summary>
        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);
            if (!this.bAnimEnd)
            {
                return;
            }
            Global.Messenger.Broadcast(DgMsgID.HIDE_VIEW, "UE_Common_ItemDialogWithTipsCtrl");
            if (m_closeCallback != null)
            {
                m_closeCallback.Invoke();
            }
        }
        #endregion


    }
}
