/*
 * Shows one boss skill: it looks up the skill level data by id and sets the icon through the
 * owning view, then the localized name and description.
 */
using UnityEngine;
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_bossInfoItem : UE_bossInfoItem_base
    {
        int curSkillId;
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(int temId, UGUIBase view)
        {
            // temId is a skill id from the boss's filtered skill list.
            var model = DataLayer.Instance.skillLevelTplata.GetSkillLevelData(temId);
            view.SetSprite(this.img_jizhii_baifabaizhong_size88, model.skillUIAtlas, model.skillUIIcon);

            this.txt_shuoming_h34.text = DataLayer.Instance.languageData.GetLanguageText(model.configData.m_strLanguageName);
            this.txt_shuoming_h28.text = DataLayer.Instance.languageData.GetLanguageText(model.configData.m_strLanguageDescription);
        }
    }

}
