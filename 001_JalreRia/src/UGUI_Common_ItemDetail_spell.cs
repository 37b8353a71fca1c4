/*
 * Fills the shared item-detail panel for a spell item from a seven-slot argument array and the
 * game's data tables. InitParam stores template id, level, star, score level and score star;
 * RefreshView then reads the item row, sets sprites and localized labels, and hands off to the
 * base class's section builders. GetPropAttr, an override called from the base class, sums
 * attribute strings from the level, star and score-star tables into one id-to-value map and keeps
 * only nonzero entries. GetStarAttrDic supplies per-star attribute strings for the star section.
 */
using System.Collections.Generic;
using GameData;
using protocol;
using Tableload;

namespace JalreRia
{
	public class UGUI_Common_ItemDetail_spell : UGUI_Common_ItemDetail_base
	{
		private int templateId;

		private int level;

		private int star;

		private int score_level;

		private int score_star;

		public override bool Create()
		{
			OnCreate();
			// The flag set differs from the stone panel only in its third argument, which is true
			// here.
			SetPartListShow(false, true, true, true);
			return base.Create();
		}

		protected override void InitParam(object arg = null)
		{
			base.InitParam(arg);
			// The array layout is fixed: [0] detail type, [1] owned flag, [2] template id, [3]
			// level, [4] star, [5] score level, [6] score star. Each cast unboxes, so every slot
			// must hold exactly that boxed type.
			object[] array = (object[])arg;
			if (array != null)
			{
				curItemDetailType = (ItemDetailType)array[0];
				bHas = (bool)array[1];
				templateId = (int)array[2];
				level = (int)array[3];
				star = (int)array[4];
				score_level = (int)array[5];
				score_star = (int)array[6];
			}
		}

		public override void RefreshView()
		{
			base.RefreshView();
			// A template id of 0 means no item was given, so only the base refresh runs.
			if (templateId == 0)
			{
				return;
			}
			StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(templateId);
			// The frame sprite is picked by quality, e.g. quality 4 gives
			// "beibao_daojukuang4_big".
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
			txt_jishu_h44_t1.text = level.ToString();
			string text3 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("key_mainview_spell", ref text3);
			string text4 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("KEY_551", ref text4);
			txt_leixing_h30_t1.text = $"{text3}{text4}";
			cont_xiuxing.gameObject.SetActive(value: false);
			// The rating block appears only for quality 4 or higher; score star 3 selects sprite
			// "fashu_sign_pingfen03" and the third quality label.
			if (strucCTblItem.m_nQuality < 4)
			{
				cont_pingfen.gameObject.SetActive(value: false);
			}
			else
			{
				cont_pingfen.gameObject.SetActive(value: true);
				SetSprite(img_fashu_sign_pingfen01_size80, "ugui_spell_atlas", $"fashu_sign_pingfen0{score_star}");
				txt_pingfen_h30_t1.text = GetStarLevelName(score_star);
				string text5 = "";
				DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_study_quality", ref text5);
				txt_title_h30_t1.text = $"{text3}{text5}";
			}
			cont_sign.gameObject.SetActive(value: true);
			string text6 = "";
			// The owned flag picks the label key: KEY_1118 when owned, KEY_245 otherwise.
			DataLayer.Instance.languageData.GetLanguageTextValue((!bHas) ? "KEY_245" : "KEY_1118", ref text6);
			txt_yizhuangpei_h30_t4.text = text6;
			cont_star.gameObject.SetActive(value: true);
			txt_jishu_h44_t1_1.text = star.ToString();
			string text7 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("KEY_477", ref text7);
			txt_leixing_h30_t1_2.text = $"{text3}{text7}";
			cont_xingji_xiao02.gameObject.SetActive(value: false);
			txt_buwei_h30_t1.gameObject.SetActive(value: false);
			SetDetailInfo_shuxing(text);
			Dictionary<int, string> starAttrDic = GetStarAttrDic();
			SetDetailInfo_xingji(starAttrDic);
			string text8 = "";
			DataLayer.Instance.languageData.GetLanguageTextValue(strucCTblItem.m_strItemDesc, ref text8);
			SetDetailInfo_shuoming(text, text8);
			SetScrollViewSize();
		}

		protected override List<MasterInfo.Prop> GetPropAttr()
		{
			Dictionary<int, double> hash = new Dictionary<int, double>();
			// Every level row whose level equals the current level is added, so several matching
			// rows all contribute.
			foreach (StrucCTblFightSoulLevel item in tablemgr.Instance.g_oTblFightSoulLevel.Get(templateId))
			{
				if (item.m_nLevel == level)
				{
					AddItemAttrToDic(item.m_strAttr, ref hash);
				}
			}
			// Only the first star row, in table order, with a star at or below the current star is
			// used, then the loop stops.
			foreach (StrucCTblFightSoulStar item2 in tablemgr.Instance.g_oTblFightSoulStar.Get(templateId))
			{
				if (item2.m_nStar <= star)
				{
					AddItemAttrToDic(item2.m_strAttr, ref hash);
					break;
				}
			}
			// Scans the whole score-star table for the one row matching item, score level and
			// score star; its star and level attribute strings are both added.
			foreach (KeyValuePair<int, StrucCTblFightSoulScoreStar> item3 in tablemgr.Instance.g_oTblFightSoulScoreStar.m_hTblFightSoulScoreStar)
			{
				if (item3.Value.m_nItemId == templateId && item3.Value.m_nLevel == score_level && item3.Value.m_nStar == score_star)
				{
					AddItemAttrToDic(item3.Value.m_strStarAttr, ref hash);
					AddItemAttrToDic(item3.Value.m_strLevelAttr, ref hash);
					break;
				}
			}
			List<MasterInfo.Prop> list = new List<MasterInfo.Prop>();
			foreach (KeyValuePair<int, double> item4 in hash)
			{
				if (item4.Value != 0.0)
				{
					MasterInfo.Prop prop = new MasterInfo.Prop();
					prop.id = item4.Key;
					// The sum is truncated to an int, so 12.7 becomes 12; zero sums are dropped
					// above.
					prop.value = (int)item4.Value;
					list.Add(prop);
				}
			}
			return list;
		}

		/// <summary>
		/// Keys are star values and values are the non-empty attribute strings; Dictionary.Add
		/// throws if two rows with attributes share a star value. dictionary2 is not part of the
		/// result.
		/// </summary>
		private Dictionary<int, string> GetStarAttrDic()
		{
			Dictionary<int, string> dictionary = new Dictionary<int, string>();
			List<StrucCTblFightSoulStar> list = tablemgr.Instance.g_oTblFightSoulStar.Get(templateId);
			Dictionary<int, bool> dictionary2 = new Dictionary<int, bool>();
			foreach (StrucCTblFightSoulStar item in list)
			{
				if (item.m_nStar <= star)
				{
					dictionary2.Add(item.m_nStar, value: true);
				}
				if (!string.IsNullOrEmpty(item.m_strAttr))
				{
					dictionary.Add(item.m_nStar, item.m_strAttr);
				}
			}
			return dictionary;
		}

		private string GetStarLevelName(int level)
		{
			string text = "";
			List<string> list = new List<string>();
			for (int i = 1; i <= 5; i++)
			{
				string text2 = "";
				DataLayer.Instance.languageData.GetLanguageTextValue($"key_spell_study_quality_{i}", ref text2);
				list.Add(text2);
			}
			// The label is read at index level - 1, so a level of 1 gets the key_spell_study_quality_1
			// text. A level outside 1..5 gets an empty string.
			if (level > 0 && level <= list.Count)
			{
				text = list[level - 1];
			}
			return text;
		}
	}
}
