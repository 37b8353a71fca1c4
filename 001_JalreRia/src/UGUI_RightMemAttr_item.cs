/*
 * Binds one row of the relic attribute panel. SetView looks up the icon path and display name for
 * an attribute id through attrExchangeData. It sets the icon through the owning
 * UGUI_collectionMemView from the "icon_attr_atlas" atlas and writes the value as plain text.
 * SetVisible lets the view hide rows it has no attribute for.
 */
using UnityEngine;
using Global;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_RightMemAttr_item : UE_mem_attr_item
    {
        private GameObject _obj;
        private UGUI_collectionMemView _CollectionMemView;

        public UGUI_RightMemAttr_item(GameObject obj, UGUI_collectionMemView collectionMemView)
        {
            Create(obj);
            _obj = obj;
            _CollectionMemView = collectionMemView;
        }

        public void SetView(int attrid,int value)
        {
            string iconPath = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrid).icon;
            _CollectionMemView.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", iconPath);
            txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrid, false);
            txt_gongjili01_h34_t2.text = value.ToString();
        }

        /// <summary>
        /// Does nothing when the row was built without an object.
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
