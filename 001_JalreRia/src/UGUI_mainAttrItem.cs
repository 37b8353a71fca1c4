/*
 * Fills a main attribute row by looking up the attribute's icon and name, setting the icon sprite
 * through the given view, and writing the number as text.
 */
using GameData;
using UEGUI;
namespace JalreRia
{
    public class UGUI_mainAttrItem : UE_mainAttrItem_base
    {
        
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public void InitView(int attrId, long num,UGUIBase view)
        {
            // An attrId of 0 is replaced with 1003 before either lookup, so both icon and name
            // come from that entry.
            if (attrId == 0)
            {
                attrId = 1003;
            }
            string attrIconName = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrId).icon;
            view.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", attrIconName, false);
            txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrId, false);
            txt_gongjili01_h34_t2.text = num.ToString();
        }
    }
}
