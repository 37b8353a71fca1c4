/*
 * Fills one Halidom item of a player detail panel: the icon sprite name is a fixed prefix plus
 * template_id (template_id 2 gives icon_shengwu02), and the star value is written into the level
 * text field.
 */
using UnityEngine;
using GameData;
using GameModel;
using Tableload;
using Global;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_detail_halidomItem : UE_detail_halidomItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(protocol.MasterInfo.Halidom info, UGUIBase view)
        {
            view.SetSprite(img_icon_shengwutubiao, "ugui_playerinfo_atlas", $"icon_shengwu0{info.template_id}");
            txt_baozhuLV_h38_t1.text = info.star.ToString();
        }
    }
}
