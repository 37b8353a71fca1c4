/*
 * Shows the detail panel for a buddy, built from a template id and an optional Buddy record that
 * InitParam receives. RefreshView resolves the buddy template, its card item and its hero data to
 * fill the frame, avatar, element, skills, training state and big-star row. The skills come from
 * the skill model for that template and the hero guid found for it. GetPropAttr returns the
 * record's own property list instead of computing one, so the placeholder record made for a
 * missing Buddy yields null.
 */
using Tableload;
using System.Collections.Generic;
using System.Linq;
using GameData;
using GameModel;
using static protocol.MasterInfo;

namespace JalreRia
{
    public class UGUI_Common_ItemDetail_hero : UGUI_Common_ItemDetail_base
    {
        private Buddy curData;
        private int buddyTemplateId;

        /// <summary>
        /// Unlike the other detail panels here, this turns on the first part as well.
        /// </summary>
        public override bool Create()
        {
            OnCreate();
            SetPartListShow(true, true, false, true);
            return base.Create();
        }

        /// <summary>
        /// Expects four slots: detail type, owned flag, buddy template id and a Buddy that may be
        /// null.
        /// </summary>
        protected override void InitParam(object arg = null)
        {
            base.InitParam(arg);
            object[] objArr = (object[])arg;
            if (objArr != null)
            {
                curItemDetailType = (ItemDetailType)objArr[0];
                bHas = (bool)objArr[1];
                buddyTemplateId = (int)objArr[2];
                curData = (Buddy)objArr[3];
                // A null Buddy is replaced by a placeholder with the given template id, zero big
                // stars and no properties, so RefreshView can still show the template. curData
                // stays null only when the whole argument is null.
                if (curData == null)
                {
                    curData = new Buddy();
                    curData.template_id = buddyTemplateId;
                    curData.big_star = 0;
                    curData.prop_info = null;
                }
            }
        }

        public override void RefreshView()
        {
            base.RefreshView();

            if (curData == null)
            {
                return;
            }

            BuddyJH buddyJHTplData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(curData.template_id);

            // Quality and type come from the card item named by the buddy template, not from the
            // template id itself.
            StrucCTblItem itemTbl = tablemgr.Instance.g_oTblItem.Get(buddyJHTplData.nCardId);

            //打开框的时候创建图片
            string sprName = string.Format("beibao_daojukuang{0}_big", itemTbl.m_nQuality);             //品质对应的不同的图片
            SetSprite(img_beibao_daojukuang4_big, "common_itemdialog_atlas", sprName);

            //类型 
            txt_title_leixing.gameObject.SetActive(false);
            // The type label stays hidden, but typeStr is still needed as the title passed to the
            // detail sections at the end.
            StrucCTblItemTypeBag itemTypeTbl = tablemgr.Instance.g_oTblItemTypeBag.m_hTblItemTypeBag[itemTbl.m_nType];
            string typeStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTypeTbl.m_strTypeName, out typeStr);
            txt_title_leixing.text = typeStr;

            SetSprite(img_wj_sunwukong_size120, "characteravatar_atlas", buddyJHTplData.strIcon);

            img_cmn_icon_mu01.gameObject.SetActive(true);
            FiveElements tmpFiveElements = (FiveElements)DataLayer.Instance.entityTempData.GetheroTempData(buddyJHTplData.templateid).nFiveElements;
            SetSprite(img_cmn_icon_mu01, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(tmpFiveElements));

            string itemName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(buddyJHTplData.strName, out itemName);
            txt_title_h38_t1.text = itemName;

            // The guid found for the template is passed with it to the skill model. A null skill
            // list ends the refresh here, so level, training, sign, stars and the detail sections
            // keep their earlier content.
            long guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(buddyJHTplData.templateid);
            Dictionary<int, SkillData> dic = new Dictionary<int, SkillData>();
            List<SkillData> listPro = ModelLayer.Instance.skillModelData.GetShowSkill(buddyJHTplData.templateid, guid);
            if (listPro == null)
            {
                return;
            }

            int max_level = 0;
            for (int i = 0; i < listPro.Count; ++i)
            {
                SkillData skillData = listPro[i];
                if (skillData == null)
                {
                    continue;
                }

                // Skill types are 1-based, so type 1 goes to slot 0 and every slot from 4 up is
                // skipped.
                int nSkillTypeIndex = skillData.levelBaseData.configData.m_ntype - 1;
                if (nSkillTypeIndex >= 4) //屏蔽属性技能
                {
                    continue;
                }

                // The shown level is that of the first kept skill with a non-zero level, not the
                // highest: skill levels 5 then 9 give 5.
                if (max_level == 0)
                {
                    max_level = skillData.level;
                }

                // A later skill of the same type replaces the earlier one. So types 1, 2, 2 fill
                // slots 0 and 1, with the third skill in slot 1.
                if (dic.ContainsKey(nSkillTypeIndex))
                {
                    dic[nSkillTypeIndex] = skillData;
                }
                else
                {
                    dic.Add(nSkillTypeIndex, skillData);
                }
            }
            txt_jishu_h44_t1.text = max_level.ToString();

            string key_hero_training_level_skill = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_hero_training_level_skill", out key_hero_training_level_skill);
            txt_leixing_h30_t1.text = string.Format("{0}:", key_hero_training_level_skill);

            //标记 修行技能
            cont_xiuxing.gameObject.SetActive(true);
            // Zero means no training state. Any other value is a row id in the break-state table,
            // and that row's state name is shown.
            int pResult = ModelLayer.Instance.heroModel.GetAttrValueInt(buddyJHTplData.templateid, GameData.AttrID.ATTR_SKFLAGBASE_EX);
            if (pResult == 0)
            {
                string hp = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_hero_training_no", out hp);
                txt_jingjie_h30_t1.text = hp;
            }
            else
            {
                StrucCTblBuddyBreakState id = tablemgr.Instance.g_oTblBuddyBreakState.Get(pResult);
                string _result = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(id.m_strstateName, out _result);
                txt_jingjie_h30_t1.text = _result;
            }

            //标记 潜力评分
            cont_pingfen.gameObject.SetActive(false);

            //标记 已装配 
            cont_sign.gameObject.SetActive(true);
            string yizhuangpei = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(bHas  ? "KEY_1118" : "KEY_245", out yizhuangpei);
            txt_yizhuangpei_h30_t4.text = yizhuangpei;

            //星级
            cont_star.gameObject.SetActive(false);

            //大型星级
            cont_xingji_xiao02.gameObject.SetActive(true);
            // The big-star row gets one entry per big star, so a placeholder Buddy shows none.
            int num = curData.big_star;
            scv_StarScrollView.itemCount = num;

            //部位，魂将功能都是显示到星级界面上
            txt_buwei_h30_t1.gameObject.SetActive(false);

            List<SkillData> skillDataList = dic.Values.ToList();
            SetDetailInfo_jineng(skillDataList);
            SetDetailInfo_shuxing(typeStr);

            string tmpDetailInfoStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(buddyJHTplData.strBuddyDesc, out tmpDetailInfoStr);
            SetDetailInfo_shuoming(typeStr, tmpDetailInfoStr);

            SetScrollViewSize();
        }

        /// <summary>
        /// 取得英雄的属性
        /// </summary>
        protected override List<protocol.MasterInfo.Prop> GetPropAttr()
        {
            List<protocol.MasterInfo.Prop> tmpPropInfoList = null;
            // Returns null, not an empty list, when the Buddy has no property info, as with the
            // placeholder from InitParam.
            if (curData.prop_info != null && curData.prop_info.prop_list != null)
            {
                tmpPropInfoList = new List<protocol.MasterInfo.Prop>();
                foreach (var item in curData.prop_info.prop_list)
                {
                    // Only positive values are kept, so negative values are dropped along with
                    // zeros. The entries are added as they are, with no new Prop objects built.
                    if (item.value > 0)
                    {
                        tmpPropInfoList.Add(item);
                    }
                }
            }
            return tmpPropInfoList;
        }
    }
}
