/*
 * Fills one row of the star-up attribute list with an attribute's icon, name, new value and old
 * value, loading the icon through the owning view.
 */
using UnityEngine;
namespace JalreRia
{
	public class UGUI_supportStarUpUnit :  UE_supportStarUpUnit
	{
		private UGUI_supportStarView m_parent;
		
		public UGUI_supportStarUpUnit(GameObject obj,UGUI_supportStarView parent)
		{
			Create(obj);
			m_parent = parent;
		}
		
		public void SetView(GameData.AttrID attr,int oldValue,int newValue)
		{
			string icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon((int)attr).icon;
			m_parent.SetSprite(img_cmn_icon_shuxing_gongji,"icon_attr_atlas",icon,false);
			txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attr, false);

			// The newer value goes to the first value text and the older value to the second.
			txt_gongjili01_h34_t2.text = newValue.ToString();
			txt_gongjili01_h34_t2_1.text = oldValue.ToString();
		}
	}
}
