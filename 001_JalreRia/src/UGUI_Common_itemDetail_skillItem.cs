/*
 * Fills a skill entry in an item detail view. InitView shows the one container that matches the
 * skill's type and sets its icon from the skill atlas through the owning view's SetSprite.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
namespace JalreRia
{
    public class UGUI_Common_itemDetail_skillItem :UE_Common_itemDetail_skillItem_base
    {
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public void InitView(GameModel.SkillData skillData, UGUIBase view)
        {
            // All three containers are hidden first, so a reused item never keeps the section from
            // a previous skill. The switch then shows exactly one.
            cont_putongji.gameObject.SetActive(false);
            cont_dazhao.gameObject.SetActive(false);
            cont_beidong.gameObject.SetActive(false);

            // The raw config integer is cast to eSkillType. Any value other than Passive or
            // Active, including values with no enum name, falls to the default branch.
            switch ((GameData.eSkillType)skillData.levelBaseData.configData.m_nskilltype)
            {
                case GameData.eSkillType.Passive:
                    {
                       
                        cont_beidong.gameObject.SetActive(true);
                        // The passive and default branches use different image widgets, told apart
                        // only by the _1 suffix.
                        view.SetSprite(img_sk_wukong_jn01_size65_1, "icon_skill_atlas", skillData.levelBaseData.configData.m_strIcon);
                    }
                    break;
                case GameData.eSkillType.Active:
                    {
                        cont_dazhao.gameObject.SetActive(true);
                        view.SetSprite(img_sk_wukong_jn04_size65, "icon_skill_atlas", skillData.levelBaseData.configData.m_strIcon);
                    }
                    break;
                default:
                    {
                        cont_putongji.gameObject.SetActive(true);
                        view.SetSprite(img_sk_wukong_jn01_size65, "icon_skill_atlas", skillData.levelBaseData.configData.m_strIcon);
                    }
                    break;
            }
        }


    }
   
}
