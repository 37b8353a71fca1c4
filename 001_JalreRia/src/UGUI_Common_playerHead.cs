/*
 * Fills a head-portrait widget: it always sets the same portrait sprite, and shows a frame taken
 * from the item table only when a frame is given.
 */
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using protocol;

namespace JalreRia
{
    public class UGUI_Common_playerHead : UE_Common_playerHead_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        
        public void InitView(MasterShowInfo info, UGUIBase view)
        {
            string headImage = "wj_sunwukong";
            view.SetSprite(img_wj_sunwukong, "characteravatar_atlas", headImage, false);
            // A null info or a head_frame of 0 hides the frame image; any other value is used as
            // the item table key for the frame icon.
            if (info != null && info.head_frame != 0)
            {
                img_icon_touxiangkuang01.gameObject.SetActive(true);
                var tblItem = global::tablemgr.Instance.g_oTblItem.Get(info.head_frame);
                view.SetSprite(img_icon_touxiangkuang01, "icon_headframe_atlas", tblItem.m_strIcon, false);
            }
            else
            {
                img_icon_touxiangkuang01.gameObject.SetActive(false);
            }

        }
    }
}
