/*
 * Drives one square item slot in the UI. It binds an ItemData to a prefab instance, picks the
 * icon's atlas and quality frame, and turns a set of overlay badges on or off. Instances come
 * either from a given GameObject or, through the parameterless constructor, from a clone made by
 * UEItemIconCtrl. They are normally taken from UIPoolManager through GetItemIconInPool, which
 * calls ResetUnUseItem so that nothing from an earlier use remains; callers then call Show and any
 * badge setters. Clicks on the frame, the unowned backdrop or the icon go to OnClickAction when it
 * is set and otherwise to a small tooltip broadcast; long presses on the icon go only to
 * OnClickLongAction.
 */
using GameData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;


namespace JalreRia
{
    public class UEItemIcon : UE_ugui_common_item
    {
        /// <summary>
        /// Shared by every instance. The first parameterless construction only sets it to true and
        /// builds no UI; each later parameterless construction clones the prefab.
        /// </summary>
        static bool bInitUI = false;

        /// <summary>
        /// The item bound by Show. It is null after ResetUnUseItem, and while it is null ShowTips
        /// does nothing.
        /// </summary>
        public GameData.ItemData data = null;

        public delegate void Delegate_OnClick(GameData.ItemData data);
        public delegate void Delegate_OnLongClick(GameData.ItemData data);
        public delegate void Delegate_OnSubClick(int itemId);
        public delegate void Delegate_OnLongSubClick(int itemId);
        /// <summary>
        /// When OnClickAction is null, a click falls back to ShowTips. OnSubClickAction receives
        /// the bound item's ID from the delete button.
        /// </summary>
        public Delegate_OnClick OnClickAction;
        public Delegate_OnLongClick OnClickLongAction;
        public Delegate_OnSubClick OnSubClickAction;
        public Delegate_OnLongSubClick OnSubClickLongAction;

        /// <summary>
        /// Gates ShowTips; ResetUnUseItem sets it back to true on every reuse.
        /// </summary>
        public bool bClickToTip;

        /// <summary>
        /// These flags are returned by GetSelected, GetSelectedByGou and GetSelectedByBlack. Each
        /// one only records the last value passed to its own setter.
        /// </summary>
        private bool bSelectedWithFrame = false;
        private bool bSelectedWithGou = false;

        private bool bSelectedWithBlack = false;

        //以下构造函数，属于预加载的。                        UEItemIcon
        public UEItemIcon(GameObject obj)
        {
            // The object is attached and Create is called before any image field is used below for
            // click or long-press hooks.
            SetObjUI(obj);
            Create();
            // Three parts of the slot share one click handler, so a tap on the frame, the unowned
            // backdrop or the icon acts the same way. Only the icon takes long presses.
            img_bg_gradeframe.AddClickAction(On_Btn_OnClickIcon);
            img_bg_unown.AddClickAction(On_Btn_OnClickIcon);
            img_itemicon.AddClickAction(On_Btn_OnClickIcon);
            
            img_itemicon.AddLongPressAction(On_Btn_OnLongClickIcon);

            m_system = UISystem.m_sys;
            // Unlike the parameterless path, this constructor resets at once, so the slot starts
            // with no data, no callbacks and hidden badges until Show.
            ResetUnUseItem();
        }

        public UEItemIcon()            //以下构造函数，属于动态加载加载体的。
        {
            if (bInitUI)
            {
                // Each later call clones a new prefab instance through the controller singleton.
                // If the controller has no viewer yet, obj is null and this instance gets no UI.
                GameObject obj = UEItemIconCtrl.Instance.GetObjUI();
                if (obj != null)
                {
                    SetObjUI(obj);
                    Create();

                    img_bg_gradeframe.AddClickAction(On_Btn_OnClickIcon);
                    img_bg_unown.AddClickAction(On_Btn_OnClickIcon);
                    img_itemicon.AddClickAction(On_Btn_OnClickIcon);
               
                    img_itemicon.AddLongPressAction(On_Btn_OnLongClickIcon);


                    m_system = UISystem.m_sys;
                }
            }
            else
            {
                bInitUI = true;
            }
        }

        /// <summary>
        /// Does nothing until a container exists.
        /// </summary>
        public void SetIconGray(bool isGray)
        {
            if (container == null)
                return;
            container.SetGray(isGray);
        }

        /// <summary>
        /// A pooled item still holds its old data, callbacks and badges, so it is reset before
        /// being handed out.
        /// </summary>
        public static UEItemIcon GetItemIconInPool(Transform parent)
        {
            UEItemIcon item = UIPoolManager.Instance().GetPoolItem<UEItemIcon>(parent);
            item.ResetUnUseItem();
            return item;
        }

        public static UEItemIcon GetItemIconInPool(Transform parent, Vector3 scale)
        {
            UEItemIcon item = UIPoolManager.Instance().GetPoolItem<UEItemIcon>(parent, scale, Vector3.zero);
            item.ResetUnUseItem();
            return item;
        }

        /// <summary>
        /// Sets sizeDelta. Because ResetUnUseItem puts both anchors at the same point, sizeDelta
        /// here equals the slot's real width and height.
        /// </summary>
        public void SetItemSize(Vector2 size)
        {
            m_objUI.transform.GetComponent<RectTransform>().sizeDelta = size;
        }

        public void ResetUnUseItem()
        {
            // Pins both anchors to the centre, so a pooled slot that was laid out with stretched
            // anchors goes back to fixed-size placement.
            var rectTransform = m_objUI.transform.GetComponent<RectTransform>();
            rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
            rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
            // Clears the bound data and all four callbacks and turns tooltips back on, so a reused
            // slot never calls a handler set by an earlier owner.
            data = null;
            OnClickAction = null;
            OnSubClickAction = null;
            OnClickLongAction = null;
            OnSubClickLongAction = null;
            bClickToTip = true;
            txt_itemnumber.Visible(false);
            txt_needandcurnum.Visible(false);
            // btn_delete is the only part checked for null before it is hidden.
            if (btn_delete != null)
                btn_delete.Visible(false);
            txt_show.Visible(false);
            img_bg_unown.Visible(false);
            img_select.Visible(false);
            img_gou.Visible(false);
            img_frist.Visible(false);
            img_fragments.Visible(false);
            img_lock.Visible(false);
            img_lock_bp.Visible(false);
            con_unActive.Visible(false);
            img_cmn_icon_huo.Visible(false);
            con_baozhuLV.Visible(false);
            con_xingji.Visible(false);
            con_bide.Visible(false);
            con_gailv.Visible(false);
            con_xin.Visible(false);
            con_shuangbei.Visible(false);
            img_yiyongyou.Visible(false);
            img_cmn_xuanzhong.Visible(false);
            // Removes the grey tint, then clears the frame and gou selection flags.
            SetIconGray(false);
            bSelectedWithFrame = false;
            bSelectedWithGou = false;
            con_childNode.Visible(false);
            con_hongdian.Visible(false);
        }

        /// <summary>
        /// Makes the root visible before UpdateView fills in the icon, count and frame. A null
        /// _data shows the object with nothing refreshed.
        /// </summary>
        public void Show(GameData.ItemData _data, bool showCount = true)
        {
            data = _data;
            m_objUI.Visible(true);

            UpdateView(showCount);
        }

      

        /// <summary>
        /// Maps an item type to its sprite atlas. BATTLEPASSROLE and any type not listed use
        /// item_atlas. ROLE, AVATAR and BUDDYCARD share one atlas, EQUIP and RUNERULE share
        /// another, and BLESSING and ARENA_JJ share a third.
        /// </summary>
        public static string GetAtlasNameByType(int itemType)
        {
            string altlasName = "item_atlas";
            switch (itemType)
            {
                case (int)ItemDataType.EQUIP:
                    {
                        altlasName = "equip_atlas";
                        break;
                    }

                case (int)ItemDataType.GEMSTONE:
                    {
                        altlasName = "stone_atlas";
                        break;
                    }
                case (int)ItemDataType.ROLE:
                    {
                        altlasName = "characteravatar_atlas";
                        break;
                    }
                case (int)ItemDataType.AVATAR:
                    {
                        altlasName = "characteravatar_atlas";
                        break;
                    }
                case (int)ItemDataType.BUDDYCARD:
                    {
                        altlasName = "characteravatar_atlas";
                        break;
                    }
                case (int)ItemDataType.RUNERULE:
                    {
                        altlasName = "equip_atlas";
                        break;
                    }
                case (int)ItemDataType.BATTLEPASSROLE:
                    {
                        altlasName = "item_atlas";
                        break;
                    }
                case (int)ItemDataType.SPELLCARD:
                    {
                        altlasName = "icon_spell_atlas";
                        break;
                    }
                case (int)ItemDataType.BLESSING:
                case (int)ItemDataType.ARENA_JJ:
                    {
                        altlasName = "icon_demonspirit_atlas";
                        break;
                    }
                case (int)ItemDataType.HEADFRAME:
                    {
                        altlasName = "icon_headframe_atlas";
                        break;
                    }
            }
            return altlasName;
        }


        /// <summary>
        /// Shortens large counts with localized unit prompts, using integer division that drops the
        /// remainder. For example, 9999 gives "9999", 123456 formats the TenThousand prompt with
        /// 12, and 250000000 formats HundredMillion with 2. Negative values take the first branch.
        /// </summary>
        public static string NumberParseToString(long number)
        {
            if (number < 10000)
            {
                return number.ToString();
            }
            else if (number < 100000000)
            {
                return string.Format(PromptData.GetPrompt("TenThousand"), number / 10000);
            }
            else
            {
                return string.Format(PromptData.GetPrompt("HundredMillion"), number / 100000000);
            }
        }


        /// <summary>
        /// Builds the view from data. When data is null, every widget keeps its current state.
        /// </summary>
        void UpdateView(bool showCount = true)
        {
            if (data != null)
            {
                //物品图标
                if (!string.IsNullOrEmpty(data.m_strIcon))
                {
                    // The atlas follows the item type and the sprite name comes from m_strIcon. An
                    // empty name only logs an error with the item ID and leaves the previous
                    // sprite in place.
                    var atlasName = GetAtlasNameByType(data.m_nType);
                    SetSprite(img_itemicon.image, atlasName, data.m_strIcon);
                }
                else
                    LSLog.LogError(string.Format("Error: UEItemIcon Icon is Null ! ItemID :{0}", data.m_nItemID));

                //物品数量
                if (showCount)
                {
                    // When showCount is true, a count of zero or less neither sets nor shows the
                    // label. It keeps whatever visibility it had, which is hidden after
                    // ResetUnUseItem.
                    if (data.count > 0)
                    {
                        txt_itemnumber.text = NumberParseToString(data.count);
                        txt_itemnumber.Visible(true);
                    }
                }
                else
                    txt_itemnumber.Visible(false);

                //品质框
                img_bg_gradeframe.Visible(true);
                // The frame sprite name comes from the quality; for example, quality 3 gives
                // cmn_daojukuang3.
                SetSprite(img_bg_gradeframe.image, "uicommon_atlas", GetQualitySpriteName(data.m_nQuality));

                if (data.m_nType == (int)ItemDataType.ROLE
                    || data.m_nType == (int)ItemDataType.BLESSING)//角色的碎片方块
                {
                    // Shows the fragments overlay for ROLE and BLESSING. Nothing here hides it, so
                    // clearing it depends on ResetUnUseItem.
                    img_fragments.Visible(true);
                }
            }
        }

        /// <summary>
        /// Shows the img_frist badge with text from the language table. getText starts empty and is
        /// filled by reference.
        /// </summary>
        public void SetItemShowFrist(bool show)
        {
            if(show)
            {
                img_frist.Visible(true);
                string getText = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_ultracard_reward_first", ref getText);
                img_fristText.text = getText;
            }
            else
            {
                img_frist.Visible(false);
            }
        }


        public UEGUI.UEContainer GetChildNode()
        {
            return con_childNode;
        }

        /// <summary>
        /// This method and SetItemBlack both drive img_select. Passing true here also shows
        /// img_gou; passing false hides img_select only and leaves img_gou as it was. Whichever of
        /// the two is called last decides what is shown.
        /// </summary>
        public void SetItemSelected(bool bGet )
        {
            bSelectedWithGou = bGet;
            if (bGet) {
                img_select.Visible(true);
                img_gou.Visible(true);
            } else {

                img_select.Visible(false);
            }
        }
        /// <summary>
        /// Shares img_select with SetItemSelected but hides img_gou, so the overlay shows without
        /// it.
        /// </summary>
        public void SetItemBlack(bool bGet)
        {
            bSelectedWithBlack = bGet;
            if (bGet)
            {
                img_select.Visible(true);
                img_gou.Visible(false);
            }
            else
            {
                img_select.Visible(false);
            }
        }

        /// <summary>
        /// Hides both lock images first, so at most one shows: img_lock_bp when bBattlepass is set,
        /// img_lock otherwise.
        /// </summary>
        public void SetItemLock(bool bLock, bool bBattlepass = false)
        {
            img_lock.Visible(false);
            img_lock_bp.Visible(false);
            if (bBattlepass)
            {
                if (bLock)
                {
                    img_lock_bp.Visible(true);
                }
                else
                {

                    img_lock_bp.Visible(false);
                }
            }
            else {
                if (bLock)
                {
                    img_lock.Visible(true);
                }
                else
                {

                    img_lock.Visible(false);
                }
            }
        }

        // true: 激活  false：没有激活
        public void SetItemActive(bool bActive)
        {
            if (bActive)
            {
                con_unActive.Visible(false);
            }
            else {
                con_unActive.Visible(true);
            }
        }

        /// <summary>
        /// Returns the flag from SetSelectedWithFrame, not the one from SetItemSelected.
        /// </summary>
        public bool GetSelected()
        {
            return bSelectedWithFrame;
        }

        public bool GetSelectedByGou()
        {
            return bSelectedWithGou;
        }

        public bool GetSelectedByBlack()
        {
            return bSelectedWithBlack;
        }

        /// <summary>
        /// After this call the flag and the visibility of img_cmn_xuanzhong always match.
        /// </summary>
        public void SetSelectedWithFrame(bool bShow = true)
        {
            bSelectedWithFrame = bShow;
            if (bShow)
            {
                img_cmn_xuanzhong.Visible(true);
            }
            else
            {
                img_cmn_xuanzhong.Visible(false);

            }
        }

        public void SetSignShow_double(bool bShow)
        {
            if (bShow)
            {
                con_shuangbei.Visible(true);

                // Replaces the sprite of the first UEImage under the container with a
                // language-specific one, so the badge text follows the game language.
                SetLanguageSprite(con_shuangbei.GetComponentInChildren<UEGUI.UEImage>(), "nobattle", "text_doubleSign");
            }
            else
            {
                con_shuangbei.Visible(false);

            }
        }

        public void SetSignShow_new(bool bShow)
        {
            if (bShow)
            {
                con_xin.Visible(true);

                // Follows the same pattern as the double badge, with its own language sprite key.
                SetLanguageSprite(con_xin.GetComponentInChildren<UEGUI.UEImage>(), "nobattle", "text_newCopy");
            }
            else
            {
                con_xin.Visible(false);

            }
        }

        public void SetSignShow_rateGet(bool bShow)
        {
            if (bShow)
            {
                con_gailv.Visible(true);
            }
            else
            {
                con_gailv.Visible(false);
            }
        }

        public void SetSignShow_willGet(bool bShow)
        {
            if (bShow)
            {
                con_bide.Visible(true);
            }
            else
            {
                con_bide.Visible(false);
            }
        }

        /// <summary>
        /// level is only written when the badge is shown; hiding it leaves the last text in place.
        /// </summary>
        public void SetStarLevelShow(bool bShow, int level = 0)
        {
            if (bShow)
            {
                con_xingji.Visible(true);
                txt_xingji_h30_t1.text = level.ToString();
            }
            else
            {
                con_xingji.Visible(false);

            }
        }

        public void SetLVShow(bool bShow, int level = 0)
        {
            if (bShow)
            {
                con_baozhuLV.Visible(true);
                txt_baozhuLV_h38_t1.text = level.ToString();
            }
            else
            {
                con_baozhuLV.Visible(false);

            }
        }

        /// <summary>
        /// The default key is the one SetItemShowFrist uses; callers pass another key for different
        /// wording.
        /// </summary>
        public void SetSignShow_readyGet(bool bShow, string textKey = "key_ultracard_reward_first")
        {
            if (bShow)
            {
                img_yiyongyou.Visible(true);
                string getText = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(textKey, ref getText);
                img_yiyongyou_text.text=getText;
            }
            else
            {
                img_yiyongyou.Visible(false);
            }
        }

       /// <summary>
       /// Fire is the element used when only bShow is passed.
       /// </summary>
       public void SetFiveElementShow(bool bShow, GameData.FiveElements fiveElements = GameData.FiveElements.Fire)
        {
            if(bShow)
            {
                img_cmn_icon_huo.Visible(true);
                var eleName = GetSpriteNameEle(fiveElements);
                SetSprite(img_cmn_icon_huo, "uicommon_atlas", eleName);
            }
            else
            {
                img_cmn_icon_huo.Visible(false);
            }
        }

        /// <summary>
        /// Maps an element to its 48x48 sprite. Metal and any value not listed fall back to the jin
        /// sprite, and COUNT selects the tu sprite.
        /// </summary>
        string GetSpriteNameEle(GameData.FiveElements ele)
        {
            string spriteName = "FiveEle_jin_48x48"; //金图
            if (ele == GameData.FiveElements.Metal)
            {
                spriteName = "FiveEle_jin_48x48"; //金图
            }
            else if (ele == GameData.FiveElements.Tree)
                {
                spriteName = "FiveEle_mu_48x48"; //木图
            }
            else if (ele == GameData.FiveElements.Water)
                {
                spriteName = "FiveEle_shui_48x48"; //水图
            }
            else if (ele == GameData.FiveElements.Fire)
                {
                spriteName = "FiveEle_huo_48x48"; //火图
            }
            else if (ele== GameData.FiveElements.COUNT)
                {
                spriteName = "FiveEle_tu_48x48"; //土图
            }
            return spriteName;
        }

        public void ShowNeedStr(string str)
        {
            txt_needandcurnum.text = str;
            txt_needandcurnum.Visible(true);
        }


        /// <summary>
        /// Builds a need/have label. When the bag holds enough, the text is plain, for example
        /// "3/5". When it holds too few, the bag count is wrapped in a red rich-text colour tag, so
        /// needing 5 with 3 gives "5/&lt;color=#FF0000&gt;3&lt;/color&gt;".
        /// </summary>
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

        /// <summary>
        /// ShowOnDisplay and ShowNoObtain are opposites: each one shows one of txt_show and
        /// img_bg_unown and hides the other.
        /// </summary>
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

        /// <summary>
        /// Passes the bound item's ID to the sub-click callback, so data must be set whenever that
        /// callback is assigned.
        /// </summary>
        public override void On_ClickBtn_delete(GameObject go)
        {
            if (OnSubClickAction != null)
            {
                OnSubClickAction(data.m_nItemID);
            }
        }

        /// <summary>
        /// A set OnClickAction replaces the tooltip entirely; ShowTips runs only when the callback
        /// is null.
        /// </summary>
        public void On_Btn_OnClickIcon(GameObject obj)
        {
            if (OnClickAction != null)
            {
                OnClickAction(data);
            }
            else
            {
                ShowTips();
            }
        }

        public void ShowTips()
        {
            if (bClickToTip && data != null)
            {
                // Plays a click sound, then broadcasts a show request for UIItemSmallTipCtrl. The
                // request carries the slot's transform, its parent and the item.
                WwiseManager.Instance.PlayAudio("Play_UI_Main_PaiHang");
                ItemParentPos pos;
                pos.ItemTran = m_objUI.transform;
                pos.ItemParent = m_objUI.transform.parent;
                pos.ParentData = data;
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgID_UI_Show, "UIItemSmallTipCtrl", pos);
            }
        }

        public void On_Btn_OnLongClickIcon()
        {
            if (OnClickLongAction != null)
            {
                OnClickLongAction(data);
            }
        }

        /// <summary>
        /// Quality 0 is treated as 1, so 0 and 1 both give cmn_daojukuang1; all other values pass
        /// through unchanged.
        /// </summary>
        string GetQualitySpriteName(int quality)
        {
            if (quality == 0)
                quality = 1;
            return string.Format("cmn_daojukuang{0}", quality);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Drops the UI reference after the base cleanup has run.
            m_objUI = null;
        }
    }
}
