/*
 * Round version of the item slot. It shows a head-style icon from m_strIcon, an "x"-prefixed count
 * and a round frame chosen by quality. It is built and pooled like the square icon, with
 * UEItemIconRoundCtrl cloning the prefab and ResetUnUseItem clearing state before reuse. Click
 * callbacks here receive the item ID rather than the ItemData. When no callback is set, a click
 * opens a buddy tip for BUDDYCARD items and the small item tip for every other type.
 */
using GameData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;


namespace JalreRia
{
    public class UEItemIconRound : UE_ugui_common_item_round
    {
        /// <summary>
        /// Shared by every instance. The first parameterless construction only sets it to true;
        /// each later one clones the prefab through the controller.
        /// </summary>
        static bool bInitUI = false;

        public GameData.ItemData data = null;

        public delegate void Delegate_OnClick(int itemId);
        public delegate void Delegate_OnLongClick(int itemId);
        public delegate void Delegate_OnSubClick(int itemId);
        public delegate void Delegate_OnLongSubClick(int itemId);
        public Delegate_OnClick OnClickAction;
        public Delegate_OnLongClick OnClickLongAction;
        public Delegate_OnSubClick OnSubClickAction;
        public Delegate_OnLongSubClick OnSubClickLongAction;

        public bool bClickToTip;

        public UEItemIconRound(GameObject obj)
        {
            SetObjUI(obj);
            Create();
            // cont_mask joins the frame, the backdrop, the head image and the icon on the same
            // click handler.
            img_bg_gradeframe.AddClickAction(On_Btn_OnClickIcon);
            img_bg_unown.AddClickAction(On_Btn_OnClickIcon);
            img_herohead.AddClickAction(On_Btn_OnClickIcon);
            img_itemicon.AddClickAction(On_Btn_OnClickIcon);
            img_itemicon.AddLongPressAction(On_Btn_OnLongClickIcon);
            cont_mask.AddClickAction(On_Btn_OnClickIcon);

            m_system = UISystem.m_sys;
            ResetUnUseItem();
        }

        public UEItemIconRound()
        {
            if (bInitUI)
            {
                // Yields null while the controller has no viewer, and then the instance gets no
                // UI.
                GameObject obj = UEItemIconRoundCtrl.Instance.GetObjUI();
                if (obj != null)
                {
                    SetObjUI(obj);
                    Create();
                    img_bg_gradeframe.AddClickAction(On_Btn_OnClickIcon);
                    img_bg_unown.AddClickAction(On_Btn_OnClickIcon);
                    img_herohead.AddClickAction(On_Btn_OnClickIcon);
                    img_itemicon.AddClickAction(On_Btn_OnClickIcon);
                    img_itemicon.AddLongPressAction(On_Btn_OnLongClickIcon);
                    cont_mask.AddClickAction(On_Btn_OnClickIcon);

                    m_system = UISystem.m_sys;
                }
            }
            else
            {
                bInitUI = true;
            }
        }

        public static UEItemIconRound GetItemIconInPool(Transform parent)
        {
            UEItemIconRound item = UIPoolManager.Instance().GetPoolItem<UEItemIconRound>(parent);
            item.ResetUnUseItem();
            return item;
        }

        /// <summary>
        /// Clears the bound data and all callbacks and turns tooltips back on. Unlike the square
        /// icon, it also hides the frame, which UpdateView shows again, and it leaves the anchors
        /// alone.
        /// </summary>
        public void ResetUnUseItem()
        {
            data = null;
            OnClickAction = null;
            OnSubClickAction = null;
            OnClickLongAction = null;
            OnSubClickLongAction = null;
            bClickToTip = true;
            img_select.Visible(false);
            img_bg_gradeframe.Visible(false);
            cont_itemnumber.Visible(false);
            txt_needandcurnum.Visible(false);
            if (btn_delete != null)
                btn_delete.Visible(false);
            txt_show.Visible(false);
            img_bg_unown.Visible(false);
            img_bg_playerpanel_select.Visible(false);
            img_fragments.Visible(false);
        }

        public void Show(GameData.ItemData _data, bool showCount = true)
        {
            data = _data;
            m_objUI.Visible(true);

            UpdateView(showCount);
        }

        void UpdateView(bool showCount = true)
        {
            if (data != null)
            {
                //物品图标
                if (!string.IsNullOrEmpty(data.m_strIcon))
                {
                    // The sprite is set from its name alone, with no atlas argument.
                    SetSprite(img_herohead.image, data.m_strIcon);
                }
                else
                    LSLog.LogError(string.Format("Error: UEItemIcon Icon is Null ! TempId :{0}", data.m_strIcon));
                //物品数量
                if (showCount)
                {
                    // The count is shown whenever showCount is true, including zero; for example,
                    // a count of 12 gives "x12".
                    txt_itemnumber.text = string.Format("x{0}", data.count.ToString());
                    cont_itemnumber.Visible(true);
                }
                else
                    cont_itemnumber.Visible(false);

                //品质框
                img_bg_gradeframe.Visible(true);
                SetSprite(img_bg_gradeframe.image, "uicommon_atlas", GetQualitySpriteName(data.m_nQuality));

                // Here the fragments overlay is shown for ROLE only.
                if (data.m_nType == (int)ItemDataType.ROLE)//角色的碎片方块
                {
                    img_fragments.Visible(true);
                }
            }
        }

        public void ShowNeedStr(string str)
        {
            txt_needandcurnum.text = str;
            txt_needandcurnum.Visible(true);
        }

        public void ShowNeedStrColor(int needCount, int bagCount)
        {
            if (needCount <= bagCount)
            {
                var needStr = needCount.ToString() + "/" + bagCount.ToString();
                txt_needandcurnum.text = needStr;
            }
            else
            {
                string bagStrNum = "<color=#FF0000>" + bagCount.ToString() + "</color>";

                var lackStr = needCount + "/" + bagStrNum;
                txt_needandcurnum.text = lackStr;
            }
            txt_needandcurnum.Visible(true);
        }

        public void ShowOnDisplay()
        {
            img_bg_unown.Visible(false);
            txt_show.Visible(true);
        }

        public void ShowNoObtain()
        {
            txt_show.Visible(false);
            img_bg_unown.Visible(true);
        }
        /// <summary>
        /// Hides both txt_show and img_bg_unown, a state that neither ShowOnDisplay nor
        /// ShowNoObtain produces.
        /// </summary>
        public void ObtainNoShow()
        {
            txt_show.Visible(false);
            img_bg_unown.Visible(false);
        }

        public void ShowSelect()
        {
            img_bg_playerpanel_select.Visible(true);
        }

        public void HideSelect()
        {
            img_bg_playerpanel_select.Visible(false);
        }

        //当前为选择状态
        public void SetHighlight(bool value)
        {
            // img_di_huang shows for true and img_di_lan for false, so exactly one of them is
            // visible.
            img_di_huang.Visible(value);
            img_di_lan.Visible(!value);
        }

        public void ShowDeleteBtn()
        {
            if (btn_delete != null)
                btn_delete.Visible(true);
        }

        /// <summary>
        /// When UsePool is set, the call returns without calling base.Destroy.
        /// </summary>
        public override void Destroy()
        {
            if (UsePool)
            {
                return;
            }
            base.Destroy();
        }

        public override void On_ClickBtn_delete(GameObject btnGo)
        {
            if (OnSubClickAction != null)
            {
                OnSubClickAction(data.m_nItemID);
            }
        }

        public void On_Btn_OnClickIcon(GameObject obj)
        {
            // Every click is logged before it is dispatched. A set callback receives
            // data.m_nItemID, so data must be bound.
            LSLog.LogErrorEmphasis("Click UE Item Icon Log");
            if (OnClickAction != null)
            {
                LSLog.LogErrorEmphasis("  OnClickAction  != null ");
                OnClickAction(data.m_nItemID);
            }
            else
            {
                LSLog.LogErrorEmphasis("  bClickToTip : "+ bClickToTip +"  data :"+ (data != null));

                ShowTips();
            }
        }

        public void ShowTips()
        {
            if (bClickToTip && data != null)
            {
                // A BUDDYCARD item opens the buddy tips panel, using nActiveBuddy as the template
                // ID, marked as the player's own and with the star level hidden. Every other type
                // gets the small item tip, as the square icon does.
                if (data.m_nType == (int)ItemDataType.BUDDYCARD)
                {
                    BuddyTipsParam param = new BuddyTipsParam();
                    param.templateID = data.nActiveBuddy;
                    param.isMine = true;
                    param.showType = BuddyTipsShowType.HeroInfo;
                    param.showHeroStarLv = false;
                    Global.Messenger.Broadcast<string, object>(DgMsgID.MsgID_UI_Show, "UIBuddyTipsCtrl", param);
                }
                else
                {
                    ItemParentPos pos;
                    pos.ItemTran = m_objUI.transform;
                    pos.ItemParent = m_objUI.transform.parent;
                    pos.ParentData = data;
                    Global.Messenger.Broadcast<string, object>(DgMsgID.MsgID_UI_Show, "UIItemSmallTipCtrl", pos);
                }
            }
        }

        public void On_Btn_OnLongClickIcon()
        {
            if (OnClickLongAction != null)
            {
                OnClickLongAction(data.m_nItemID);
            }
        }

        /// <summary>
        /// Caps the quality at 7; for example, 9 gives cmn_item_round_bg7 and 4 gives
        /// cmn_item_round_bg4.
        /// </summary>
        string GetQualitySpriteName(int quality)
        {
            int Max = quality;
            if (quality > 7)
                Max = 7;
                return string.Format("cmn_item_round_bg{0}", Max);
        }
    }
}
