/*
 * Drives a round hero-head widget: Show looks up a BuddyJH by template id, where 0 means an empty
 * slot, then UpdateView either shows only the add button or fills in the frame, avatar,
 * five-element and grade sprites. GetHeroItemInPool takes items from a UI pool and runs
 * ResetUnUseItem, which clears both callbacks and hides the sub-elements, so a reused item carries
 * nothing over from its previous owner. The parameterless constructor builds no UI on its first
 * call and only sets a shared static flag. Later calls clone the UI object from the
 * UEHeroIconRoundCtrl singleton. Clicks on the avatar and the add button pass the data or the
 * stored sort index to the assigned delegates.
 */
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;

namespace JalreRia
{   
    /// <summary>
    /// 英雄头像圆形
    /// </summary>
    public class UEHeroIconRound : UE_ugui_common_herohead_round
    {
        /// <summary>
        /// The buddy record being shown; null marks an empty slot.
        /// </summary>
        public BuddyJH data;
        public delegate void Delegate_OnClick(BuddyJH data);
        public Delegate_OnClick OnClickAction;
        public delegate void Delegate_OnClick_Add(int index);
        public Delegate_OnClick_Add OnAddClickAction;

        /// <summary>
        /// Shared by all instances: it stays false until the first parameterless construction,
        /// which sets it and creates no UI.
        /// </summary>
        private static bool bInitUI = false;    //UI是否已经初始化
        /// <summary>
        /// Set only by Show(tempId, index) and passed to OnAddClickAction when the add button is
        /// clicked.
        /// </summary>
        private int ItemSortIndex;//用于排序
        public UEHeroIconRound(GameObject obj)
        {
            SetObjUI(obj);
            Create();
            m_system = UISystem.m_sys;
            ResetUnUseItem();
        }

        public UEHeroIconRound()
        {
            // If the controller has no viewer, GetObjUI returns null and this item is left without
            // a UI object.
            if (bInitUI)
            {
                var obj = UEHeroIconRoundCtrl.Instance.GetObjUI();
                if (obj != null)
                {
                    SetObjUI(obj);
                    Create();
                    m_system = UISystem.m_sys;
                }
            }
            else
            {
                bInitUI = true;
            }
        }

        public static UEHeroIconRound GetHeroItemInPool(Transform parent, Vector3 scale)
        {
            var item = UIPoolManager.Instance().GetPoolItem<UEHeroIconRound>(parent, scale, Vector3.zero);
            // Pooled items may still hold callbacks and visible parts from earlier use, so they
            // are reset before being handed out.
            item.ResetUnUseItem();
            return item;
        }

        public void ResetUnUseItem()
        {
            // Clearing the delegates keeps a reused item from calling a previous owner's handlers.
            OnClickAction = null;
            OnAddClickAction = null;
            // btn_zengjia is not hidden here; UpdateView decides whether it shows.
            Visible(img_cmn_daojukuang3, false);
            Visible(cont_role_xinxi, false);
            Visible(img_cmn_icon_huo, false);
            Visible(img_cmn_icon_quality, false);
            Visible(btn_wj_sunwukong, false);
            Visible(cont_xingji, false);
            Visible(cont_yishangzhen, false);
            Visible(slider_xue_slider, false);
            Visible(cont_chaxuan, false);
            Visible(cont_gouxuan, false);
        }
            
        public void Show(int tempId)
        {
            // A template id of 0 makes UpdateView show only the add button.
            if (tempId == 0)
            {
                this.data = null;
            }

            else 
            {
                this.data = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tempId);
            }

            Visible(m_objUI, true);

            UpdateView();
        }

        public void Show(int tempId, int index)
        {
            if (tempId == 0)
            {
                this.data = null;
            }

            else
            {
                this.data = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tempId);
            }
            // Only this overload sets the index; Show(tempId) keeps whatever value was stored
            // before.
            this.ItemSortIndex = index;

            Visible(m_objUI, true);

            UpdateView();
        }

        //获取排序Index (仅作用于獠牙合成界面)
        public int GetItemOrderIndex()
        {
            return this.ItemSortIndex;
        }

        private void UpdateView()
        {
            // Empty slot: only the add button is turned on, and the other parts keep their current
            // visibility.
            if (data == null)
            {
                //出战
                Visible(btn_zengjia, true);
                return ;
            }

            Visible(btn_zengjia, false);
            Visible(cont_role_xinxi, true);
            Visible(img_cmn_daojukuang3, true);
            Visible(btn_wj_sunwukong, true);
            Visible(img_cmn_icon_huo, true);
            Visible(img_cmn_icon_quality, true);

            // With an empty icon name the avatar keeps its previous sprite.
            if (!string.IsNullOrEmpty(data.strIcon))
                SetSprite(btn_wj_sunwukong.GetComponent<Image>(), "characteravatar_atlas", data.strIcon);

            // The frame's quality comes from the item table entry for the card id, not from the
            // buddy record itself.
            Tableload.StrucCTblItem tCfgItemItem = tablemgr.Instance.g_oTblItem.Get(data.nCardId);
            SetSprite(img_cmn_daojukuang3, "uicommon_atlas", IconPluginView.GetQualitySpriteName_round(tCfgItemItem.m_nQuality));

            // The five-element value is read from the hero template data and cast to the enum.
            FiveElements fiveElement = (FiveElements)DataLayer.Instance.entityTempData.GetheroTempData(data.templateid).nFiveElements;

            SetSprite(img_cmn_icon_huo, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveElement));
            SetSprite(img_cmn_icon_quality, "uicommon_atlas", IconPluginView.GetQulityMarkSp(data.grade));
        }

        public void ShowStar()
        {
            if (data != null)
            {
                cont_xingji.gameObject.SetActive(true);
                // The star attribute is converted by roleData into the current star count, which
                // sets how many star items the scroll view shows.
                int starnum = ModelLayer.Instance.heroModel.GetAttrValueInt(data.templateid, (int)HeroAttrID.HERO_ATTR_STAR);
                int curstarnum = DataLayer.Instance.roleData.GetCurIndexStar(starnum);
                cont_StarScrollView.itemCount = curstarnum;
            }
            else
            {
                cont_xingji.gameObject.SetActive(false);
            }
        }
       
        public override void On_ClickBtn_zengjia(GameObject btnGo)
        {
            base.On_ClickBtn_zengjia(btnGo);
            // Passes this slot's sort index so the listener knows which slot asked to add.
            if (OnAddClickAction != null)
                OnAddClickAction(ItemSortIndex);
        }

        public override void On_ClickBtn_wj_sunwukong(GameObject btnGo)
        {
            base.On_ClickBtn_wj_sunwukong(btnGo);
            if (OnClickAction != null)
                OnClickAction(data);
        }
    }
}
