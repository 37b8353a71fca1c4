/*
 * Drives one slot of the buddy support panel: an empty slot (id 0) shows only the invite button,
 * while a filled slot looks up the hero by guid and shows its name, quality mark and stars. Both
 * buttons broadcast the same controller message carrying the slot position saved by the last
 * SetView call.
 */
using UEGUI;

namespace JalreRia
{
    public class UGUI_supportUnit : UE_supportjiaosexinxi01
    {
        UGUI_buddySupportView m_parent;

        public override void On_ClickBtn_namedi(UnityEngine.GameObject btnGo)
        {
            // _pos stays 0 until SetView runs with a non-null info, so a click before that reports
            // position 0.
            Global.Messenger.Broadcast<string, object>(DgMsgID.TO_CONTROLER, "UGUI_supportPreCtrl", _pos);
        }
        public override void On_ClickBtn_yaoqing(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.TO_CONTROLER, "UGUI_supportPreCtrl", _pos);
        }

        private UEImage[] m_stars = new UEImage[6];

        int _pos;

        public UGUI_supportUnit(UnityEngine.GameObject obj,UGUI_buddySupportView parent)
        {
            Create(obj);

            m_parent = parent;

            m_stars[0] = img_cmn_role_xing02__1_size70;
            m_stars[1] = img_cmn_role_xing02__2_size70;
            m_stars[2] = img_cmn_role_xing02__3_size70;
            m_stars[3] = img_cmn_role_xing02__4_size70;
            m_stars[4] = img_cmn_role_xing02__5_size70;
            m_stars[5] = img_cmn_role_xing02__6_size70;
        }
        public void SetView(protocol.AssistanceInfo info,int pos)
        {
            if (info == null)
            {
                return;
            }
            _pos = pos;
            if (info.id == 0)
            {
                cont_xinxi.Visible(false);
                btn_yaoqing.Visible(true);
                return;
            }
            btn_yaoqing.Visible(false);
            
            cont_xinxi.Visible(true);
            var hero = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid(info.id);
            // With no hero for the guid, the info panel is still shown but keeps its earlier name
            // and stars.
            if (hero == null)
            {
                return;
            }
            var entity = GameData.DataLayer.Instance.entityTempData.GetheroTempData(hero.templateId);
            var buddy = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(hero.templateId);
            if (entity == null || buddy == null)
            {
                return;
            }
            txt_name_h30_t2.text = GameData.DataLayer.Instance.languageData.GetLanguageText(buddy.strName);
            m_parent.SetSprite(img_cmn_RoleQuality_S_57x57, "uicommon_atlas", IconPluginView.GetQulityMarkSp119(buddy.grade));

            // The raw star attribute is read by template id, then mapped to a display count.
            var star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(hero.templateId, (int)ATTR_ID.ATTR_STAR);
            var showStar = GameData.DataLayer.Instance.roleData.GetCurIndexStar(star);

            // E.g. showStar 3 shows stars 0 to 2 and hides 3 to 5; any value of 6 or more shows
            // all six.
            for (int i=0;i< m_stars.Length;i++)
            {
                m_stars[i].Visible(i < showStar);
            }


        }
    }
}
