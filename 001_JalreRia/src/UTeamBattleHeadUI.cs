/*
 * Head widget for one member of a team battle. The constructor resolves the icon, HP slider and
 * dead-mark children under the given transform. SetInfo binds an entity and index, loads the hero
 * icon through the parent panel and applies the dead state. Update and UpdateLife then push the HP
 * ratio into the slider and re-check the dead state on each call. Until SetInfo binds a non-null
 * entity, SetInfo, SetDeadState, UpdateLife and Update return early without touching the UI.
 */
using System;
using GameData;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using Global;

namespace JalreRia
{
	/// <summary>
	/// 简易团队战玩家头像UI
	/// </summary>
	public class UTeamBattleHeadUI
	{
		public int     nIndex;
		public Transform tf;

		private UEImage headIcon;
		private GameObject deadMark;
		private UESlider bloodImg;
		private UGUIBattleFightHeadTeam m_parent;

		public BattleLogic.LSEntity entity;

		public UTeamBattleHeadUI(Transform sub, UGUIBattleFightHeadTeam parent)
		{
			tf = sub;
			m_parent = parent;
			// The later methods use these children without null checks, so the named children must
			// exist under sub.
			headIcon = UIExtention.FindChild<UEImage>(tf,"headIcon",true);
			bloodImg = UIExtention.FindChild<UESlider>(tf, "xue_Slider", true);
			deadMark = UIExtention.FindChildGO(tf,"X",true);
		}

		/// <summary>
		/// Maps each listed element to its sprite name. Any unlisted value falls back to the gold
		/// sprite set before the switch.
		/// </summary>
		string GetSpriteNameEle(FiveElements ele)
		{
			string spriteName = "jin_42";
			switch (ele)
			{
				case FiveElements.GOLD:
					spriteName = "jin_42";
					break;
				case FiveElements.WOOD:
					spriteName = "mu_41";
					break;
				case FiveElements.WATER:
					spriteName = "shui_40";
					break;
				case FiveElements.FIRE:
					spriteName = "huo_39";
					break;
				case FiveElements.SOIL:
					spriteName = "tu_38";
					break;
			}

			return spriteName;
		}

		public void SetInfo(BattleLogic.LSEntity _entity,int index)
		{
			// A null entity returns before any assignment, so the previous entity and index stay
			// bound.
			if (_entity == null)
				return;

			entity = _entity;
			nIndex = index;
		
			var data = GameData.DataLayer.Instance.entityTempData.GetheroTempData(entity.TemplateID);
			// If the template has no data, the icon is not set and keeps whatever sprite it
			// already shows.
			if (data != null)
				m_parent.SetSprite(headIcon, data.stricon);

			GetSpriteNameEle((FiveElements)entity.Attribute.curFiveElements);
			
			SetDeadState();
		}

		public void SetVisual(bool isShow)
		{
			// Skips toggling when the widget was built without a transform.
			if (tf == null)
				return;
			tf.Visible(isShow);
		}

		/// <summary>
		/// This is the only place the icon is greyed or cleared, so an entity that
		/// is alive again loses both the cross and the grey icon.
		/// </summary>
		public void SetDeadState()
		{
			if (entity == null)
				return;

			if (entity.Attribute.IsAlive)
			{
				deadMark.Visible(false);
				headIcon.SetGray(false);
			}
			else
			{
				deadMark.Visible(true);
			    headIcon.SetGray(true);
			}
		}

		public void UpdateLife()
		{
			if (entity == null)
				return;
		
			float currentLife = (float)entity.Attribute.GetAttr(AttrID.CUR_HP);
			float maxLife = (float)entity.Attribute.GetAttr(AttrID.MAX_HP);

			// The slider gets the remaining HP fraction; for example, 250 current out of 1000 max
			// gives 0.25.
			float rate = currentLife / maxLife;

			var lifePic = bloodImg;
			lifePic.value = rate;
		
			// The dead state is re-checked on every HP refresh, so the cross and grey icon appear
			// as soon as the entity dies.
			SetDeadState();
		}

		public void Update()
		{
			if (entity == null)
				return;

			UpdateLife();
		}
	}
}
