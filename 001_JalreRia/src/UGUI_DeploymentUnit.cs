/*
 * Two list-item wrappers for the support deployment screen, both driven by UGUI_supportPreView.
 * UGUI_DeploymentUnit shows one candidate hero with a quality frame, avatar, stars and a mask when
 * the hero is already placed, and passes icon clicks to SelectUnit. UGUI_LeftDeploymentSlot shows
 * one numbered slot, either as an empty button or with the placed hero's portrait, name and stars,
 * and passes clicks to SelectSlot. Each constructor runs Create(obj) first so the generated image
 * fields exist before they are copied into the star arrays. The parent owns both kinds of wrapper
 * and calls SetView and SetSelect again whenever its slot map or selection changes.
 */
using GameData;
using GameModel;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	/// <summary>
	/// 支援部署UI - 阵容管理
	/// </summary>
	public class UGUI_DeploymentUnit : UE_deploymentUnit
	{
		public override void On_ClickBtn_iconBg(GameObject btnGo)
		{
			// Icon clicks are ignored until SetView has stored a non-null item.
			if (m_item == null) return;

			m_parent.SelectUnit(m_item);
		}

		public UGUI_DeploymentUnit(GameObject obj, UGUI_supportPreView parent)
		{
			Create(obj);
			_obj = obj;
			// The six star images are gathered into an array so SetView can light the first N of
			// them with one loop.
			m_stars[0] = img_star1;
			m_stars[1] = img_star2;
			m_stars[2] = img_star3;
			m_stars[3] = img_star4;
			m_stars[4] = img_star5;
			m_stars[5] = img_star6;
			m_parent = parent;
		}
		
		/// <summary>
		/// index is the zero-based position in the parent's hero list, and the GameObject is
		/// renamed to index+1, so the first unit becomes "1". The item is stored before the
		/// template and item-table lookups. If either lookup fails, the unit still answers clicks
		/// and selection but keeps the icons and stars it showed before.
		/// </summary>
		public void SetView(SupportHeroItem item, int index)
		{
			if (item == null) return;

			_obj.name = (index + 1).ToString();
			m_item = item;
			
			var buddyJh = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(item.templateid);
			if (buddyJh == null) return;
			Tableload.StrucCTblItem cfgItem = tablemgr.Instance.g_oTblItem.Get(buddyJh.nCardId);
			if (cfgItem == null) return;
			
			m_parent.SetSprite(btn_iconBg.GetComponent<Image>(), "uicommon_atlas", IconPluginView.GetQualitySpriteName(cfgItem.m_nQuality), false);
			
			m_parent.SetSprite(img_icon, "characteravatar_atlas", buddyJh.strIcon, false);
			
			// The raw star attribute goes through GetCurIndexStar to give the shown star count.
			// With nstar 3, images 0 to 2 are shown and 3 to 5 hidden; any count of 6 or more
			// lights all six.
			int curstar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt((int) item.templateid, (int) protocol.AttrID.STAR);
			int nstar = GameData.DataLayer.Instance.roleData.GetCurIndexStar(curstar, 1);
			
			for (int i = 0; i < m_stars.Length; i++)
			{
				m_stars[i].Visible(i < nstar);
			}
			
			// A pos of 1 to 5 means the hero sits in a deployment slot, which the mask marks. The
			// preview takes heroes out of slots by setting pos to 6.
			if (item.pos > 5)
			{
				img_unitMask.Visible(false);
			}
			else
			{
				img_unitMask.Visible(true);
			}
		}
		
		/// <summary>
		/// Needs an earlier SetView with a non-null item, because m_item is read without a check.
		/// </summary>
		public void SetSelect(int templateid)
		{
			img_select.Visible(m_item.templateid == templateid);
		}

		
		UGUI_supportPreView m_parent;
		SupportHeroItem m_item;

		UEImage[] m_stars = new UEImage[6];
		private GameObject _obj;
	}
	
	/// <summary>
	/// 支援部署UI - 左侧等级槽位
	/// </summary>
	public class UGUI_LeftDeploymentSlot : UE_deploymentSlotUnit0
	{
		public override void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo)
		{
			// The frame button and the empty-slot button both select this slot by its 1-based
			// position.
			m_parent.SelectSlot(_pos);
		}

		public override void On_ClickBtn_cao(GameObject btnGo)
		{
			m_parent.SelectSlot(_pos);
		}
		
		public UGUI_LeftDeploymentSlot(GameObject obj, UGUI_supportPreView parent)
		{
			Create(obj);
			stars[0] = img_cmn_role_xing1;
			stars[1] = img_cmn_role_xing2;
			stars[2] = img_cmn_role_xing3;
			stars[3] = img_cmn_role_xing4;
			stars[4] = img_cmn_role_xing5;
			stars[5] = img_cmn_role_xing6;
			m_parent = parent;
		}

		public void SetView(int pos, int templateid)
		{
			// _pos is stored before the empty check, so clicks and SetSelect work for empty slots
			// too.
			_pos = pos;
			_templateid = templateid;

			// A templateid of 0 marks an empty slot: only the add button shows and the hero lookup
			// is skipped.
			if (_templateid == 0)
			{
				btn_cao.Visible(true);
				cont_shangzhen.Visible(false);
				return;
			}
			else
			{
				btn_cao.Visible(false);
				cont_shangzhen.Visible(true);
			}
			
			var buddyJh = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateid);
				
			// If the template is missing, the hero container stays visible but keeps the previous
			// portrait, name and stars.
			if(buddyJh == null) return;
			
			m_parent.SetSprite(img_drawing_chest__sunwukong, "chestshot_atlas", buddyJh.strHalfIcon, false);
			txt_name_h38_t1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(buddyJh.strName);
			int curstar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt((int) templateid, (int) protocol.AttrID.STAR);
			int nstar = GameData.DataLayer.Instance.roleData.GetCurIndexStar(curstar, 1);
            
            for (int i = 0; i < stars.Length; i++)
            {
				stars[i].Visible(i < nstar);
            }
		}

		public void SetSelect(int pos)
		{
			// Only the slot whose position equals the parent's selected pos is highlighted.
			img_select.Visible(pos == _pos);
		}
		
		UGUI_supportPreView m_parent;
		int _pos = 0;
		int _templateid = 0;
		UEImage[] stars = new UEImage[6];
	}
}
