/*
 * Shows the detail panel for a five-element item whose template id, level and star come through
 * InitParam. RefreshView fills the panel from the item table and the language data, and adds an
 * element line chosen by item id. GetPropAttr reads the item's convert id and sums the level-table
 * rows up to the current level together with the single star-table row for the current star.
 * InitParam must run first; a zero template id makes RefreshView stop after the base refresh.
 */
using Tableload;
using System.Collections.Generic;
namespace JalreRia
{
    public class UGUI_Common_ItemDetail_fiveElement : UGUI_Common_ItemDetail_base
    {
        private int itemId;
        private int level;
        private int star;
        private int templateId;


        public override bool Create()
        {
            OnCreate();
            SetPartListShow(false, true, false, true);
            return base.Create();
        }

        /// <summary>
        /// Expects five slots: detail type, owned flag, template id, level and star. The template
        /// id doubles as the item id used for every table lookup.
        /// </summary>
        protected override void InitParam(object arg = null)
        {
            base.InitParam(arg);
            object[] objArr = (object[])arg;
            if (objArr != null)
            {
                curItemDetailType = (ItemDetailType)objArr[0];
                bHas = (bool)objArr[1];
                templateId = (int)objArr[2];
                itemId = templateId;
                level = (int)objArr[3];
                star = (int)objArr[4];
            }
        }

        public override void RefreshView()
        {
            base.RefreshView();

            // Zero means no item was given, so only the base refresh has run.
            if (templateId == 0)
            {
                return;
            }

            StrucCTblItem itemTbl = tablemgr.Instance.g_oTblItem.Get(itemId);

            //打开框的时候创建图片
            string sprName = string.Format("beibao_daojukuang{0}_big", itemTbl.m_nQuality);             //品质对应的不同的图片
            SetSprite(img_beibao_daojukuang4_big, "common_itemdialog_atlas", sprName);

            //类型
            txt_title_leixing.gameObject.SetActive(true);
            // When the bag table has no row for the item's type, the label falls back to the
            // KEY_main_wuxing text.
            StrucCTblItemTypeBag itemTypeTbl = tablemgr.Instance.g_oTblItemTypeBag.Get(itemTbl.m_nType);
            string typeStr = "";
            string key_main_wuxing = "KEY_main_wuxing";
            if (itemTypeTbl != null)
            {
                key_main_wuxing = itemTypeTbl.m_strTypeName;
            }
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(key_main_wuxing, out typeStr);
            txt_title_leixing.text = typeStr;

            //名称旁边的图片
            string strIconAtlasname = UEItemIcon.GetAtlasNameByType(itemTbl.m_nType);
            SetSprite(img_wj_sunwukong_size120, strIconAtlasname, itemTbl.m_strIcon);

            //阵营图片
            img_cmn_icon_mu01.gameObject.SetActive(false);

            //五行名称
            string itemName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTbl.m_strName, out itemName);
            txt_title_h38_t1.text = itemName;

            //等级
            txt_jishu_h44_t1.text = level.ToString();

            //五行 key_main_wuxing   type
            string prize_quality_ssr_des_name = "";
            // This prefix also starts the star label further down.
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_wuxing", out prize_quality_ssr_des_name);
            string shuxing_des = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_551", out shuxing_des);
            txt_leixing_h30_t1.text = string.Format("{0}{1}", prize_quality_ssr_des_name, shuxing_des); //基础属性

            //标记 已装配 
            cont_xiuxing.gameObject.SetActive(false);
            cont_pingfen.gameObject.SetActive(false);
            cont_sign.gameObject.SetActive(true);

            string yizhuangpei = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(bHas ? "KEY_1118" : "KEY_245", out yizhuangpei);
            txt_yizhuangpei_h30_t4.text = yizhuangpei;

            //星级
            cont_star.gameObject.SetActive(true);
            txt_jishu_h44_t1_1.text = star.ToString();

            //星级类型key_Prize_SubType_2_name KEY_477
            string xingji = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_477", out xingji);
            txt_leixing_h30_t1_2.text = string.Format("{0}{1}", prize_quality_ssr_des_name, xingji);
            cont_xingji_xiao02.gameObject.SetActive(false);

            //部位，魂将功能都是显示到星级界面上
            txt_buwei_h30_t1.gameObject.SetActive(false);
            // The second call wins, so the part line ends up shown; here it carries the element
            // text instead of an equipment slot.
            txt_buwei_h30_t1.gameObject.SetActive(true);

            string tmpRisk = "";
            string tmpDes = "key_item_hero_desc_golden";
            // Ids 500 to 504 each select their own element description key. Any other id keeps the
            // golden key set as the default above.
            switch (itemId)
            {
                case 500: { tmpDes = "key_item_hero_desc_golden" ; break; }
                case 501: { tmpDes = "key_item_hero_desc_wood"; break; }
                case 502: { tmpDes = "key_item_hero_desc_water"; break; }
                case 503: { tmpDes = "key_item_hero_desc_fire"; break; }
                case 504: { tmpDes = "key_item_hero_desc_earth"; break; }
            }
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tmpDes, out tmpRisk);
            string tmpRiskStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_item_hero_desc_ada", out tmpRiskStr);
            // The line reads as the key_item_hero_desc_ada text, then a colon, then the element
            // text.
            txt_buwei_h30_t1.text = string.Format("{0}:{1}", tmpRiskStr, tmpRisk);

            SetDetailInfo_shuxing(typeStr);

            //查看详细说明
            string tmpDetailInfoStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTbl.m_strItemDesc, out tmpDetailInfoStr);
            SetDetailInfo_shuoming(typeStr, tmpDetailInfoStr);

            SetScrollViewSize();
        }

        protected override List<protocol.MasterInfo.Prop> GetPropAttr()
        {
            Dictionary<int, double> tmpPropDic = new Dictionary<int, double>();
            // Both tables below are keyed by the item's m_nConvertID, not by the item id itself.
            StrucCTblItem itemTemp = tablemgr.Instance.g_oTblItem.Get(itemId);

            /// {等级，星级类型枚举，星级，属性加成}
            List<StrucCTblMasterWuXingLuLevel> tblList = tablemgr.Instance.g_oTblMasterWuXingLuLevel.Get(itemTemp.m_nConvertID);
            // A missing level list adds nothing.
            if (tblList != null)
            {
                // Level rows are cumulative: at level 3, the rows for levels 1, 2 and 3 are all
                // summed.
                foreach (var item in tblList)
                {
                    // {等级，属性加成}
                    if (item.m_nLevel <= level)
                    {
                        AddItemAttrToDic(item.m_strAttr, ref tmpPropDic);
                    }
                }
            }

            /// {五行等物品的id，对应装备或魂将表的id；星级类型：1：装备、2魂将}
            List<StrucCTblMasterWuXingLuStar> tblList1 = tablemgr.Instance.g_oTblMasterWuXingLuStar.Get(itemTemp.m_nConvertID);
            if (tblList1 != null)
            {
                // Star rows are not cumulative. Only the first row whose star equals the current
                // star adds its attributes, so with star 2 and rows for 1, 2 and 3, only row 2
                // counts. A star with no row adds nothing.
                foreach (var item in tblList1)
                {
                    //星级对应加成 {星级，属性加成}
                    if (item.m_nStar == star)
                    {
                        AddItemAttrToDic(item.m_strAttr, ref tmpPropDic);
                        break;
                    }
                }
            }
            List<protocol.MasterInfo.Prop> tmpPropInfoList = new List<protocol.MasterInfo.Prop>();
            foreach (var item in tmpPropDic)
            {
                // Zero totals are dropped and the rest are truncated to int.
                if (item.Value != 0)
                {
                    protocol.MasterInfo.Prop tmpPropInfo = new protocol.MasterInfo.Prop();
                    tmpPropInfo.id = item.Key;
                    tmpPropInfo.value = (int)(item.Value);
                    tmpPropInfoList.Add(tmpPropInfo);
                }
            }
            return tmpPropInfoList;
        }
    }
}
