/*
 * Shows the detail panel for a demon-spirit item from an argument array that InitParam unpacks.
 * InitParam stores the template id, level, star and two attribute lists in fields. RefreshView
 * then reads those fields through the item, demon and demon-star tables and the language data.
 * GetPropAttr sums the main, sub and reached star attributes per id into the property list, and
 * GetStarAttrDic supplies the star section with each star level's effect string. InitParam must
 * run before RefreshView, because a zero template id makes RefreshView stop right after the base
 * refresh.
 */
using System;
using System.Collections.Generic;
using Tableload;

namespace JalreRia
{
    public class UGUI_Common_ItemDetail_demonSpirit : UGUI_Common_ItemDetail_base
    {
        private int templateId;
        private int level;
        private int star;
        private List<protocol.DemonAttr> mainAttrs;
        private List<protocol.DemonAttr> subAttrs;


        /// <summary>
        /// Unlike the equip, five-element and hero panels, this turns on the third part as well as
        /// the second and fourth.
        /// </summary>
        public override bool Create()
        {
            OnCreate();
            SetPartListShow(false, true, true, true);
            return base.Create();
        }

        /// <summary>
        /// Expects an array of seven slots: detail type, owned flag, template id, level, star, main
        /// attributes and sub attributes. A null argument leaves every field at its previous value.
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
                level = (int)objArr[3];
                star = (int)objArr[4];
                // The attr slots hold a list; a list of protocol.DemonAttr is used as is, any other
                // list falls through to the copy branch below.
                if (objArr[5] is List<protocol.DemonAttr>)
                {
                    mainAttrs = (List<protocol.DemonAttr>)objArr[5];
                }
                else
                {
                    // The other list type is copied by id, value and quality into new
                    // protocol.DemonAttr objects, so every later step works with a single
                    // attribute type.
                    List<protocol.MasterInfo.BuddyDemon.DemonAttr> tmp = (List<protocol.MasterInfo.BuddyDemon.DemonAttr>)objArr[5];
                    mainAttrs = new List<protocol.DemonAttr>();
                    foreach (var item in tmp)
                    {
                        protocol.DemonAttr tmpMainAttr = new protocol.DemonAttr();
                        tmpMainAttr.id = item.id;
                        tmpMainAttr.value = item.value;
                        tmpMainAttr.quality = item.quality;
                        mainAttrs.Add(tmpMainAttr);
                    }
                }
                // Same conversion as for slot 5, applied here to the sub attributes.
                if (objArr[6] is List<protocol.DemonAttr>)
                {
                    subAttrs = (List<protocol.DemonAttr>)objArr[6];
                }
                else
                {
                    List<protocol.MasterInfo.BuddyDemon.DemonAttr> tmp = (List<protocol.MasterInfo.BuddyDemon.DemonAttr>)objArr[6];
                    subAttrs = new List<protocol.DemonAttr>();
                    foreach (var item in tmp)
                    {
                        protocol.DemonAttr tmpSubAttr = new protocol.DemonAttr();
                        tmpSubAttr.id = item.id;
                        tmpSubAttr.value = item.value;
                        tmpSubAttr.quality = item.quality;
                        subAttrs.Add(tmpSubAttr);
                    }
                }
            }
        }

        public override void RefreshView()
        {
            base.RefreshView();

            // A zero template id means there is nothing to show; the base refresh has already run,
            // so only the shared parts are updated.
            if (templateId == 0)
            {
                return;
            }

            StrucCTblItem itemTbl = tablemgr.Instance.g_oTblItem.Get(templateId);

            //打开框的时候创建图片
            string sprName = string.Format("beibao_daojukuang{0}_big", itemTbl.m_nQuality);             //品质对应的不同的图片
            // The frame sprite name comes from the item quality, so quality 4 gives
            // beibao_daojukuang4_big.
            SetSprite(img_beibao_daojukuang4_big, "common_itemdialog_atlas", sprName);

            //类型
            txt_title_leixing.gameObject.SetActive(true);
            // The type label and the typeStr passed to the detail sections below both come from
            // the bag type row for the item's type.
            StrucCTblItemTypeBag itemTypeTbl = tablemgr.Instance.g_oTblItemTypeBag.m_hTblItemTypeBag[itemTbl.m_nType];
            string typeStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTypeTbl.m_strTypeName, out typeStr);
            txt_title_leixing.text = typeStr;

            //名称旁边的图片
            string strIconAtlasname = UEItemIcon.GetAtlasNameByType(itemTbl.m_nType);
            SetSprite(img_wj_sunwukong_size120, strIconAtlasname, itemTbl.m_strIcon);

            //阵营图片
            img_cmn_icon_mu01.gameObject.SetActive(true);
            // The element icon is read from the demon table by the same template id, so that id
            // must exist in both the item table and the demon table.
            GameData.FiveElements tmpFiveElements = (GameData.FiveElements)tablemgr.Instance.g_oTblDemon.Get(templateId).m_nElements;
            SetSprite(img_cmn_icon_mu01, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(tmpFiveElements));

            //魂将名称
            string itemName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTbl.m_strName, out itemName);
            txt_title_h38_t1.text = itemName;

            //等级
            txt_jishu_h44_t1.text = level.ToString();

            //阵营类型key_Prize_SubType_2_name
            string prize_quality_ssr_des_name = "";
            // This prefix text is reused further down as the start of the star label.
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_Prize_SubType_2_name", out prize_quality_ssr_des_name);
            string shuxing_des = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_551", out shuxing_des);
            txt_leixing_h30_t1.text = string.Format("{0}{1}", prize_quality_ssr_des_name, shuxing_des); //基础属性

            //标记 已装配 
            cont_xiuxing.gameObject.SetActive(false);
            cont_pingfen.gameObject.SetActive(false);
            cont_sign.gameObject.SetActive(true);
            string yizhuangpei = "";
            // Shows the KEY_1118 text when the item is owned and the KEY_245 text otherwise.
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

            SetDetailInfo_shuxing(typeStr);


            // GetStarAttrDic lists every star level that has a usable effect string, whether that
            // star has been reached or not.
            Dictionary<int, string> starAttrDic = GetStarAttrDic();
            SetDetailInfo_xingji(starAttrDic);

            //查看详细说明
            string tmpDetailInfoStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTbl.m_strItemDesc, out tmpDetailInfoStr);
            SetDetailInfo_shuoming(typeStr, tmpDetailInfoStr);

            SetScrollViewSize();
        }

        /// <summary>
        /// 将属性累加到字典
        /// </summary>
        private void AddItemAttrToDic(List<protocol.DemonAttr> list, ref Dictionary<int, double> dic)
        {
            // A null list adds nothing. Repeated ids are summed, so [(5,10),(5,3),(7,2)] yields
            // {5:13, 7:2}. The dictionary is only changed in place and is never replaced.
            if (list != null)
            {
                foreach (var item in list)
                {
                    int propID = item.id;
                    double value = item.value;
                    if (dic.ContainsKey(propID))
                    {
                        dic[propID] += value;
                    }
                    else
                    {
                        dic.Add(propID, value);
                    }
                }
            }
        }
        protected override List<protocol.MasterInfo.Prop> GetPropAttr()
        {
            // Totals are kept as double per property id, so parts from several sources can be
            // summed before the result is cut to int.
            Dictionary<int, double> tmpPropDic = new Dictionary<int, double>();
            AddItemAttrToDic(mainAttrs, ref tmpPropDic);
            AddItemAttrToDic(subAttrs, ref tmpPropDic);

            // Star rows are cumulative: at star 3, the rows for stars 1, 2 and 3 all add their
            // effect strings through the AddItemAttrToDic overload that takes a string.
            List<StrucCTblDemonStar> starTplList = tablemgr.Instance.g_oTblDemonStar.Get(templateId);
            foreach (var itemStar in starTplList)
            {
                if (itemStar.m_nStar <= star)
                {
                    AddItemAttrToDic(itemStar.m_strEffect, ref tmpPropDic);
                }
            }

            List<protocol.MasterInfo.Prop> tmpPropInfoList = new List<protocol.MasterInfo.Prop>();
            foreach (var item in tmpPropDic)
            { 
                // Ids whose total is exactly zero are dropped, and the cast then truncates toward
                // zero. So 12.7 becomes 12, and a total of 0.4 is kept with the value 0.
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

        /// <summary>
        /// 获取魂兽升星后的星级属性及描述
        /// </summary>
        /// <returns>Key为星级，value为自己描述</returns>
        private Dictionary<int, string> GetStarAttrDic()
        {
            // Builds a map from star level to that row's effect string for every row of the
            // template, reached or not.
            List<StrucCTblDemonStar> starTplList = tablemgr.Instance.g_oTblDemonStar.Get(templateId);
            Dictionary<int, string> tmpStarDic = new Dictionary<int, string>();
            Dictionary<int, bool> tmpOnFlag = new Dictionary<int, bool>();
            // Each star level may appear only once among the rows, because both dictionaries use
            // Add, which throws on a repeated key.
            foreach (var itemStar in starTplList)
            {
                if (itemStar.m_nStar <= star)
                {
                    tmpOnFlag.Add(itemStar.m_nStar, true);
                }
                // Keeps only effect strings whose first '|' segment splits on ';' into exactly two
                // parts, so 101;50|102;30 is kept and 101|102 is not.
                if (itemStar.m_strEffect != null && !string.IsNullOrEmpty(itemStar.m_strEffect) && itemStar.m_strEffect.Split('|')[0].Split(';').Length == 2)
                {
                    tmpStarDic.Add(itemStar.m_nStar, itemStar.m_strEffect);
                }
            }
            return tmpStarDic;
        }
    }
}
