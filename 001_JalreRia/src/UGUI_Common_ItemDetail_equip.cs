/*
 * Shows the detail panel for an equipment item, held in a GameData.ItemData that InitParam
 * receives. RefreshView looks up the equipment template by the item's id and uses it to fill the
 * frame, icon, name, level, slot and description. GetPropAttr rebuilds the property list from the
 * template's base attributes plus an enhancement bonus that grows with level. The item must be set
 * before either method runs; when it is null, RefreshView stops after the base refresh.
 */
using Tableload;

namespace JalreRia
{
    public class UGUI_Common_ItemDetail_equip : UGUI_Common_ItemDetail_base
    {
        private GameData.ItemData curData;

        public override bool Create()
        {
            OnCreate();
            // Uses the same part layout as the five-element panel, with the third part off.
            SetPartListShow(false, true, false, true);
            return base.Create();
        }

        /// <summary>
        /// Expects three slots: detail type, owned flag and the item data. A null argument keeps
        /// the previous field values.
        /// </summary>
        protected override void InitParam(object arg = null)
        {
            base.InitParam(arg);
            object[] objArr = (object[])arg;
            if (objArr != null)
            {
                curItemDetailType = (ItemDetailType)objArr[0];
                bHas = (bool)objArr[1];
                curData = (GameData.ItemData)objArr[2];
            }
        }

        public override void RefreshView()
        {
            base.RefreshView();

            if (curData == null)
            {
                return;
            }

            GameData.MasterEquipTemplate tmpItemTpl = GameData.DataLayer.Instance.equipTplData.GetMasterEquipTemplateByItemID(curData.m_nItemID);

            //打开框的时候创建图片
            string sprName = string.Format("beibao_daojukuang{0}_big", tmpItemTpl.Quality);             //品质对应的不同的图片
            SetSprite(img_beibao_daojukuang4_big, "common_itemdialog_atlas", sprName);

            //类型
            txt_title_leixing.gameObject.SetActive(true);
            // Equipment always uses bag type 1 here, both for this type label and for the icon
            // atlas below, instead of a type read from the item.
            StrucCTblItemTypeBag itemTypeTbl = tablemgr.Instance.g_oTblItemTypeBag.Get(1);
            string typeStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(itemTypeTbl.m_strTypeName, out typeStr);
            txt_title_leixing.text = typeStr;

            //名称旁边的图片
            string strIconAtlasname = UEItemIcon.GetAtlasNameByType(1);
            SetSprite(img_wj_sunwukong_size120, strIconAtlasname, tmpItemTpl.Icon);

            //阵营图片
            img_cmn_icon_mu01.gameObject.SetActive(false);

            //装备名称
            string itemName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tmpItemTpl.Name, out itemName);
            txt_title_h38_t1.text = itemName;

            //等级
            txt_jishu_h44_t1.text = curData.level.ToString();

            //装备类型key_main_weapon
            string prize_quality_ssr_des_name = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_weapon", out prize_quality_ssr_des_name);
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
            cont_star.gameObject.SetActive(false);
            // Both star displays stay hidden, since this panel shows no star for equipment.
            cont_xingji_xiao02.gameObject.SetActive(false);

            //部位，魂将功能都是显示到星级界面上
            txt_buwei_h30_t1.gameObject.SetActive(true);
            // The slot name key is built from the template's EquipPos, so position 4 reads
            // key_Item_language_root_MasterEquipPostName_item_4_name. The slot name is shown after
            // the key_item_equip_desc_part prefix text.
            string bowei = "";
            //key_Item_language_root_MasterEquipPostName_item_4_name
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(string.Format("key_Item_language_root_MasterEquipPostName_item_{0}_name", tmpItemTpl.EquipPos), out bowei);
            string tmpRiskStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_item_equip_desc_part", out tmpRiskStr);
            txt_buwei_h30_t1.text = string.Format("{0}{1}", tmpRiskStr, bowei);


            SetDetailInfo_shuxing(typeStr);

            //查看详细说明
            string tmpDetailInfoStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tmpItemTpl.Desc, out tmpDetailInfoStr);
            SetDetailInfo_shuoming(typeStr, tmpDetailInfoStr);

            SetScrollViewSize();
        }

        /// <summary>
        /// 取得装备的属性
        /// </summary>
        protected override System.Collections.Generic.List<protocol.MasterInfo.Prop> GetPropAttr()
        {
            System.Collections.Generic.Dictionary<int, double> tmpPropDic = new System.Collections.Generic.Dictionary<int, double>();

            // The template is looked up again by item id, so curData must be non-null whenever
            // this runs.
            GameData.MasterEquipTemplate tmpItemTpl = GameData.DataLayer.Instance.equipTplData.GetMasterEquipTemplateByItemID(curData.m_nItemID);
            AddItemAttrToDic(tmpItemTpl.baseAttr, ref tmpPropDic);
            System.Collections.Generic.Dictionary<int, double> qhDic = new System.Collections.Generic.Dictionary<int, double>();
            // Each enhancement value scales with the levels above 1, as value / 100 × (level − 1).
            // So 300 at level 3 adds 6, and level 1 adds nothing.
            foreach (var item in tmpItemTpl.qhAttr)
            {
                qhDic.Add(item.Key, item.Value / 100 * (curData.level - 1));
            }
            AddItemAttrToDic(qhDic, ref tmpPropDic);

            System.Collections.Generic.List<protocol.MasterInfo.Prop> tmpPropInfoList = new System.Collections.Generic.List<protocol.MasterInfo.Prop>();
            foreach (var item in tmpPropDic)
            {
                // Zero totals are dropped and the rest are truncated to int, the same as in the
                // other detail panels.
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
