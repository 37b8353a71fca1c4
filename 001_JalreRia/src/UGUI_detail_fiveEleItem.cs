/*
 * Fills one item of a player detail panel from a WuXingLu record: the icon sprite name is a fixed
 * prefix plus template_id (template_id 3 selects icon_wuxing03), and level and star are shown as
 * text.
 */
using UnityEngine;
using GameData;
using GameModel;
using Tableload;
using Global;
using UnityEngine.UI;

namespace JalreRia
{    
    public class UGUI_detail_fiveEleItem : UE_detail_fiveEleItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(protocol.MasterInfo.WuXingLu info, UGUIBase view)
        {
            view.SetSprite(img_itemicon, "ugui_playerinfo_atlas", $"icon_wuxing0{info.template_id}");
            txt_baozhuLV_h38_t1.text =info.level.ToString();
            txt_xingji_h30_t1.text = info.star.ToString();
        }
    }
}
