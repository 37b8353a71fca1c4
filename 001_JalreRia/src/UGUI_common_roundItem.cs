/*
 * A round item icon that can come from a pool: it draws an item's icon, name and quality frame, or
 * an "add" slot with an optional lock layer. The static bInitUI flag makes the very first instance
 * skip UI binding, and every later instance takes a GameObject from UGUI_common_roundItemCtrl and
 * creates itself. GetItemIconInPool fetches an instance from UIPoolManager and resets it, clearing
 * data and callbacks left by its previous user. An icon click runs OnClickAction or else shows a
 * small tip, and the add button reports ItemSortIndex. Destroy does nothing for pooled instances.
 */
using System.Security.Authentication;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_common_roundItem : UE_common_roundItem
    {
        /// <summary>
        /// Static, so it is shared by all instances: only the first construction in the process
        /// flips it, and that instance gets no UI object here.
        /// </summary>
        private static bool bInitUI = false;
        public GameData.ItemData data;
        public Delegate_OnClick OnClickAction;
        public Delegate_OnClick_Add OnAddClickAction;
        private int ItemSortIndex;

        public UGUI_common_roundItem() : base()
        {
            if (!bInitUI)
            {
                bInitUI = true;
            }
            else
            {
                GameObject obj = UGUI_common_roundItemCtrl.Instance.GetObjUI();
                // When the controller returns no object, the instance stays without a UI and is
                // not created.
                if (obj != null)
                {
                    SetObjUI(obj);
                    Create();
                    m_system = UISystem.m_sys;
                }
            }
        }

        public void SetIconGray(bool isGray)
        {
            if (cont_daoju_tianjia == null)
                return;
            cont_daoju_tianjia.SetGray(isGray);
        }

        /// <summary>
        /// 获得一个图标(从对象池里面获得)
        /// </summary>
        /// <param name="parent">挂载的父亲节点</param>
        /// <param name="scale">缩放大小</param>
        public static UGUI_common_roundItem GetItemIconInPool(Transform parent, Vector3 scale)
        {
            UGUI_common_roundItem item = UIPoolManager.Instance().GetPoolItem<UGUI_common_roundItem>(parent, scale);
            // Reset runs on every fetch because pooled items keep the previous user's data,
            // callbacks and visible parts.
            item.ResetUnUseItem();
            return item;
        }

        /// <summary>
        /// 回收时，重置物品的内容
        /// </summary>
        public void ResetUnUseItem()
        {
            // Anchors are forced back to the centre in case the previous parent stretched them.
            RectTransform rt = m_objUI.transform.GetComponent<RectTransform>();
            rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.anchorMin = new Vector2(0.5f, 0.5f);
            data = null;
            OnClickAction = null;
            OnAddClickAction = null;
            img_cmn_daoju1_zhuangshi01_round.Visible(false);
            btn_zengjia.Visible(false);
            cont_suodingceng.Visible(false);
            btn_icon.Visible(false);
            txt_name.Visible(false);
            cont_lv.Visible(false);
            cont_xingji.Visible(false);
            cont_biaoqian.Visible(false);
            cont_daoju_tianjia.Visible(false);
            img_cmn_choose_round.Visible(false);
            // ItemSortIndex is not reset here; it keeps its old value until the indexed Show
            // overload sets it.
            SetIconGray(false);
        }

        public void Show(GameData.ItemData _data)
        {
            data = _data;
            m_objUI.Visible(true);
            UpdateView();
        }
        public void Show(GameData.ItemData _data,int index)
        {
            data = _data;
            ItemSortIndex = index;
            m_objUI.Visible(true);
            UpdateView();
        }

        public int GetItemOrderIndex()
        {
            return ItemSortIndex;
        }


        #region view相关
        /// <summary>
        /// With null data nothing is drawn and parts stay as the last reset left them. Otherwise
        /// the atlas comes from the table row's type while the sprite name comes from
        /// data.m_strIcon.
        /// </summary>
        private void UpdateView()
        {
            if (data != null) //有物品
            {
                cont_daoju_tianjia.Visible(true);
                if (!string.IsNullOrEmpty(data.m_strIcon))
                {
                    //获取道具
                    Tableload.StrucCTblItem tbItemData = tablemgr.Instance.g_oTblItem.Get(data.m_nItemID);
                    btn_icon.Visible(true);
                    string spritAtlasName = UEItemIcon.GetAtlasNameByType(tbItemData.m_nType);
                    this.SetSprite(btn_icon.GetComponent<Image>(), spritAtlasName, data.m_strIcon);
                    // Only table type 2 shows the extra decoration image.
                    if (tbItemData.m_nType == 2)
                    {
                        img_cmn_daoju1_zhuangshi01_round.gameObject.SetActive(true);
                    }
                    else
                    {
                        img_cmn_daoju1_zhuangshi01_round.gameObject.SetActive(false);
                    }
                    txt_name.Visible(true);
                    string txtStr = "";
                    // The table name is a language key; txtStr stays empty if the lookup does not
                    // fill it.
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tbItemData.m_strName, ref txtStr);
                    txt_name.text = txtStr;
                }
                else
                {
                    // Even when the icon name is missing, the quality frame below is still drawn.
                    LSLog.LogError(string.Format("Error: UEItemIcon Icon is Null ! TempId :{0}", data.m_strIcon));
                }

                img_cmn_daojukuang_round_kong.Visible(true);
                this.SetSprite(img_cmn_daojukuang_round_kong.image, "uicommon_atlas", GetQualitySpriteName(data.m_nQuality));
            }
        }

        private string GetQualitySpriteName(int quality)
        {
            // e.g. quality 3 gives "cmn_item_round_bg3".
            return string.Format("cmn_item_round_bg{0}", quality);
        }

        #endregion

        /// <summary>
        /// Resets first, then shows the add button. The lock layer is visible unless bOpen is true,
        /// and the frame uses quality 1.
        /// </summary>
        public void ShowDefaultAdd(bool bOpen = false)
        {
            ResetUnUseItem();
            cont_daoju_tianjia.Visible(true);
            btn_zengjia.Visible(true);
            cont_suodingceng.Visible(!bOpen);
            this.SetSprite(img_cmn_daojukuang_round_kong.image, "uicommon_atlas", GetQualitySpriteName(1));
            this.txt_name.Visible(false);
        }
        public void ShowName(bool bShow = false)
        {
            this.txt_name.Visible(bShow);
        }

        public void ShowSpellAssembly(protocol.Item item)
        {
            cont_lv.Visible(true);
            // The "LV" prompt is used as a format string with the level as its argument.
            txt_lv_1.text = string.Format(GameData.PromptData.GetPrompt("LV"), item.fight_soul.level);
            cont_xingji.Visible(true);
            txt_xingji_h30_t1.text = item.fight_soul.star.ToString();
        }

        public void SetSelectedWithFrame(bool bShow = true)
        {
            if (bShow)
            {
                img_cmn_choose_round.Visible(true);
            }
            else
            {
                img_cmn_choose_round.Visible(false);
            }
        }

        public override void Destroy()
        {
            // Pooled instances are kept alive for reuse instead of being destroyed.
            if (UsePool)
                return;
            base.Destroy();
        }

        public void ShowTips()
        {
            // Does nothing when no item is shown. The tip receives the icon's transform, its
            // parent and the data so it can position itself.
            if (data != null)
            {
                WwiseManager.Instance.PlayAudio("Play_UI_Main_PaiHang");
                ItemParentPos iPos;
                iPos.ItemTran = m_objUI.transform;
                iPos.ItemParent = m_objUI.transform.parent;
                iPos.ParentData = data;
                Global.Messenger.Broadcast<string, object>(DgMsgID.kMsgID_UGUI, "UIItemSmallTipCtrl", iPos);
            }
        }
        public override void On_ClickBtn_icon(GameObject btnGo)
        {
            base.On_ClickBtn_icon(btnGo);
            // A set OnClickAction replaces the default tip entirely.
            if (OnClickAction != null)
                OnClickAction(data);
            else
                ShowTips();
        }

        public override void On_ClickBtn_zengjia(GameObject btnGo)
        {
            base.On_ClickBtn_zengjia(btnGo);
            if (OnAddClickAction != null)
            {
                // Reports the index given to Show(data, index), or the previous value if that
                // overload was not used.
                OnAddClickAction(ItemSortIndex);
            }
        }

        public delegate void Delegate_OnClick(GameData.ItemData data);

        public delegate void Delegate_OnClick_Add(int index);
    }
}
