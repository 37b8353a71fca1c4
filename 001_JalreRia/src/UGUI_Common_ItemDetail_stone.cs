/*
 * Fills the shared item-detail panel for a stone item from a three-slot argument array.
 * RefreshView reads the item row and the stone template for its level, sets frame, icon and
 * localized labels, and finds which inlay slot group the stone's type belongs to so it can show
 * that group's name. GetPropAttr, called from the base class, turns the stone template's base
 * attribute string into a list of nonzero properties. Star, rating and cultivation sections stay
 * hidden for stones.
 */
using System.Collections.Generic;
using GameData;
using protocol;
using Tableload;

namespace JalreRia
{
	public class UGUI_Common_ItemDetail_stone : UGUI_Common_ItemDetail_base
	{
		private int templateId;

		public override bool Create()
		{
			OnCreate();
			SetPartListShow(false, true, false, true);
			return base.Create();
		}

		/// <summary>
		/// Slots are [0] detail type, [1] owned flag, [2] template id; each cast unboxes and needs
		/// exactly that boxed type.
		/// </summary>
		protected override void InitParam(object arg = null)
		{
			base.InitParam(arg);
			object[] array = (object[])arg;
			if (array != null)
			{
				curItemDetailType = (ItemDetailType)array[0];
				bHas = (bool)array[1];
				templateId = (int)array[2];
			}
		}

		public override void RefreshView()
		{
			base.RefreshView();
			// A template id of 0 skips everything after the base refresh.
			if (templateId == 0)
			{
				return;
			}
			StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(templateId);
			string spriteName = $"beibao_daojukuang{strucCTblItem.m_nQuality}_big";
			SetSprite(img_beibao_daojukuang4_big, "common_itemdialog_atlas", spriteName);
			txt_title_leixing.gameObject.SetActive(value: true);
			StrucCTblItemTypeBag strucCTblItemTypeBag = tablemgr.Instance.g_oTblItemTypeBag.m_hTblItemTypeBag[strucCTblItem.m_nType];
			string text = "";
			DataLayer.Instance.languageData.GetLanguageTextValue(strucCTblItemTypeBag.m_strTypeName, ref text);
			txt_title_leixing.text = text;
			string atlasNameByType = UEItemIcon.GetAtlasNameByType(strucCTblItem.m_nType);
			SetSprite(img_wj_sunwukong_size120, atlasNameByType, strucCTblItem.m_strIcon);
			img_cmn_icon_mu01.gameObject.SetActive(value: false);
			string text2 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue(strucCTblItem.m_strName, ref text2);
			txt_title_h38_t1.text = text2;
			MasterStoneTemplate masterStoneTemplateByItemID = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(templateId);
			// The level shown comes from the stone template, not from the item row.
			txt_jishu_h44_t1.text = masterStoneTemplateByItemID.nLevel.ToString();
			string text3 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("KEY_mian_pearl", ref text3);
			string text4 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("KEY_551", ref text4);
			txt_leixing_h30_t1.text = $"{text3}{text4}";
			cont_xiuxing.gameObject.SetActive(value: false);
			cont_pingfen.gameObject.SetActive(value: false);
			cont_sign.gameObject.SetActive(value: true);
			string text5 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue((!bHas) ? "KEY_245" : "KEY_1118", ref text5);
			txt_yizhuangpei_h30_t4.text = text5;
			cont_star.gameObject.SetActive(value: false);
			cont_xingji_xiao02.gameObject.SetActive(value: false);
			txt_buwei_h30_t1.gameObject.SetActive(value: true);
			string text6 = "";
			List<StoneInlayType> m_listStoneInlayType = DataLayer.Instance.gameConfigData.m_listStoneInlayType;
			// num starts at 1, so a stone type that matches none of the checked entries falls back
			// to group 1.
			int num = 1;
			// Checks the first three inlay entries; if the stone type matches entry index 1, num
			// becomes 2 and the loop ends.
			for (int i = 1; i < 4; i++)
			{
				if ((m_listStoneInlayType[i - 1] != null && m_listStoneInlayType[i - 1].stone1Type == masterStoneTemplateByItemID.nType) || m_listStoneInlayType[i - 1].stone2Type == masterStoneTemplateByItemID.nType || m_listStoneInlayType[i - 1].stone3Type == masterStoneTemplateByItemID.nType)
				{
					num = i;
					break;
				}
			}
			// The halidom table is looked up by the group number, and the first row's name is used
			// as the label.
			List<StrucCTblMasterHalidom> strucCTblMasterHalidom = tablemgr.Instance.g_oTblMasterHalidom.Get(num);
			DataLayer.Instance.languageData.GetLanguageTextValue(strucCTblMasterHalidom[0].m_strName, ref text6);
			string text7 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("key_shengwu_title", ref text7);
			// Formats as "title:name" with a colon and no space.
			txt_buwei_h30_t1.text = $"{text7}:{text6}";
			SetDetailInfo_shuxing(text);
			string text8 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue(strucCTblItem.m_strItemDesc, ref text8);
			SetDetailInfo_shuoming(text, text8);
			SetScrollViewSize();
		}

		protected override List<MasterInfo.Prop> GetPropAttr()
		{
			Dictionary<int, double> hash = new Dictionary<int, double>();
			MasterStoneTemplate masterStoneTemplateByItemID = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(templateId);
			// Only the template's base attribute string feeds the map; zero values are dropped and
			// the rest are truncated to int.
			AddItemAttrToDic(masterStoneTemplateByItemID.baseAttr, ref hash);
			List<MasterInfo.Prop> list = new List<MasterInfo.Prop>();
			foreach (KeyValuePair<int, double> item in hash)
			{
				if (item.Value != 0.0)
				{
					MasterInfo.Prop prop = new MasterInfo.Prop();
					prop.id = item.Key;
					prop.value = (int)item.Value;
					list.Add(prop);
				}
			}
			return list;
		}
	}
}
