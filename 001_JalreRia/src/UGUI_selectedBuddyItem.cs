/*
 * Fills one slot of a selected-buddy list with a running buddy's portrait, element icon, grade
 * frame, health bar, death state and star row, and hands that buddy back when the slot's button is
 * clicked. InitView must run first, because it stores the info and callback that
 * On_ClickBtn_shangzhen later uses. A null info hides the slot's content.
 */
using UnityEngine;
using GameData;
using UnityEngine.UI;
using UEGUI;
using GameModel;
using System;

namespace JalreRia
{
    public class UGUI_selectedBuddyItem : UE_selectedBuddyItem_base
    {
        /// <summary>
        /// Both fields are written by InitView and read only by the click handler; passing a null
        /// info clears curInfo, so a later click skips the callback.
        /// </summary>
        Action<protocol.RunningHeroBuddyInfo> curCallback = null;
        protocol.RunningHeroBuddyInfo curInfo = null;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        string GetSpriteNameEle(FiveElements ele)
        {
            // Any element value other than the five checked below keeps this jin sprite.
            string nameele = "FiveEle_jin_48x48";
            if (ele == FiveElements.JIN)
            {
                nameele = "FiveEle_jin_48x48";
            }
            else if (ele == FiveElements.MU)
            {
                nameele = "FiveEle_mu_48x48";
            }
            else if (ele == FiveElements.SHUI)
            {
                nameele = "FiveEle_shui_48x48";
            }
            else if (ele == FiveElements.HUO)
            {
                nameele = "FiveEle_huo_48x48";

            }
            else if (ele == FiveElements.TU)
            {
                nameele = "FiveEle_tu_48x48";
            }
            return nameele;

        }
        public void InitView(protocol.RunningHeroBuddyInfo info, UGUIBase view, Action<protocol.RunningHeroBuddyInfo> removeCallback)
        {
            curInfo = info;
            curCallback = removeCallback;
            if (info == null)
            {
                cont_node.gameObject.SetActive(false);
                return;
            }
            cont_node.gameObject.SetActive(true);

            // Neither lookup result is checked, so template_id must resolve in both tables before
            // the sprites and grade below can be read.
            HeroTplData tpldata = DataLayer.Instance.entityTempData.GetheroTempData(info.template_id);          

            BuddyJH jhdata = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(info.template_id);


            view.SetSprite(img_wj_longma, "characteravatar_atlas", tpldata.stricon);

            string sp_ele = GetSpriteNameEle((FiveElements)tpldata.nFiveElements);

            view.SetSprite(img_huo, sp_ele);

            string sprite_name = "";
            // Only RARE and EPIC get their own frames; COMMON and every other grade share the same
            // frame sprite.
            switch(jhdata.grade)
            {
                case GameData.EntityGrade.COMMON:
                    sprite_name = "jiaose_pinzhi_yuan_big06_254";
                    break;
                case GameData.EntityGrade.RARE:
                    sprite_name = "jiaose_pinzhi_yuan_big05_255";
                    break;
                case GameData.EntityGrade.EPIC:
                    sprite_name = "jiaose_pinzhi_yuan_big04_256";
                    break;

                default:
                    sprite_name = "jiaose_pinzhi_yuan_big06_254";
                    break;
            }

            view.SetSprite(img_jiaose_pinzhi_yuan_big06, sprite_name);
            //dead 
            bool dead = info.hp_percent == 0;
            // A buddy counts as dead only when hp_percent is exactly 0; it then shows the death
            // icon and grays the button.
            img_icon_siwang.gameObject.SetActive(dead);
            btn_jiaose_yuan_di.SetGray(dead);


          

            // hp_percent is divided by 10000, so 10000 fills the bar and 2500 gives 0.25.
            slider_xueliang_jindutiao_big.value = info.hp_percent/10000.0f;

            //star
            cont_StarScrollView.itemCount = 6;
            // The buddy's BUDDY_GRADE attribute is turned into a count of lit stars by roleData.
            int value = ModelLayer.Instance.heroModel.GetAttrValueInt(info.template_id, (int)ATTR.BUDDY_GRADE);
            int star = DataLayer.Instance.roleData.GetCurIndexStar(value, 1);

            Transform trans = cont_StarScrollView.scrollRect.content;

            // Walks the content's real children, not itemCount; with star 3, children 0 to 2 show
            // xing02_01 and the rest hide it.
            for (int i = 0;i < trans.childCount; i++ )
            {
                Transform star_img = trans.GetChild(i).Find("xing02_01");
                if (i < star)
                {
                    star_img.gameObject.SetActive(true);
                }
                else
                {
                    star_img.gameObject.SetActive(false);
                }
            }
        }       

        public override void On_ClickBtn_shangzhen(GameObject btnGo)
        {
            // The callback runs only after InitView supplied both values; the base click handling
            // runs either way.
            if (this.curCallback != null && this.curInfo != null)
                this.curCallback.Invoke(this.curInfo);

            base.On_ClickBtn_shangzhen(btnGo);
        }
    }
}
