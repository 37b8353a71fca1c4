/*
 * Draws one slot of the chosen-buddy row and reports its slot index when tapped. InitView keeps
 * the index and callback, then either hides the slot's content for an empty slot (guid 0) or fills
 * the element icon, grade frame, portrait and star row from the template id. Clicks hand the
 * stored index to the callback, leaving any change to the owner.
 */
using System;
using UnityEngine.UI;
using GameModel;
using GameData;
using Global;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_buddySelectedItem : UE_buddySelectedItem_base
    {
        private int curIndex;
        private Action<int> curCallback;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Values outside the five listed elements fall back to the metal icon, as Metal does.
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
        public void InitView(long guid, int templateId, UGUIBase view,int index,Action<int> callback)
        {
            curIndex = index;
			curCallback = callback;
			// A guid of 0 marks an empty slot: content is hidden and the sprites from its last use
			// are left in place.
			if (guid != 0)
			{
				cont_node.gameObject.SetActive(true);
				var buddyCfg = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateId);
				var tpl = DataLayer.Instance.entityTempData.GetheroTempData(templateId);

				string ele = GetSpriteNameEle((FiveElements)tpl.nFiveElements);
                view.SetSprite(img_huo, ele);
                string spriteName = "";
                // Green and every grade not listed share the same frame sprite; only Purple and
                // Orange get their own.
                switch (buddyCfg.grade)
                {
                    case EntityGrade.EntityGrade_Green:
						spriteName = "jiaose_pinzhi_yuan06_24";
						break;
                    case EntityGrade.EntityGrade_Purple:
                        spriteName = "jiaose_pinzhi_yuan04_26";
                        break;
                    case EntityGrade.EntityGrade_Orange:
                        spriteName = "jiaose_pinzhi_yuan05_25";
                        break;
                    default:
                        spriteName = "jiaose_pinzhi_yuan06_24";
                        break;
                }
                view.SetSprite(btn_jiaose_pinzhi_yuan06.GetComponent<Image>(), "ugui_fight3v3_atlas", spriteName);
                view.SetSprite(img_wj_longma, buddyCfg.strIcon);
                cont_StarScrollView.itemCount = 6;
				int attr_pt = ModelLayer.Instance.heroModel.GetAttrValueInt(templateId, (int)EH_ATTR.attr_pt);
				// This local star count is separate from the curIndex field holding the slot
				// index; e.g. a count of 2 lights the first two star children and hides the rest.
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
			else
			{
				cont_node.gameObject.SetActive(false);
			}
        }
        #endregion

        #region 事件回调
        public override void On_ClickBtn_jiaose_pinzhi_yuan06(GameObject go)
        {
            base.On_ClickBtn_jiaose_pinzhi_yuan06(go);
            // Sends the slot index given to InitView, whether or not the slot currently shows a
            // buddy.
            curCallback.Invoke(curIndex);
        }
        #endregion

    }
}
