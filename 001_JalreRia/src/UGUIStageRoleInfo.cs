/*
 * Fills one role card of a stage info panel from a LiteEntity: the constructor finds the card's
 * name text, quality mark, five-element icon and star images under the given GameObject, and
 * SetView hides the card or fills them from template and hero data.
 */
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUIStageRoleInfo
    {
        private GameObject m_obj;
        private UGUI_StageInfo m_parent;
        private UETMPText m_name;

        private UEImage quality;

        private UEImage fiveEle;

        /// <summary>
        /// Six slots, bound in order to children xing1 to xing6; a star count above six still shows
        /// only these six.
        /// </summary>
        private UEImage[] stars = new UEImage[6];

        public UGUIStageRoleInfo(GameObject go, UGUI_StageInfo parent)
        {
            m_obj = go;
            m_parent = parent;
            m_name = go.FindChild<UETMPText>("name_h30");
            quality = go.FindChild<UEImage>("pinzhi/pinzhi01_big");
            fiveEle = go.FindChild<UEImage>("wuxing_big/huo_big");
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i] = go.FindChild<UEImage>($"xingiji/xing{i + 1}");
            }
        }

        public void SetView(LiteEntity v)
        {
            // Template ID zero marks an empty slot, so the card is hidden before any data lookup
            // runs.
            if (v.iTemplateID == 0)
            {
                m_obj.Visible(false);
                return;
            }

            m_obj.Visible(true);

            var heroTemp = DataLayer.Instance.entityTempData.GetheroTempData(v.iTemplateID);
            var buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(v.iTemplateID);
            var nameKey = DataLayer.Instance.entityTempData.GetHeroName(v.iTemplateID);
            m_name.text = DataLayer.Instance.languageData.GetLanguageText(nameKey);
            var star = ModelLayer.Instance.heroModel.GetAttrValueInt(v.iTemplateID, (int)RoleAttribute.ATTR_STAR);
            var levelStar = DataLayer.Instance.roleData.GetCurIndexStar(star, 1);
            // Star i shows when i < levelStar, so a levelStar of 3 shows xing1 to xing3 and hides
            // the rest.
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].Visible(i < levelStar);
            }

            var five = (FiveElements)heroTemp.nFiveElements;
            // Both icons come from the same atlas through the parent panel's SetSprite.
            m_parent.SetSprite(fiveEle, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(five));
            m_parent.SetSprite(quality, "uicommon_atlas", IconPluginView.GetQulityMarkSp119(buddyJH.grade));
        }
    }
}
