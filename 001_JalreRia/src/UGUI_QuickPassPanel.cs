/*
 * Builds the quick-pass reward display. UGUI_quickPassItem shows one batch of prizes: it picks a
 * header, sizes the scroll content to the prize count, binds each prize to a reused
 * UGUI_quickPassRewardItem on the matching child transform, and then plays a scale tween that
 * calls back when it finishes. Each reward item sets its quality frame, icon, element badge,
 * fragment mark and count from the item table. It lights its highlight when its id matches the
 * selected template id. Clicking an item broadcasts SHOW_TIP with the item data, its transform and
 * that transform's parent.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
public class UGUI_quickPassRewardItem : UE_quickPassRewardItem_base 
{
    /// <summary>
    /// InitView stores these so that the click handler and SetSelected can use them later.
    /// </summary>
    int curItemId = 0;
    long itemCount = 1;
    public override void SetObjUI(GameObject objUI)
    {
        base.SetObjUI(objUI);
    }

    /// <summary>
    /// 获取五行属性
    /// </summary>
    /// <param name="ele"></param>
    /// <returns></returns>
    private string GetSpriteNameEle(FiveElements ele)
    {
        // The metal sprite is the default, so any value outside the five listed elements also gets
        // it.
        string spriteName = "FiveEle_jin_48x48";
        if (ele == FiveElements.MET)
        {
            spriteName = "FiveEle_jin_48x48";
        }
        else if (ele == FiveElements.WOOD)
        {
            spriteName = "FiveEle_mu_48x48";
        }
        else if (ele == FiveElements.WATER)
        {
            spriteName = "FiveEle_shui_48x48";
        }
        else if (ele == FiveElements.FIRE)
        {
            spriteName = "FiveEle_huo_48x48";
        }
        else if (ele == FiveElements.EARTH)
        {
            spriteName = "FiveEle_tu_48x48";
        }
        return spriteName;
    }

    /// <summary>
    /// 初始化奖励道具显示
    /// </summary>
    /// <param name="temId"></param>
    /// <param name="count"></param>
    public void InitView(int temId,long count,UGUIBase view)
    {
        curItemId = temId;
        itemCount = count;
        Tableload.StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(temId);
        // The frame sprite name comes from the quality, so quality 3 gives cmn_daojukuang3.
        string spriteName = string.Format("cmn_daojukuang{0}", itemData.m_nQuality);
        view.SetSprite(this.img_common_daojukuang7.GetComponent<Image>(), "uicommon_atlas", spriteName);

        string itemAtlas = UEItemIcon.GetAtlasNameByType(itemData.m_nType);
        // Hero tokens and token-exchange items get an element badge from the hero template that
        // m_nConvertID names.
        if (itemData.m_nType == (int)Tableload.EM_ITEM_TYPE.TYPE_HERO_TOKEN   ||
            itemData.m_nType == (int)Tableload.EM_ITEM_TYPE.TYPE_TOKEN_EXCHANGE)
        {
            view.SetSprite(this.img_itemIcon, itemAtlas, itemData.m_strIcon);
            this.img_huo.gameObject.SetActive(true);
            HeroTplData heroData = GameData.DataLayer.Instance.entityTempData.GetheroTempData(itemData.m_nConvertID);
            string spriteNameEle = GetSpriteNameEle((FiveElements)heroData.nFiveElements);
            view.SetSprite(img_huo, "uicommon_atlas", spriteNameEle);
        }
        else if (itemData.m_nType == (int)Tableload.EM_ITEM_TYPE.TYPE_EXCH_EQUIP)
        {
            this.img_huo.gameObject.SetActive(false);
            this.img_suipian.gameObject.SetActive(false);
            view.SetSprite(this.img_itemIcon, itemAtlas, itemData.m_strIcon);
        }
        else
        {
            this.img_huo.gameObject.SetActive(false);
            view.SetSprite(this.img_itemIcon, itemAtlas, itemData.m_strIcon);
        }
        // This check runs after the branch above, so for every type it decides img_suipian: it is
        // shown only for hero tokens.
        if (itemData.m_nType == (int)Tableload.EM_ITEM_TYPE.TYPE_HERO_TOKEN)
        {
            this.img_suipian.gameObject.SetActive(true);
        }
        else
        {
            this.img_suipian.gameObject.SetActive(false);
        }
        // The highlight always starts off, and SetSelected may turn it on afterwards.
        this.img_tedingdaoju_light.gameObject.SetActive(false);
        this.txt_shuliang_h30.text = string.Format("{0}", count);
    }

    /// <summary>
    /// 设置选中状态
    /// </summary>
    /// <param name="temId"></param>
    public void SetSelected(int temId)
    {
        // This skips the call when the UI object or the highlight image is not yet bound.
        if(m_objUI != null && img_tedingdaoju_light != null)
        {
            if (curItemId == temId)
            {
                this.img_tedingdaoju_light.gameObject.SetActive(true);
            }
            else
            {
                this.img_tedingdaoju_light.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 点击一块奖励区域
    /// </summary>
    /// <param name="btnGo"></param>
    public override void On_ClickBtn_btn(GameObject btnGo)
    {
        base.On_ClickBtn_btn(btnGo);    
        clickItemEvent(curItemId, itemCount);
    }

    /// <summary>
    /// 点击一个Item
    /// </summary>
    public void clickItemEvent(int itemId, long count)
    {
        var _itemdata = new ItemData();
        _itemdata.m_nItemID = itemId;
        _itemdata.count = count;
        _itemdata.UpdateItemData(false);

        ItemParentPos _itemparentpos;
        _itemparentpos.ItemTran = this.m_objUI.transform;
        _itemparentpos.ItemParent = this.m_objUI.transform.parent;
        _itemparentpos.ParentData = _itemdata;
        // The tip message carries the clicked transform, its parent and a freshly updated
        // ItemData.
        Global.Messenger.Broadcast(DgMsgID.SHOW_TIP, "UIItemSmallTipCtrl", (object)_itemparentpos);

    }
}

public class UGUI_quickPassItem : UE_quickPassItem_base
{
    /// <summary>
    /// Item views are reused by index across calls, so the list grows only to the largest prize
    /// count seen.
    /// </summary>
    List<UGUI_quickPassRewardItem> RewardItemList = new List<UGUI_quickPassRewardItem>();
    public override void SetObjUI(GameObject objUI)
    {
        base.SetObjUI(objUI);
    }

    public void InitView(List<protocol.PrizeShowItem> prizeList,int rewardIndex,int temId,UGUIBase view,System.Action showEndEvent)
    {
        // A rewardIndex of -1 shows cont_leijihuode. Any other value shows cont_tansuocishu with a
        // 1-based number, so index 0 prints 1.
        if(rewardIndex == -1)
        {
            cont_leijihuode.gameObject.SetActive(true);
            cont_tansuocishu.gameObject.SetActive(false);
        }
        else
        {
            cont_leijihuode.gameObject.SetActive(false);
            cont_tansuocishu.gameObject.SetActive(true);
            txt_cishu_h28.text = string.Format(PromptData.GetPrompt("CopyCountDown_Batch"), rewardIndex+1);
        }
        
        cont_jiangliScrollView.itemCount = prizeList.Count;

        //动态调整ScrollRect的宽度(多于4个奖励)
        if (cont_jiangliScrollView.itemCount > 4)
        {
            var sr = cont_jiangliScrollView.GetComponent<ScrollRect>();
            Vector2 size = UEGUI.UnityExtensions.GetUISize(sr.GetComponent<RectTransform>());
            var layoutGroup = sr.content.GetComponent<HorizontalLayoutGroup>();
            //117 是预设宽度
            size.x = (117 + layoutGroup.spacing) * Mathf.CeilToInt(cont_jiangliScrollView.itemCount);
            UEGUI.UnityExtensions.SetUISize(sr.content, size);
        }
        else
        {
            // With 4 or fewer prizes, the content takes the ScrollRect's own size.
            var sr = cont_jiangliScrollView.GetComponent<ScrollRect>();
            Vector2 size = UEGUI.UnityExtensions.GetUISize(sr.GetComponent<RectTransform>());
            UEGUI.UnityExtensions.SetUISize(sr.content, size);
        }


        Transform parent = cont_jiangliScrollView.scrollRect.content;
        int index = 0;
        foreach (var prizrItem in prizeList)
        {
            // The content must already have at least prizeList.Count children, since one child is
            // taken per prize.
            Transform itemTran = parent.GetChild(index);
            UGUI_quickPassRewardItem _itemview;
            if (RewardItemList.Count > index)
            {
                _itemview = RewardItemList[index];
            }
            else
            {
                _itemview = new UGUI_quickPassRewardItem();
                RewardItemList.Add(_itemview);
            }
            // Create runs again even on a reused view, rebinding it to this child.
            _itemview.Create(itemTran.gameObject);
            _itemview.InitView(prizrItem.item_id, prizrItem.count, view);
            _itemview.SetSelected(temId);
            index++;
        }



        // The node is collapsed to zero scale before the tween plays.
        cont_node.transform.localScale = Vector3.zero;

        // Clearing first stops callbacks from earlier InitView calls from piling up, so each run
        // invokes only the newest showEndEvent.
        cont_node.GetComponent<UEGUI.UETweenScale>().onFinished.Clear();
        cont_node.GetComponent<UEGUI.UETweenScale>().AddOnFinished(delegate ()
        {
            showEndEvent();
        });
        cont_node.GetComponent<UEGUI.UETweenScale>().ResetPlay();
    }
}
}
