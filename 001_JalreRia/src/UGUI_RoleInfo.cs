/*
 * Drives one formation slot panel; the layout view builds one per slot and calls SetVew with that
 * slot's entity. An empty slot (template id 0) shows only the invite button. A filled slot shows
 * the name, fight value, star count and five-element icon. Clicking the invite button or the icon
 * does the same thing: it hides every other slot's model through the parent and opens the
 * single-role editor for this entity under the parent's current team index.
 */
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;

namespace JalreRia
{

    public class UGUI_RoleInfo : UE_juesezhenweixinxi1
    {
        private LiteEntity m_entity;
        private UGUI_RoleLayOutConfig m_parent;
        private GameObject infoObj;

        public override void On_ClickBtn_yaoqing(GameObject btnGo)
        {
            m_parent.SetModelVisible(m_entity.iPos);
            EditMatrixData matrixData = new EditMatrixData();
            matrixData.curIndex = m_parent.GetCurEditIndex();
            matrixData.liteEntity = m_entity;
            UGUI_RoleLayEditCtrl.Instance.ShowSingleRoleLayout(matrixData, false);

        }
        private void OnClickIcon(GameObject go)
        {
            m_parent.SetModelVisible(m_entity.iPos);
            EditMatrixData matrixData = new EditMatrixData();
            matrixData.curIndex = m_parent.GetCurEditIndex();
            matrixData.liteEntity = m_entity;
            UGUI_RoleLayEditCtrl.Instance.ShowSingleRoleLayout(matrixData, false);
        }

        /// <summary>
        /// Six star images; SetVew shows the first N, where N comes from the rare-type star
        /// mapping.
        /// </summary>
        private UEImage[] stars = new UEImage[6];

        public UGUI_RoleInfo(GameObject go, UGUI_RoleLayOutConfig parent)
        {
            // The base Create gets the slot's GameObject before any inherited widget is used.
            base.Create(go);
            m_parent = parent;

            img_zhanlidi.AddClickAction(OnClickIcon);

            infoObj = go.FindChildGO("xinxi", true);

            m_parent = parent;
            stars[0] = img_xing01;
            stars[1] = img_xing02;
            stars[2] = img_xing03;
            stars[3] = img_xing04;
            stars[4] = img_xing05;
            stars[5] = img_xing06;
        }


        public void SetVew(LiteEntity liteEntity)
        {
            m_entity = liteEntity;
            if (liteEntity.iTemplateID == 0)
            {
                btn_yaoqing.Visible(true);
                infoObj.Visible(false);

            }
            else
            {
                btn_yaoqing.Visible(false);
                infoObj.Visible(true);

                HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(liteEntity.iTemplateID);

                BuddyJH buddy = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(liteEntity.iTemplateID);

                string name = DataLayer.Instance.entityTempData.GetHeroName(liteEntity.iTemplateID);
                txt_name_h30.text = DataLayer.Instance.languageData.GetLanguageText(buddy.strName);

                // The fight value is looked up by the entity's network id, while the name, stars
                // and element use the template id.
                txt_4400000.text = ModelLayer.Instance.heroModel.FindHeroByGuid(liteEntity.lNetID).fight.ToString();
                int value = ModelLayer.Instance.heroModel.GetAttrValueInt(liteEntity.iTemplateID, (int)(AttrID.e_iRareType));
                // Example: if the mapping returns 3, stars 0 to 2 show and 3 to 5 hide; a value of
                // 6 or more shows all six.
                int sec = DataLayer.Instance.roleData.GetCurIndexStar(value);
                for (int i = 0; i < stars.Length; i++)
                {
                    stars[i].Visible(i < sec);
                }


                FiveElements fiveElements = (FiveElements)heroData.nFiveElements;
                m_parent.SetSprite(img_huo_big, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(fiveElements));
            }



        }

    }
}
