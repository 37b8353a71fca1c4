/*
 * Renders one candidate buddy in a selection list and reports clicks back to its owner. InitView
 * fills the quality frame, element icon, portrait and star row from the template id in a
 * HeroPosState, and keeps that state with the callback. setSelected then marks the item as chosen
 * by matching its guid against the owner's current selection. A click passes the opposite of the
 * current flag to the callback, so the owner decides and pushes the new state back through
 * setSelected.
 */
using System;
using UnityEngine.UI;
using GameModel;
using GameData;
using Global;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_ChooseBuddyitem : UE_ChooseBuddyitem_base
    {
        private Action<HeroPosState, bool> curCallback;
        private HeroPosState curParam;
        /// <summary>
        /// Mirrors the highlight shown by setSelected; the click handler reads it but never writes
        /// it.
        /// </summary>
        private bool bSelected;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Values outside the five listed elements fall back to the metal icon, the same as Metal
        /// itself.
        /// </summary>
        string GetSpriteNameEle(FiveElements ele)
        {
            string _spriteName = "FiveEle_jin_48x48";
            switch (ele)
            {
                case FiveElements.FiveElements_Metal:
                    _spriteName = "FiveEle_jin_48x48";
                    break;
                case FiveElements.FiveElements_Wood:
                    _spriteName = "FiveEle_mu_48x48";
                    break;
                case FiveElements.FiveElements_Water:
                    _spriteName = "FiveEle_shui_48x48";
                    break;
                case FiveElements.FiveElements_Fire:
                    _spriteName = "FiveEle_huo_48x48";
                    break;
                case FiveElements.FiveElements_Earth:
                    _spriteName = "FiveEle_tu_48x48";
                    break;
            }
            return _spriteName;
        }

        #region 对外
        public void InitView(HeroPosState param, UGUIBase view,Action<HeroPosState, bool> callback)
        {
            // Callback and state are stored before any lookup, so a click still reports this item
            // even when a missing template or card config ends InitView early with the sprites
            // left as they were.
            curCallback = callback;
            curParam = param;
            var tpl = DataLayer.Instance.entityTempData.GetheroTempData(param.templateId);
            var buddyCfg = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(param.templateId);
            if (buddyCfg == null || tpl == null)
            {
                return;
            }
            var cfgItem = tablemgr.Instance.g_oTblItem.Get(buddyCfg.nCardId);
            if (cfgItem == null)
            {
                return;
            }

            view.SetSprite(btn_common_daojukuang5.GetComponent<Image>(), "uicommon_atlas", IconPluginView.GetQualitySpriteName(cfgItem.m_nQuality));
            string ele = GetSpriteNameEle((FiveElements)tpl.nFiveElements);
            view.SetSprite(img_huo_xiao01,"uicommon_atlas",ele);
            view.SetSprite(img_wj_sunwukong_size80, "characteravatar_atlas", buddyCfg.strIcon);
            cont_StarScrollView.itemCount = 6;
            int attr_pt = ModelLayer.Instance.heroModel.GetAttrValueInt(param.templateId, (int)EH_ATTR.attr_pt);
            // Star count from the hero's attr_pt value; children whose index is below it show the
            // star, e.g. a result of 3 lights children 0 to 2 and hides 3 onward.
            int curIndex = DataLayer.Instance.roleData.GetCurIndexStar(attr_pt, 1);
            Transform scrollContent = cont_StarScrollView.scrollRect.content;
            for (int i = 0; i < scrollContent.childCount; i++)
            {
                Transform img_starItem = scrollContent.GetChild(i).Find("xing02_01");
                if (i < curIndex)
                {
                    img_starItem.gameObject.SetActive(true);
                }
                else
				{
                    img_starItem.gameObject.SetActive(false);
                }
            }
        }


        /// <summary>
        /// Linear scan of the owner's selected guids; an empty array clears the highlight.
        /// </summary>
        public void setSelected(long[] guids)
        {
            var isHave = false;
            foreach (var guid in guids)
            {
                if (guid == curParam.guid)
			    {
                    isHave = true;
                    break;
                }
            }
            if (isHave)
			{
                bSelected = true;
                img_xuanzhong.gameObject.SetActive(true);
            }
            else
			{
                bSelected = false;
                img_xuanzhong.gameObject.SetActive(false);
            }
        }
        #endregion

        #region 事件回调
        public override void On_ClickBtn_common_daojukuang5(GameObject go)
        {
            base.On_ClickBtn_common_daojukuang5(go);
            // Asks for the toggled state rather than applying it; bSelected and the highlight
            // change only when setSelected is called again.
            curCallback.Invoke(curParam,!bSelected);
        }
        #endregion

    }
}
