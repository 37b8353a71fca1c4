/*
 * Builds and drives one hero-head icon on top of the generated UE_ugui_common_herohead UI, bound
 * to an object passed in, to one supplied by UEHeroIconCtrl, or to one taken from UIPoolManager.
 * Show resolves a BuddyJH by template id, with zero meaning an empty slot, and can also record a
 * sort index before UpdateView fills in the display. UpdateView shows either the add button or the
 * portrait with its quality frame, element mark and grade mark. ResetUnUseItem clears both
 * callbacks and hides every part, so a reused icon starts blank. Clicking the add button reports
 * the stored index, and clicking the portrait reports the current data.
 */
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UEHeroIcon : UE_ugui_common_herohead
    {
        /// <summary>
        /// Static, so it is shared by every instance and only checked by the parameterless
        /// constructor.
        /// </summary>
        private static bool bInitUI;

        /// <summary>
        /// 点击，返回点击物体对应的数据
        /// </summary>
        public Delegate_OnClick OnClickAction;

        /// <summary>
        /// 点击增加，返回点击物体的位置索引
        /// </summary>
        public Delegate_OnClick_Add OnAddClickAction;

        public BuddyJH data;
        /// <summary>
        /// Set only by Show(tempId, index) and passed to OnAddClickAction; Show(tempId) keeps
        /// whatever value it already held.
        /// </summary>
        private int ItemSortIndex;

        /// <summary>
        /// Binds the given object and then hides all parts, so the caller begins from a blank icon
        /// with no callbacks.
        /// </summary>
        public UEHeroIcon(GameObject obj)
        {
            SetObjUI(obj);
            Create();
            m_system = UISystem.m_sys;

            ResetUnUseItem();
        }


        /// <summary>
        /// The first call only sets bInitUI and binds no UI. Later calls bind an object from
        /// UEHeroIconCtrl when it returns one; when it returns null, the instance stays unbound.
        /// </summary>
        public UEHeroIcon()
        {
            if (bInitUI)
            {
                var obj = UEHeroIconCtrl.Instance.GetObjUI();
                if (obj != null)
                {
                    SetObjUI(obj);
                    Create();
                    m_system = UISystem.m_sys;

                    return;
                }
            }
            else
            {
                bInitUI = true;
            }
        }


        /// <summary>
        /// 从池中取英雄头像，挂到传入的父节点下
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="scale"></param>
        /// <returns></returns>
        public static UEHeroIcon GetHeroItemInPool(Transform parent, Vector3 scale)
        {
            // A pooled instance may still carry callbacks and visible parts from its last use, so
            // it is reset before it is handed back.
            var icon = UIPoolManager.Instance().GetPoolItem<UEHeroIcon>(parent, scale, Vector3.zero);
            icon.ResetUnUseItem();
            return icon;
        }

        public void SetItemSize(Vector2 size)
        {
            // Assumes the bound object has a RectTransform component.
            m_objUI.transform.GetComponent<RectTransform>().sizeDelta = size;
        }

        /// <summary>
        /// Leaves data and ItemSortIndex unchanged; the next Show replaces them.
        /// </summary>
        public void ResetUnUseItem()
        {
            OnClickAction = null;
            OnAddClickAction = null;
            img_cmn_daojukuang3.Visible(false);
            cont_role_xinxi.gameObject.SetActive(false);
            img_cmn_icon_huo.Visible(false);
            img_cmn_icon_quality.Visible(false);

            btn_wj_sunwukong.Visible(false);
            btn_zengjia.Visible(false);
            cont_xingji.gameObject.SetActive(false);
            cont_yishangzhen.gameObject.SetActive(false);
            slider_xue_slider.Visible(false);
            cont_chaxuan.gameObject.SetActive(false);
            cont_gouxuan.gameObject.SetActive(false);
        }

        /// <summary>
        /// Keeps the current ItemSortIndex. For example, Show(0) clears data so that UpdateView
        /// shows only the add button.
        /// </summary>
        public void Show(int tempId)
        {
            m_objUI.Visible();
            if (tempId == 0)
            {
                data = null;
            }
            else
            {
                data = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tempId);
            }

            UpdateView();
        }

        public void Show(int tempId, int index)
        {
            if (tempId == 0)
            {
                data = null;
            }
            else
            {
                data = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tempId);
            }

            ItemSortIndex = index;

            m_objUI.Visible();
            UpdateView();
        }

        public int GetItemOrderIndex()
        {
            return ItemSortIndex;
        }

        /// <summary>
        /// Only switches parts on, never off, so it relies on an earlier ResetUnUseItem to hide the
        /// parts that belong to the other state.
        /// </summary>
        private void UpdateView()
        {
            if (data == null)
            {
                btn_zengjia.Visible();
            }
            else
            {
                cont_role_xinxi.gameObject.SetActive(true);

                img_cmn_daojukuang3.Visible();
                btn_wj_sunwukong.Visible();
                img_cmn_icon_huo.Visible();
                img_cmn_icon_quality.Visible();

                //改成显示资源表icon
                if (!string.IsNullOrEmpty(data.strIcon))
                {
                    SetSprite(btn_wj_sunwukong.GetComponent<Image>(), "characteravatar_atlas", data.strIcon);
                }

                // The quality frame comes from the item-table entry for nCardId, and the element
                // background comes from the hero template's nFiveElements.
                var tbItem = tablemgr.Instance.g_oTblItem.Get(data.nCardId);
                var fiveEle = (FiveElements)DataLayer.Instance.entityTempData.GetheroTempData(data.templateid).nFiveElements;
                //=========数据赋值显示 ================================================
                SetSprite(img_cmn_daojukuang3, "uicommon_atlas", IconPluginView.GetQualitySpriteName(tbItem.m_nQuality));
                SetSprite(img_cmn_icon_huo, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveEle));
                SetSprite(img_cmn_icon_quality, "uicommon_atlas", IconPluginView.GetQulityMarkSp(data.grade));
            }
        }

        /// <summary>
        /// If _stars is 0, the count comes from the hero's Star attribute mapped through
        /// GetCurIndexStar; otherwise _stars is used, so ShowStar(3) shows three stars. When there
        /// is no data, the star container is hidden.
        /// </summary>
        public void ShowStar(int _stars = 0)
        {
            if (data != null)
            {
                cont_xingji.gameObject.SetActive(true);
                int nRarity = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(data.templateid, (int)eAttributeIndex.Star);
                int variStar = DataLayer.Instance.roleData.GetCurIndexStar(nRarity);
                if (_stars == 0)
                {
                    cont_StarScrollView.itemCount = variStar;
                }
                else
                {
                    cont_StarScrollView.itemCount = _stars;
                }
            }
            else
            {
                cont_xingji.gameObject.SetActive(false);
            }
        }

        //设置评级框
        public void SetQualityIcon(bool isVisible)
        {
            img_cmn_icon_quality.Visible(isVisible);
        }

        //设置五行
        public void SetEleIcon(bool isVisible)
        {
            img_cmn_icon_huo.Visible(isVisible);
        }

        #region 事件

        public override void On_ClickBtn_zengjia(GameObject btnGo)
        {
            base.On_ClickBtn_zengjia(btnGo);

            // With no handler attached, the click runs only the base behaviour.
            if (OnAddClickAction != null)
            {
                OnAddClickAction(ItemSortIndex);
            }
        }

        public override void On_ClickBtn_wj_sunwukong(GameObject btnGo)
        {
            base.On_ClickBtn_wj_sunwukong(btnGo);

            if (OnClickAction != null)
            {
                OnClickAction(data);
            }
        }

        #endregion

        #region 内部用类

        /// <summary>
        /// 点击Item后的回调函数。回调——返回这个Item对应的一个数据对象。
        /// </summary>
        /// <param name="data">返回值。对应的数据对象。</param>
        public delegate void Delegate_OnClick(BuddyJH data);
        /// <summary>
        /// Receives the ItemSortIndex of the clicked slot.
        /// </summary>
        public delegate void Delegate_OnClick_Add(int index);

        #endregion
    }
}
