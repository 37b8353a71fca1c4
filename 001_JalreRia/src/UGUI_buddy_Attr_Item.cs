/*
 * Fills one attribute row of a hero attribute panel. The icon and name come from the attribute
 * exchange table, and the value text can carry a green bonus suffix. The owning collection view
 * loads the row's sprites.
 */
using net;
using GameData;
using Tableload;
using ProtoBuf;
using Global;
using protocol;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 群芳谱英雄属性
    /// </summary>
    public class UGUI_buddy_Attr_Item : UE_buddy_attr_shuxing01
    {
        private GameObject _obj;
        private UGUI_collectionView _collectView;

        public UGUI_buddy_Attr_Item(GameObject obj, UGUI_collectionView collectView)
        {
            this.Create(obj);
            _obj = obj;
            _collectView = collectView;
        }

        /// <summary>
        /// Sets the view.
        /// </summary>
        /// <param name="attrid">Attrid.</param>
        /// <param name="value">Value.</param>
        /// <param name="add">Add.</param>
        public void SetView(int attrid, int value, int add, bool isMax = false)
        {
            // Without a bound object nothing is shown or changed.
            if (_obj == null)
            {
                return;
            }

            _obj.Visible(true);
            string icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrid).icon;
            _collectView.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon);
            txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrid, false);
            if (!isMax)
            {
                // Example: value 120 and add 15 give "120" followed by a green "(+15)". When isMax
                // is set, only the bare value is shown.
                txt_gongjili01_h34_t2.text = string.Format("{0}<color=#00ff00>(+{1})</color>", value, add);
            }
            else
            {
                txt_gongjili01_h34_t2.text = string.Format("{0}", value);
            }
        }
    }
}
