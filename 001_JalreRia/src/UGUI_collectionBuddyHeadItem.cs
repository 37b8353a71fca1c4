/*
 * Fills one avatar card in the star-up popup. The constructor collects the six star images into an
 * array in display order. SetView loads the avatar and the five-element background through the
 * owning UGUI_collectionBuddyStarUpView. It then shows as many stars as the given count and greys
 * the whole card when that count is zero.
 */
using Global;
using UnityEngine;
using GameData;
using UEGUI;

namespace JalreRia
{
    public class UGUI_collectionBuddyHeadItem : UE_buddyup_item
    {
        private GameObject _obj;
        private UGUI_collectionBuddyStarUpView _collectionBuddyStarUpView;
        /// <summary>
        /// Star images 0 to 5 in display order; the loop in SetView relies on this order to light
        /// the leading stars.
        /// </summary>
        private UEImage[] _stars = new UEImage[6];

        public UGUI_collectionBuddyHeadItem(GameObject obj, UGUI_collectionBuddyStarUpView _collBuddyStarUpView)
        {
            Create(obj);
            _stars[0] = img_star0;
            _stars[1] = img_star1;
            _stars[2] = img_star2;
            _stars[3] = img_star3;
            _stars[4] = img_star4;
            _stars[5] = img_star5;

            _obj = obj;
            _collectionBuddyStarUpView = _collBuddyStarUpView;
        }

        public void SetView(int templateid, int stars)
        {
            BuddyJH m_BuddyJhTpl = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateid);
            HeroTplData m_HeroJhTpl = DataLayer.Instance.entityTempData.GetheroTempData(templateid);
            // Only the BuddyJH row is checked here; when it is missing, the card keeps whatever it
            // showed before.
            if (m_BuddyJhTpl == null)
            {
                return;
            }
            //图片
            _collectionBuddyStarUpView.SetSprite(img_icon, "characteravatar_atlas", m_BuddyJhTpl.strIcon, false);
            _collectionBuddyStarUpView.SetSprite(img_ele,"uicommon_atlas",IconPluginView.GetUGUIFiveElementSpNameBg((FiveElements)m_HeroJhTpl.nFiveElements));
            // Star i is visible when i is below the count. So 3 stars lights indices 0 to 2 and
            // hides 3 to 5; a count above 6 lights all six, and a negative count hides all.
            for (int i = 0; i < _stars.Length; i++)
            {
                if (i < stars)
                {
                    _stars[i].Visible(true);
                }
                else
                {
                    _stars[i].Visible(false);
                }
            }
            // Zero stars greys the whole card through its UEContainer; any other count clears the
            // grey.
            if (stars == 0)
            {
                _obj.GetComponent<UEGUI.UEContainer>().SetGray(true);
            }
            else
            {
                _obj.GetComponent<UEGUI.UEContainer>().SetGray(false);
            }
        }
    }
}
