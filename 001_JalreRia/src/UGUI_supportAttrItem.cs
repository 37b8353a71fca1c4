/*
 * Fills one row of the buddy support panel with an attribute's icon, name and bonus, looked up by
 * attribute id in the exchange table, loading the sprite through the parent view.
 */
namespace JalreRia
{
    
    public class UGUI_supportAttrItem : UE_supportAttrUnit
    {
        UGUI_buddySupportView m_parent;

        public UGUI_supportAttrItem(UnityEngine.GameObject obj,UGUI_buddySupportView parent)
        {
            Create(obj);

            m_parent = parent;
        }

        public void SetView(protocol.AttrItem attrItem)
        {
            if (attrItem == null)
            {
                return;
            }
            var sp = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrItem.id).icon;
            m_parent.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", sp);
            txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrItem.id);
            // A value of 5 shows as "+5".
            txt_gongjili01_h34_t2.text = string.Format("+{0}", attrItem.value);
        }
    }
}
