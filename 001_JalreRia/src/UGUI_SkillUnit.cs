/*
 * Shows one skill's icon and localized name in a brief-view entry. Clicking the entry hands that
 * skill back to the owning brief view so it can show the skill's details. SetView must run first,
 * because until a skill is stored a click does nothing.
 */
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.EventSystems.EventTrigger;

namespace JalreRia
{
    public class UGUI_SkillUnit : UE_cardSkillBriefItem1
    {
        public UGUI_SkillUnit(GameObject obj, UGUI_skillBriefView parent)
        {
            Create(obj);
            _obj = obj;
            _skillBriefView = parent;
        }

        private GameObject _obj;

        private UGUI_skillBriefView _skillBriefView;

        private GameModel.SkillData _skilldata;

        public override void On_ClickBtn_jinengdi_size80(GameObject btnGo)
        {
            // A null skill passed to SetView leaves this unset, so the click is ignored.
            if (_skilldata == null)
            {
                return;
            }
            // The skill's config type becomes the brief view's selected index before its detail
            // panel is refreshed.
            _skillBriefView._skillIndex = (int)_skilldata.levelBaseData.configData.m_ntype;
            _skillBriefView.SetSkillDetailInfo(_skilldata);
        }

        public void SetView(GameModel.SkillData skillData) {
            if (skillData == null) {
                return;
            }
            _skilldata = skillData;
            // The icon name is looked up in the "icon_skill_atlas" atlas through the brief view's
            // own parent.
            _skillBriefView._parent.SetSprite(img_jineng01, "icon_skill_atlas", skillData.levelBaseData.configData.m_strIcon, false);
            txt_jineng01_h34.text = DataLayer.Instance.languageData.GetLanguageText(skillData.levelBaseData.configData.m_strLanguageName);
        }
    }
}
