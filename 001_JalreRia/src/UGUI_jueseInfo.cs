/*
 * Drives one hero slot. Show hides the slot for template 0. Otherwise it looks up that template's
 * BuddyJh data and puts its half-body icon and name into the slot, drawing the sprite through the
 * parent view given to InitView.
 */
using protocol;
using UnityEngine;
using UEGUI;
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_jueseInfo : UE_juese
    {
        private UGUIBase parent;
        public override void SetObjUI( GameObject objUI )
        {
            base.SetObjUI( objUI );
            
        }
        public void InitView(UGUIBase view)
        {
            parent = view;
        }

        public void Show( int templateId )
        {
            bool bEmpty = templateId == 0;
            m_objUI.SetActive( !bEmpty );
            if ( bEmpty )
                return;

            BuddyJH templateJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID( templateId );
            parent.SetSprite(img_drawing_chest, "chestshot_atlas",templateJh.strHalfIcon);
            txt_name_h30.GetComponent<UGUITMPHDLabel>().text = templateJh.strName;
        }
    }
}
