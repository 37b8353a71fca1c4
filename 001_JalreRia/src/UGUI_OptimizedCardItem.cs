/*
 * Shows one hero card in the role list. SetView takes a position state and fills the half-body
 * art, quality background, element icon, stars, formation-slot badge, fragment-combine hint and
 * new icon. It also registers the card's red point under "Role" with the template id as key.
 * Clicking selects the template in the parent view and, for a new hero, sends a click request.
 * Select and the click handler both read the state that SetView stored.
 */
using Global;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_OptimizedCardItem : UE_roleCarditem
    {
        /// <summary>
        /// Ignored before SetView has run and when the card is already the parent's current
        /// template.
        /// </summary>
        public override void On_ClickBtn_yingxiong_ka(UnityEngine.GameObject btnGo)
        {
            if (m_posState == null)
            {
                return;
            }

            if(m_posState.templateId == m_parent.m_curiTemplate)
            {
                return ;
            }

            // The click request goes out only for a hero marked new; the new icon is hidden
            // locally either way.
            if (ModelLayer.Instance.heroModel.IsNew(m_posState.guid))
            {
                UGUI_optimizedRoleCtrl.Instance.ReqC2SClickBuddyRequest(m_posState.guid);
            }

            this.img_newIcon.Visible(false, true);
            m_parent.ShowSelectModel(m_posState.templateId);
            return;
        }

        private GameObject m_obj;
        private UGUI_optimizedRoleView m_parent;
        private GameModel.HeroPosState m_posState;
        UEGUI.UEImage[] m_stars = new UEGUI.UEImage[6];

        /// <summary>
        /// Child "kehecheng", shown for a fragment card when enough fragments are held.
        /// </summary>
        private GameObject _combineObj;

        private RedPointNode _redNode;
        private GameObject _redObj;

        public UGUI_OptimizedCardItem(GameObject obj, UGUI_optimizedRoleView parent)
        {
            this.Create(obj);
            _combineObj = obj.FindChildGO("kehecheng");
            _redObj = obj.FindChildGO("hongdian");
            m_obj = obj;
            m_parent = parent;
            // Every card starts unhighlighted until SetView or Select marks it.
            this.img_yx_xuanzhong.Visible(false, true);

            for (int i = 0; i < m_stars.Length; i++)
            {
                // Stars sit under "xing_big02_di", named xing_big02_01 to xing_big02_06.
                m_stars[i] = cont_xingiji_big02_size70.transform.FindChild<UEImage>(string.Format("xing_big02_di/xing_big02_0{0}", i + 1));
            }
        }

        /// <summary>
        /// Needs SetView first, because it reads m_posState; it highlights only the card whose
        /// template matches.
        /// </summary>
        public void Select(int iTemplate)
        {
            this.img_yx_xuanzhong.Visible(m_posState.templateId == iTemplate, true);
        }

        /// <summary>
        /// Hides the red dot, rebinds it to the node, and lets the node's refresh decide whether to
        /// show it.
        /// </summary>
        public void RefreshRedPoint()
        {
            if(_redNode == null)
            {
                return;
            }
            _redObj.Visible(false, true);
            _redNode.SetGameObject(_redObj);
            _redNode.Refresh();
        }

        public void SetView(GameModel.HeroPosState heroPosState)
        {
            if (heroPosState == null)
            {
                return;
            }

            BuddyJH jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(heroPosState.templateId);
            // The highlight compares against the parent's current template before the new state is
            // stored.
            this.img_yx_xuanzhong.Visible(heroPosState.templateId == m_parent.m_curiTemplate, true);
            m_posState = heroPosState;

            _redObj.Visible(false, true);

            // Registered under "Role" with the template id as key; the lookup below builds the
            // path as "Role.<id>".
            _redNode = RedPointManager.Instance().InsertRedPoint("Role",heroPosState.templateId.ToString(), _redObj);

            m_parent.SetRedPoint(m_posState.templateId);

            if (_redNode != null)
            {
                _redNode.Refresh();
            }

            // Also refreshes the current template's node. When this card shows a different
            // template, that node is detached from its GameObject first.
            var de = RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", "Role", m_parent.m_curiTemplate.ToString()));
            if(de != null)
            {
                if(heroPosState.templateId != m_parent.m_curiTemplate)
        {
                    de.SetGameObject(null);
                }
                m_parent.SetRedPoint( m_parent.m_curiTemplate);
                de.Refresh();
            }

            
            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(m_posState.templateId);
            // The new-icon sprite is set before the null check, so it is loaded even when template
            // data is missing.
            m_parent.SetLanguageSprite(this.img_newIcon, "nobattle", "text_newCopy");
            if (jhData == null || heroData == null)
            {
                return;
            }
            m_parent.SetSprite(this.img_drawing_chest_card, "chestshot_atlas", jhData.strHalfIcon);
            // Green quality uses background 01, orange uses 02, and every other grade falls back
            // to 03.
            string qulityRes = "YX_ka_di03_352";
            if (jhData.grade == EntityGrade.ENTITY_GREEN)
            {
                qulityRes = "YX_ka_di01_350";
            }
            else if (jhData.grade == EntityGrade.ENTITY_ORANGE)
            {
                qulityRes = "YX_ka_di02_351";
            }
            m_parent.SetSprite(this.img_YX_ka_di03, "ugui_role_atlas", qulityRes);
            m_parent.SetSprite(this.img_FiveElements, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg((FiveElements)heroData.nFiveElements));
            int nCardStarLevel = ModelLayer.Instance.heroModel.GetAttrValueInt(heroPosState.templateId, (int)CBAttrID.CB_GORDE);       //卡牌星级
            int nStar = DataLayer.Instance.roleData.GetCurIndexStar(nCardStarLevel, 1);                          //计算当前星级

            for (int i = 0; i < this.m_stars.Length; i++)
            {
                this.m_stars[i].Visible(i < nStar, true);
            }
            this.img_newIcon.Visible(false, true);
            this.cont_weihuode.Visible(false, true);
            // A hero in the current formation shows its slot badge, e.g. iPos 0 gives
            // "zhenwei_num01". Otherwise the red dot is detached and hidden, so only formation
            // members keep one.
            GameModel.LiteEntity liteInfo = ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, heroPosState.templateId);
            if (liteInfo != null)
            {
                this.img_zhenweidi.Visible(true, true);
                m_parent.SetSprite(this.img_zhenwei_num01, "ugui_rolelayout_atlas", string.Format("zhenwei_num0{0}", liteInfo.iPos + 1), false);
            }
            else
            {
                this.img_zhenweidi.Visible(false, true);

                if (_redNode != null)
                {
                    _redNode.SetGameObject(null);
                }
                _redObj.Visible(false, true);
            }
            // Fragment cards are grayed. The combine hint shows when the bag holds at least
            // paramTwo of the first activation condition: holding 40 of 50 hides it. With no
            // conditions the need is 0, so the hint shows.
            if (heroPosState.state == EHeroPosState.Chip)
            {
                this.btn_yingxiong_ka.SetGray(true, true);
                long count = 0;
                long cur = ModelLayer.Instance.bagModelData.getItemCount(jhData.nbuddyFrag);
                if (jhData.list_jhConditon.Count > 0)
                {
                    count = jhData.list_jhConditon[0].paramTwo;
                }
                if (cur >= count)
                {
                    this._combineObj.Visible(true, true);
                }
                else
                {
                    this._combineObj.Visible(false, true);
                }
            }
            else
            {
                this._combineObj.Visible(false, true);
                this.btn_yingxiong_ka.SetGray(false, true);
                // Only non-fragment heroes can show the new icon, and only while the hero model
                // marks their guid as new.
                if (ModelLayer.Instance.heroModel.IsNew(heroPosState.guid))
                {
                    this.img_newIcon.Visible(true, true);
                }
                else
                {
                    this.img_newIcon.Visible(false, true);
                }
            }
            return;
        }
    }
}
