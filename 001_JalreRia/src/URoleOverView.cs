/*
 * Two view classes fill parts of a role detail screen from a template id. URoleOverView shows
 * attack, defense and health, three rows of up to five icons and two description texts. It takes
 * stats from the hero model when the hero is owned, and from template and buddy table data when it
 * is not. URoleSkillLevel holds four skill cells and routes each skill to a cell by its configured
 * type. Both constructors must run first, because they look up the child objects that the Show
 * methods later write to.
 */
using GameData;
using GameModel;
using Global;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    //============================================================
    // Function:概览 左侧
    //============================================================
    public class URoleOverView : UE_RoleOverView
    {
        private GameObject mobj;
        /// <summary>
        /// Set only after buddy data is found in ShowOverviewDetail, and read by the details
        /// button; it stays 0 until a successful show.
        /// </summary>
        private int m_iTemplate;
        #region 事件处理

        /// <summary>
        /// Each row holds five icons, and ShowOverviewDetail shows the first N of them, where N is
        /// read from the buddy brief string.
        /// </summary>
        private UEImage[] instances = new UEImage[5];
        private UEImage[] sports = new UEImage[5];
        private UEImage[] operates = new UEImage[5];

        #region 属性

        #region 组件属性


        #endregion

        #endregion

        #region 按钮事件

        public override void On_ClickBtn_xiangqing(GameObject go)
        {
            // Looks up the guid at click time from the last shown template, so the tip reflects
            // ownership as it is when clicked.
            long roleGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_iTemplate);
            Global.Messenger.Broadcast(DgMsgID.OpenDgUIForm, "UICommonMiddleTipsCtrl", roleGuid);
        }
        #endregion
        #endregion
        #region 构建函数
        public URoleOverView(GameObject go, UGUI_RoleDetail parent)
        {

            this.Create(go);
            mobj = go;
            // Each pass finds the three row containers again and takes child i from each, so every
            // row needs at least five children or GetChild throws.
            for (int i = 0; i < 5; i++)
            {
                GameObject gogo = UIExtention.FindChildGO(go, "positioning/instances");
                gogo = gogo.transform.GetChild(i).gameObject;
                instances[i] = gogo.GetComponent<UEImage>();
                GameObject gogo1 = UIExtention.FindChildGO(go, "positioning/sports");
                gogo1 = gogo1.transform.GetChild(i).gameObject;
                sports[i] = gogo1.GetComponent<UEImage>();
                GameObject gogo2 = UIExtention.FindChildGO(go, "positioning/operate");
                gogo2 = gogo2.transform.GetChild(i).gameObject;
                operates[i] = gogo2.GetComponent<UEImage>();
            }
        }

        #endregion
        #region 事件处理
        #region 消息响应

        public void SetVisible(bool isShow)
        {
            if (mobj == null)
            {
                return;
            }
            mobj.Visible(isShow);
        }
        /// <summary>
        /// Fallback for a hero the player does not own. Attack and defense start from the template
        /// and health starts at "0". Then keys 1003, 1001 and 1002 in the buddy base attributes
        /// overwrite health, attack and defense, and if a key repeats, the later entry wins.
        /// </summary>
        private void SetUnOwnRoleView(int iTemplate, BuddyJH jhDat)
        {

            HeroTplData templateData = DataLayer.Instance.entityTempData.GetheroTempData(iTemplate);
            txt_attack.text = templateData.nNormalAttack.ToString();
            txt_defense.text = templateData.nNormzalviNiace.ToString();
            txt_health.text = "0";
            for (int i = 0; i < jhDat.baseAttrList.Count; ++i)
            {
                if (jhDat.baseAttrList[i].nKey == 1003)
                {
                    txt_health.text =
                        jhDat.baseAttrList[i].nValue.ToString();
                }
                else if (jhDat.baseAttrList[i].nKey == 1001)
                {
                    txt_attack.text =
                        jhDat.baseAttrList[i].nValue.ToString();
                }
                else if (jhDat.baseAttrList[i].nKey == 1002)
                {
                    txt_defense.text =
                        jhDat.baseAttrList[i].nValue.ToString();
                }
            }

        }
        /// <summary>
        /// Runs only when buddy table data exists for the template. It fills the stats, then the
        /// icon rows and short text from the brief, then the long description.
        /// </summary>
        public void ShowOverviewDetail(int iTemplate)
        {
            long roleGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            var huoban = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            // Returning here keeps the previous texts and m_iTemplate, so the details button still
            // targets the earlier role.
            if (huoban == null)
            {
                return;
            }
            m_iTemplate = iTemplate;
            // A nonzero guid selects the owned path, which uses live hero attributes instead of
            // table values.
            if (roleGuid != 0)
            {
                var attrList = ModelLayer.Instance.heroModel.GetOneHeroAttrAll(roleGuid);
                if (attrList == null)
                {
                    // Returning here skips the brief and description, so those texts keep whatever
                    // an earlier call showed.
                    return;
                }
                // Only ids 3001 to 3003 are written; a stat missing from the list keeps its
                // previous text.
                for (int i = 0; i < attrList.Count; ++i)
                {
                    AttrStructTemp attrItem = attrList[i];
                    if (attrItem.attrId == 3001)
                    {
                        txt_attack.text = attrItem.attrValue.ToString();
                    }
                    else if (attrItem.attrId == 3002)
                    {
                        txt_defense.text = attrItem.attrValue.ToString();
                    }
                    else if (attrItem.attrId == 3003)
                    {
                        txt_health.text = attrItem.attrValue.ToString();
                    }
                }
            }
            else
            {
                SetUnOwnRoleView(iTemplate, huoban);
            }
            // The brief needs at least four fields: a language key and three counts. For example,
            // "k;3;5;1" shows three instance icons, all five sport icons and one operate icon. A
            // count of 5 or more shows the whole row, and 0 or less hides it. A non-numeric count
            // makes int.Parse throw.
            string[] str = huoban.buddyBrief.Split(';');
            if (str.Length > 3)
            {
                string strText = DataLayer.Instance.languageData.GetLanguageText(str[0]);
                txt_shuoming_1.text = strText;
                int strognumber = int.Parse(str[1]);
                int strSporenumber = int.Parse(str[2]);
                int strOperatenumber = int.Parse(str[3]);
                for (int i = 0; i < 5; i++)
                {
                    instances[i].gameObject.Visible(i < strognumber);
                    sports[i].gameObject.Visible(i < strSporenumber);
                    operates[i].gameObject.Visible(i < strOperatenumber);
                }
            }
            else
            {
                LSLog.LogError("Array Length Error");
            }
            // Read through an out parameter and used whether or not the brief was valid.
            BuddyJH buddyData;
            DataLayer.Instance.entityTempData.GetBuddyLanguage(iTemplate, out buddyData);
            txt_shuoming.text = DataLayer.Instance.languageData.GetLanguageText(buddyData.strBuddyDesc);
        }
        #endregion
        #endregion

    }


    /// <summary>
    /// Skill panel whose cells reach the role detail window through the UGUI_RoleDetail property,
    /// to get the current template and set sprites.
    /// </summary>
    public class URoleSkillLevel : UE_RoleSkillView
    {
        private GameObject mobj;



        public UGUI_RoleDetail UGUI_RoleDetail
        {
            get { return m_parent; }
        }
        #region 事件处理

        /// <summary>
        /// One cell per skill type, indexed by the configured type minus one.
        /// </summary>
        private RoleSkillCell[] roleSkillCells = new RoleSkillCell[4];
        private UGUI_RoleDetail m_parent;
        #region 属性

        #region 组件属性


        #endregion



        #endregion

        #region 按钮事件
        #endregion
        #endregion


        #region 构建函数
        public URoleSkillLevel(GameObject go, UGUI_RoleDetail parent)
        {

            this.Create(go);
            mobj = go;
            m_parent = parent;
            for (int i = 0; i < 4; i++)
            {
                // Child paths run from "jineng/rolejineng01" to "jineng/rolejineng04" for cells 0
                // to 3.
                GameObject skillgo = UIExtention.FindChildGO(go, string.Format("jineng/rolejineng0{0}", i + 1));
                roleSkillCells[i] = new RoleSkillCell(skillgo, this);
            }
        }

        #endregion
        #region 事件处理

        #region 消息响应
        public void SetVisible(bool isShow)
        {
            if (mobj == null)
            {
                return;
            }
            mobj.Visible(isShow);
        }
        public void ShowSkillLevel(int iTemplate, long heroGuid)
        {
            // A null result leaves every cell showing its previous skill.
            var skills = ModelLayer.Instance.skillModelData.GetShowSkill(iTemplate, heroGuid);
            if (skills == null)
            {
                return;
            }
            for (int i = 0; i < skills.Count; i++)
            {
                SkillData skillData = skills[i];
                if (skillData != null)
                {
                    // Type 1 maps to cell 0 and type 4 to cell 3. Types above 4 are skipped, and a
                    // cell with no matching skill keeps its old view.
                    int index = skillData.levelBaseData.configData.m_ntype - 1;
                    if (index < roleSkillCells.Length)
                    {
                        roleSkillCells[index].SetView(skillData);
                    }
                }
            }

        }
        #endregion

        #endregion

        #region item

        /// <summary>
        /// A single skill slot. Clicking the icon opens a skill tip, and clicking the button asks
        /// the server to level the skill up.
        /// </summary>
        private class RoleSkillCell : UE_rolejineng04
        {
            private SkillData m_skillData = null;
            private URoleSkillLevel msub_parent;
            private void OnClick(GameObject go)
            {
                // The tip gets the detail window's current template, this cell's skill and the
                // world position of the clicked object; the skill is null if SetView has not
                // succeeded yet.
                RoleTipsInfo tipsInfo = new RoleTipsInfo();
                tipsInfo.iTemplateID = msub_parent.UGUI_RoleDetail.GetCurTemplate();
                tipsInfo.tipsInfo = m_skillData;
                tipsInfo.TipsType = TipsType.SkillTips;
                tipsInfo.v = go.transform.position;
                Global.Messenger.Broadcast(DgMsgID.OpenDgUIForm, "UGUI_SkillTipsCtrl", tipsInfo);//打开界面并传参数
            }

            private void OnClickLevelUp(GameObject obj)
            {
                // Nothing is sent before a skill has been assigned to the cell.
                if (m_skillData == null) return;

                UGUI_RoleMainCtrl.Instance.SendC2SBuddySkillLevelUpRequest(m_skillData.hero_guid, m_skillData.skill_id);
            }

            public RoleSkillCell(GameObject go, URoleSkillLevel level)
            {
                this.Create(go);
                msub_parent = level;
                // Handlers are wired once here; later SetView calls only change the data they
                // read.
                btn_jineng01.AddClickAction(OnClickLevelUp);
                img_jineng.AddClickAction(OnClick);
            }



            public void SetView(SkillData data)
            {
                if (data == null)
                {
                    return;
                }
                m_skillData = data;
                msub_parent.UGUI_RoleDetail.UGUI_RoleMain.SetSprite(this.img_icon, "icon_skill_atlas", data.levelBaseData.configData.m_strIcon, false);
                // The language text is a format string that receives the current skill level.
                this.txt_dengji.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_recruit_teamlevel_Desc"), data.level); ;
                this.txt_jineng_name.text = DataLayer.Instance.languageData.GetLanguageText(data.levelBaseData.configData.m_strLanguageName);
                //升级消耗读表
                //发展ID
                int devId = data.levelBaseData.configData.m_nDevelopID;
                // Looks up the cost of the next level, so a level 3 skill shows the cost of
                // reaching level 4.
                string cosConfig = DataLayer.Instance.roleData.GetDevelopConsume(devId, data.level + 1);
                if (!string.IsNullOrEmpty(cosConfig))
                {
                    // The cost string is an id and a count separated by ';'. Only the count is
                    // shown, and an empty or shorter string leaves txt_num unchanged.
                    string[] atr = cosConfig.Split(';');
                    if (atr.Length > 1)
                    {
                        int atrid = int.Parse(atr[0]);
                        int atrnum = int.Parse(atr[1]);
                        this.txt_num.text = atrnum.ToString();
                    }
                }
            }
        }
        #endregion

    }
}
