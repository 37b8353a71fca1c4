/*
 * Fills the buddy detail panel for one entity: it hides the panel when there is no valid template
 * ID, and otherwise looks up the buddy and hero templates by that ID and sets the name, the
 * element icon, the number of visible stars and the grade frame. Sprites are assigned through the
 * UGUIBase view passed in, and the component properties come from the base class, so Create must
 * have bound the UI first.
 */
using UnityEngine;
using UE = UEGUI;
using protocol;

namespace JalreRia
{
    public class UGUI_ugui_RankBuddyInfo : UE_ugui_RankBuddyInfo_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Maps an element to its 62x62 sprite name; any value without a case here, such as NONE,
        /// falls back to the metal sprite.
        /// </summary>
        private string GetSpriteNameEle(GameData.FiveElements ele)
        {
            //五行
            GameData.FiveElements five = ele;
            string spriteNameEle = "FiveEle_jin_62x62";
            switch (five)
            {
                case GameData.FiveElements.METAL:
                    spriteNameEle = "FiveEle_jin_62x62";
                    break;
                case GameData.FiveElements.WOOD:
                    spriteNameEle = "FiveEle_mu_62x62";
                    break;
                case GameData.FiveElements.WATER:
                    spriteNameEle = "FiveEle_shui_62x62";
                    break;
                case GameData.FiveElements.FIRE:
                    spriteNameEle = "FiveEle_huo_62x62";
                    break;
                case GameData.FiveElements.EARTH:
                    spriteNameEle = "FiveEle_tu_62x62";
                    break;
            }
            return spriteNameEle;
        }

        public void InitView(GameModel.LiteEntity entity, UGUIBase view)
        {
            // A null entity or a template ID of zero or less hides the whole detail container
            // instead of clearing each field.
            if (entity != null && entity.iTemplateID > 0)
            {
                cont_detail.gameObject.SetActive(true);
                GameData.BuddyJH buddy = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(entity.iTemplateID);
                GameData.HeroTplData heroTpl = GameData.DataLayer.Instance.entityTempData.GetheroTempData(entity.iTemplateID);
                txt_name_h38.GetComponent<UGUITMPHDLabel>().text = buddy.strName;
                //五行
                string spriteNameEle = GetSpriteNameEle((GameData.FiveElements)(heroTpl.nFiveElements));
                view.SetSprite(img_huo, spriteNameEle);

                scv_starScrollView.itemCount = 6;
                // The hero's STARS attribute is passed to GetCurIndexStar with the hero entity
                // type to get the number of stars to light.
                int carid = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(entity.iTemplateID, (int)global::Attrs.STARS);
                int nStar = GameData.DataLayer.Instance.roleData.GetCurIndexStar(carid, (int)GameData.EntityType.HERO);

                var starview = scv_starScrollView.scrollRect.content;
                
                // Child i shows its star when i is below nStar, so with nStar 3 the first three
                // children are shown and the rest are hidden.
                for (int i = 0; i < starview.childCount; i++)
                {
                    Transform starstrans = starview.GetChild(i).Find("xing_1_01");
                    if (i < nStar)
                    {
                        starstrans.gameObject.SetActive(true);
                    }
                    else
                    {
                        starstrans.gameObject.SetActive(false);
                    }
                }

                string spriteName = "";
                // Grades S, A and B each choose their own frame; any other grade uses the S frame.
                switch ((buddy.grade))
                {
                    case GameData.EntityGrade.S:
                        spriteName = "RoleQuality_S_119x119";
                        break;
                    case GameData.EntityGrade.A:
                        spriteName = "RoleQuality_A_119x119";
                        break;
                    case GameData.EntityGrade.B:
                        spriteName = "RoleQuality_B_119x119";
                        break;
                    default:
                        spriteName = "RoleQuality_S_119x119";
                        break;
                }

                view.SetSprite(img_pinzhi01_big.image, spriteName);
            }
            else
            {
                cont_detail.gameObject.SetActive(false);
            }
        }
    }
}
