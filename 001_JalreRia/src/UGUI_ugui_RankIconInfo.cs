/*
 * Fills one rank icon from a PK score buddy entry: portrait, item-quality frame, old score and
 * signed score change, stars, grade frame and element icon. Templates are looked up by the entry's
 * template ID, the star count comes from the hero layout edit list rather than from the entry, and
 * sprites are set through the UGUIBase view passed in. An entry that is null or has a template ID
 * of zero or less leaves every component as it was.
 */
using UnityEngine;
using UE = UEGUI;
using protocol;

namespace JalreRia
{
    public class UGUI_ugui_RankIconInfo : UE_ugui_RankIconInfo_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// These overrides only forward to the base, so hiding runs the empty OnUIHide hook and
        /// destroying clears only m_objUI.
        /// </summary>
        public override void Hide()     //窗口被隐藏时调用
        {
            base.Hide();
        }

        public override void OnDestroy()//在界面销毁时被调用
        {
            base.OnDestroy();
        }


        public void InitView(PKScoreInfo.BuddyInfo entity, UGUIBase view)
        {
            if (entity != null && entity.template_id > 0)
            {
                GameData.BuddyJH buddy = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(entity.template_id);
                GameData.HeroTplData heroTpl = GameData.DataLayer.Instance.entityTempData.GetheroTempData(entity.template_id);

                view.SetSprite(img_wj_sunwukong, buddy.strIcon);
                // The frame is set only when the card ID has a row in the item table; otherwise
                // the frame keeps its previous sprite.
                Tableload.StrucCTblItem item = global::tablemgr.Instance.g_oTblItem.Get(buddy.nCardId);
                if (item != null)
                {
                    view.SetSprite(img_common_daojukuang06_02, "uicommon_atlas", IconPluginView.GetQualitySpriteName(item.m_nQuality));
                }

                txt_yingxiongzhi_text_h30.text = entity.old_buddy_score.ToString();
                // Zero and positive changes get an explicit plus sign, so 5 shows as +5 and 0 as
                // +0, while -3 formats as -3 with its own minus sign.
                if (entity.add_score >= 0)
                {
                    txt_yingxiongzhiAdd_text_h30.text = string.Format("+{0}", entity.add_score);
                }
                else
                {
                    txt_yingxiongzhiAdd_text_h30.text = string.Format("{0}", entity.add_score);
                }
                
                UEGUI.UEImage[] starImages = new UEGUI.UEImage[]{ img_xing01, img_xing02, img_xing03, img_xing04, img_xing05, img_xing06 };

                var lstHero = GameModel.ModelLayer.Instance.heroLayOut.GetEditList();
                int iStars = 0;
                // The first edit-list entry with the same template ID gives the star count; with
                // no match iStars stays 0 and every star is hidden.
                foreach (GameModel.LiteEntity entityinfo in lstHero)
                {
                    if (entityinfo.iTemplateID == entity.template_id)
                    {
                        iStars = entityinfo.iStars;
                        break;
                    }
                }

                // With iStars 4, images 0 to 3 are shown and images 4 and 5 are hidden; any count
                // above 6 shows all six.
                for (int i = 0; i < starImages.Length; i++)
                {
                    if (iStars > i)
                    {
                        starImages[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        starImages[i].gameObject.SetActive(false);
                    }
                }

                string spriteName = "";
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

                //五行
                GameData.FiveElements five = (GameData.FiveElements)(heroTpl.nFiveElements);
                switch (five)
                {
                    // NONE and UNIVERSAL hide the element image; every other value shows it with a
                    // 48x48 sprite, and values without a case below fall back to the metal sprite.
                    case GameData.FiveElements.NONE:
                    case GameData.FiveElements.UNIVERSAL:
                        img_huo.gameObject.SetActive(false);
                        break;
                    default:
                        img_huo.gameObject.SetActive(true);
                        string spriteNameEle = "FiveEle_jin_48x48";
                        switch (five)
                        {
                            case GameData.FiveElements.METAL:
                                spriteNameEle = "FiveEle_jin_48x48";
                                break;
                            case GameData.FiveElements.WOOD:
                                spriteNameEle = "FiveEle_mu_48x48";
                                break;
                            case GameData.FiveElements.WATER:
                                spriteNameEle = "FiveEle_shui_48x48";
                                break;
                            case GameData.FiveElements.FIRE:
                                spriteNameEle = "FiveEle_huo_48x48";
                                break;
                            case GameData.FiveElements.EARTH:
                                spriteNameEle = "FiveEle_tu_48x48";
                                break;
                        }

                        view.SetSprite(img_huo, spriteNameEle);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the language data from the data layer on each access rather than caching it.
        /// </summary>
        GameData.LanguageData languageData
        {
            get
            {
                return GameData.DataLayer.Instance.languageData;
            }
        }
    }
}
