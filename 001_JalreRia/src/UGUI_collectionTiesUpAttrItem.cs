/*
 * Wraps one attribute row of the tie level-up popup, showing an attribute's icon, name and plain
 * value. The popup view creates one row per child of its content container and loads the icon
 * through its own sprite loader.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_collectionTiesUpAttrItem : UE_tiesUp_attr_item0
    {
        private GameObject _obj = null;
        private UGUI_collectionTiesUpView _collectionTiesUpView = null;

        public UGUI_collectionTiesUpAttrItem(GameObject obj, UGUI_collectionTiesUpView parent)
        {
            this.Create(obj);
            _obj = obj;
            _collectionTiesUpView = parent;
        }

        public void SetView(int attrid, int value)
        {
            string icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrid).icon;
            _collectionTiesUpView.SetSprite(this.img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon);
            this.txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrid, false);
            txt_gongjili01_h34_t2.text = value.ToString();
        }

        /// <summary>
        /// A row without a bound object is left untouched.
        /// </summary>
        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }

            _obj.Visible(visible);
        }
    }
}
