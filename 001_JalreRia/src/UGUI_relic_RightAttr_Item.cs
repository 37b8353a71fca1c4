/*
 * Wraps one attribute slot in the right panel of the relic view. SetView shows the icon, name and
 * value for an attribute id, using the owning view to set the sprite, and SetVisible toggles the
 * slot.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_relic_RightAttr_Item :UE_relic_attr_item
    {
        private GameObject _obj;
        private UGUI_collectionRelicView _collectionRelicView;
        public UGUI_relic_RightAttr_Item(GameObject obj,UGUI_collectionRelicView collectionRelicView)
        {
            Create(obj);
            _obj = obj;
            _collectionRelicView = collectionRelicView;
        }
        public void SetView(int attrid,int value)
        {
            // The icon name comes from the attribute table and is loaded from the attribute icon
            // atlas.
            var attrIcon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrid);
            string icon = attrIcon.icon;
            _collectionRelicView.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon, false);
            txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrid, false);
            txt_gongjili01_h34_t2.text = value.ToString();
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.SetActive(visible);
        }
    }
}
