/*
 * Shows one numbered team slot, with a placeholder icon when the slot has no hero and the hero's
 * avatar otherwise. Lock toggles the selection marker.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_sport_teamItem : UE_sport_teamItem_base
    {
        public GameModel.TSportHeroData data;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(GameModel.TSportHeroData data,int num, UGUIBase view)
        {
            txt_haoma_s40_t2.text = num.ToString();
            img_xuan.Visible(false);
            // A null hero shows the placeholder and returns before any sprite is set.
            if (data == null)
            {
                img_icon_zhenwei.Visible(true);
                img_wj_sunwukong_size80.Visible(false);
                return;
            }
            img_icon_zhenwei.Visible(false);
            img_wj_sunwukong_size80.Visible(true);
            view.SetSprite(img_wj_sunwukong_size80, "characteravatar_atlas", data.spr_icon);
          
        }
        public void Lock(bool bLock)
        {
            img_xuan.Visible(bLock);
        }

    }
}
