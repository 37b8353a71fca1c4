/*
 * Drives the battle screen's bottom-right controls: four skill slots, one base slot bound to
 * KEY_MOVE_DASH, normal attack, jump, camera, a magic item widget and a collect-energy gauge.
 * Create finds the widgets, wires pointer handlers that turn presses into numbered inputs through
 * InputSkillCommand, and subscribes nine Messenger events that OnDestroy removes again. Show
 * rebuilds the slot units with InitSkillUnit and then fills them from the own entity's LsSkill
 * through ChangeHeroHandler, which ends by redrawing the gauge with widgets Create found. Every
 * event handler returns while the panel is hidden, and some also require the Self view and the own
 * player. Update ticks every unit, repeats a held normal attack and checks for box pushing each
 * frame.
 */
using BattleLogic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using GameModel;
using DG;
using System;
using TMPro;

namespace JalreRia
{
	public class UINewBattleSkillPanel : UGUIBase
	{
		/// <summary>
		/// Builds a fresh UIBattleSkillUnit for each entry of inputkeyDefineArr and one
		/// UIBaseBattleSkillUnit, binding each to its widgets by hierarchy path. Slot i uses the
		/// container chosen by its key plus the child "Jineng0" + (i + 1). For i = 0 that gives
		/// "safetyarea/bottomright/Jn01btn/Jineng01/anniu" for the cooldown image. Show calls this
		/// on every display, so the units are replaced each time and ChangeHeroHandler must run
		/// afterwards to give them skills.
		/// </summary>
		private void InitSkillUnit()
		{
			// The guide mask starts hidden on every rebuild; ShowGuideSkillMask is the only other
			// place that toggles it.
			Extension.Visible(this.skillMask, false, true);
			if (this.uIBattleSkillUnits == null)
			{
				this.uIBattleSkillUnits = new UIBattleSkillUnit[4];
			}
			// The loop bound comes from inputkeyDefineArr while the target array has a fixed size
			// of 4, so both must stay the same length.
			for (int i = 0; i < this.inputkeyDefineArr.Length; i++)
			{
				string pathName = "";
				// Maps each slot key to its container; the fourth slot uses KEY_CONA_5, not a
				// fourth consecutive key, and its container is Jn04btn.
				switch (this.inputkeyDefineArr[i])
				{
				case InputKeyDefine.KEY_CONA_1:
					pathName = "safetyarea/bottomright/Jn01btn";
					break;
				case InputKeyDefine.KEY_CONA_2:
					pathName = "safetyarea/bottomright/Jn02btn";
					break;
				case InputKeyDefine.KEY_CONA_3:
					pathName = "safetyarea/bottomright/Jn03btn";
					break;
				case InputKeyDefine.KEY_CONA_5:
					pathName = "safetyarea/bottomright/Jn04btn";
					break;
				}
				UIBattleSkillUnit uIBattleSkillUnit = new UIBattleSkillUnit();
				this.uIBattleSkillUnits[i] = uIBattleSkillUnit;
				// The child number comes from the slot index, not from the key, so the order of
				// inputkeyDefineArr must match the Jn0X/Jineng0X numbering in the prefab.
				uIBattleSkillUnit.m_skillBtn = this.m_uiTrans.FindChild<UEGUI.UEButton>(string.Format(pathName + "/Jineng0{0}", i + 1), true);
				uIBattleSkillUnit.rootbtn = this.m_uiTrans.FindChild<Transform>(pathName, true);
				uIBattleSkillUnit.sprCoolDown = this.m_uiTrans.FindChild<Image>(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/anniu"), true);
				uIBattleSkillUnit.reObj = this.m_uiTrans.FindChildGO(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/eff_ui_Jineng_huifu"), false);
				uIBattleSkillUnit.lab = this.m_uiTrans.FindChild<UEGUI.UEText>(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/daojishi"), true);
				uIBattleSkillUnit.chargeCoolDown = this.m_uiTrans.FindChild<Image>(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/chongneng"), true);
				uIBattleSkillUnit.chargeTimes = this.m_uiTrans.FindChild<UEGUI.UEText>(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/chongnengshu"), true);
				uIBattleSkillUnit.chargeBg = this.m_uiTrans.FindChildGO(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/chongnengbg"), true);
				uIBattleSkillUnit.chargeTimeBg = this.m_uiTrans.FindChildGO(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/cnBg"), true);
				uIBattleSkillUnit.chargeTimes = this.m_uiTrans.FindChild<UEGUI.UEText>(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/chongnengshu"), true);
				uIBattleSkillUnit.skillIcon = this.m_uiTrans.FindChild<UEGUI.UEImage>(string.Format(pathName + "/Jineng0{0}{1}", i + 1, "/Icon"), true);
				// The description label sits directly under the slot container rather than under
				// the Jineng0X child.
				uIBattleSkillUnit.skillDesc = this.m_uiTrans.FindChild<TextMeshProUGUI>(pathName + "/desc", true);
				// The container-level effect is looked up separately; when found it is hidden at
				// start, and when absent the unit keeps null so callers can check for it.
				GameObject gameObject = this.m_uiTrans.FindChildGO(string.Format(pathName + "{0}", "/eff_ui_kongjian"), false);
				if (gameObject != null)
				{
					uIBattleSkillUnit.UnitSkillEffect = gameObject;
					this.uIBattleSkillUnits[i].UnitSkillEffect.Visible(false, true);
				}
				else
				{
					uIBattleSkillUnit.UnitSkillEffect = null;
				}
				// InitInfo runs only after every widget field is assigned.
				uIBattleSkillUnit.InitInfo();
			}
			if (this.uIBaseBattleSkillUnits == null)
			{
				this.uIBaseBattleSkillUnits = new UIBaseBattleSkillUnit[1];
			}
			// The base slot always goes into index 0; ChangeHeroHandler, OnChangeSkill and
			// SetBaseSkillInfo all address it by that index.
			UIBaseBattleSkillUnit uIBaseBattleSkillUnit = new UIBaseBattleSkillUnit();
			this.uIBaseBattleSkillUnits[0] = uIBaseBattleSkillUnit;
			// The root and the button are the same transform, found once as RectTransform and once
			// as button.
			uIBaseBattleSkillUnit.rootbtn = this.m_uiTrans.FindChild<RectTransform>("safetyarea/bottomright/shanbi", true);
			uIBaseBattleSkillUnit.m_skillbtn = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/shanbi", true);
			uIBaseBattleSkillUnit.m_skillIcon = this.m_uiTrans.FindChild<UEGUI.UEImage>("safetyarea/bottomright/shanbi/icon", true);
			uIBaseBattleSkillUnit.lab = this.m_uiTrans.FindChild<UEGUI.UEText>("safetyarea/bottomright/shanbi/Text", true);
			uIBaseBattleSkillUnit.sprCoolDown = this.m_uiTrans.FindChild<Image>("safetyarea/bottomright/shanbi/mask", true);
			uIBaseBattleSkillUnit.InitInfo();
		}

		/// <summary>
		/// Whatever the new hit state, every skill and base unit re-evaluates whether it can be
		/// used; the flag itself is not read.
		/// </summary>
		private void OnSelfBeHitStateChange(bool isBehit)
		{
			if (!this.IsShow)
			{
				return;
			}
			for (int i = 0; i < this.uIBattleSkillUnits.Length; i++)
			{
				this.uIBattleSkillUnits[i].CheckUse(false);
			}
			for (int j = 0; j < this.uIBaseBattleSkillUnits.Length; j++)
			{
				this.uIBaseBattleSkillUnits[j].CheckUse();
			}
		}

		/// <summary>
		/// Refreshes energy-dependent slots and the gauge, but only for the own player while
		/// viewing as Self.
		/// </summary>
		private void OnEnergeyChange(LSEntity entity, long playerGuid, long buddyId)
		{
			if (!this.IsShow)
			{
				return;
			}
			if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView != RoomAngleOfView.Self)
			{
				return;
			}
			if (WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.PlayerGUID != playerGuid)
			{
				return;
			}
			for (int i = 0; i < this.uIBattleSkillUnits.Length; i++)
			{
				// Only slots whose configured skill collects energy or uses energy stages are
				// rechecked; slots without SkillInfo are skipped.
				if (this.uIBattleSkillUnits[i].SkillInfo != null && (this.uIBattleSkillUnits[i].SkillInfo.LeveBaseData.configData.m_ncollectEnergy > 0 || this.uIBattleSkillUnits[i].SkillInfo.LeveBaseData.configData.m_ncostCollectEnergyStage > 0 || this.uIBattleSkillUnits[i].SkillInfo.LeveBaseData.configData.m_ncollectEnergyStage > 0))
				{
					this.uIBattleSkillUnits[i].CheckUse(false);
				}
			}
			for (int j = 0; j < this.uIBaseBattleSkillUnits.Length; j++)
			{
				if (this.uIBaseBattleSkillUnits[j].SkillInfo != null && (this.uIBaseBattleSkillUnits[j].SkillInfo.LeveBaseData.configData.m_ncollectEnergy > 0 || this.uIBaseBattleSkillUnits[j].SkillInfo.LeveBaseData.configData.m_ncostCollectEnergyStage > 0 || this.uIBaseBattleSkillUnits[j].SkillInfo.LeveBaseData.configData.m_ncollectEnergyStage > 0))
				{
					this.uIBaseBattleSkillUnits[j].CheckUse();
				}
			}
			int teamMaxCollectEnergy = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.Attribute.TeamMaxCollectEnergy;
			int teamCurCollectEnergy = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.Attribute.TeamCurCollectEnergy;
			// Once at least one full stage is stored, the gauge shows the full overlay and hides
			// the fill image, whose amount is still set to 1 so the water math below places the
			// surface at the top.
			if (WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.Attribute.TeamCurCollectEnergyStage >= 1)
			{
				this.m_imgEnergyFill.image.fillAmount = 1f;
				this.energyFullTran.Visible(true, true);
				this.m_imgEnergyFill.Visible(false, true);
			}
			else
			{
				// The fill starts at m_cfEmptyValue and the current/max ratio spans the remaining
				// 0.842, so the range is 0.158 to 1.0. Example: 50 of 100 gives 0.158 + 0.5 *
				// 0.842 = 0.579.
				float fillAmount = m_cfEmptyValue + (float)teamCurCollectEnergy / (float)teamMaxCollectEnergy * 0.842f;
				this.m_imgEnergyFill.image.fillAmount = fillAmount;
				this.m_imgEnergyFill.Visible(true, true);
				this.energyFullTran.Visible(false, true);
			}
			this.waterTran.gameObject.Visible(true, true);
			// 65 acts as the radius of a circle, and the water surface is placed at height y = -65
			// * (1 - 2 * fill) inside it. Example: fill 0.579 gives y ≈ 10.27, fill 0.158 gives y
			// ≈ -44.46, and fill 1 gives y = 65.
			float num = 65f;
			this.waterTran.localPosition = new Vector3(this.waterTran.localPosition.x, -num * (1f - 2f * this.m_imgEnergyFill.image.fillAmount), this.waterTran.localPosition.z);
			// Half the chord of that circle at height y, relative to the radius, becomes a uniform
			// scale. For y ≈ 10.27 that is sqrt(4225 - 105.5) / 65 ≈ 0.987; at y = ±65 the scale
			// is 0.
			float num2 = Mathf.Sqrt(Mathf.Pow(num, 2f) - Mathf.Pow(this.waterTran.localPosition.y, 2f));
			this.waterTran.localScale = new Vector3(num2 / num, num2 / num, num2 / num);
		}

		/// <summary>
		/// Puts an explore skill into the slot bound to KEY_CONA_5 (index 3 in inputkeyDefineArr)
		/// and shows that slot. Skills whose owner is not in the visual world are ignored. Unlike
		/// SetSkillInfo, it does not start or clear the cooldown.
		/// </summary>
		public void changeHeroExploreSkill(LSBaseSkill skill, bool bStart = false)
		{
			if (skill != null)
			{
				if (!skill.Owner.EntityWorld.IsVisualWorld())
				{
					return;
				}
				InputKeyDefine exploreKey = InputKeyDefine.KEY_CONA_5;
				int num = 0;
				for (int i = 0; i < this.inputkeyDefineArr.Length; i++)
				{
					if (this.inputkeyDefineArr[i] == exploreKey)
					{
						num = i;
						break;
					}
				}
				if (this.uIBattleSkillUnits.Length < num)
				{
					return;
				}
				UIBattleSkillUnit uIBattleSkillUnit = this.uIBattleSkillUnits[num];
				if (uIBattleSkillUnit != null)
				{
					uIBattleSkillUnit.rootbtn.Visible(true, true);
					// An empty icon name leaves the previous sprite in place.
					string skillIcon = skill.GetSkillIcon();
					if (!string.IsNullOrEmpty(skillIcon))
					{
						base.SetSprite(uIBattleSkillUnit.skillIcon, "icon_skill_atlas", skillIcon, false);
					}
					SkillLevelTempData skillLevelTplata = DataLayer.Instance.skillLevelTplata;
					MatchType curMatchType = ModelLayer.Instance.matchModuleModel.m_curMatchType;
					// Level data is looked up by skill id and the current match type, so the same
					// skill can show different text or type per mode.
					SkillLevelBaseData skillLevelBaseData = skillLevelTplata.GetSkillLevelBaseData(skill.GetSkillID(), curMatchType);
					// Only the first ';'-separated entry is used as a language key. For "a;b" the
					// text shown is the translation of "a".
					string[] array = skillLevelBaseData.configData.m_strBtnDesc.Split(new char[]
					{
						';'
					});
					if (array.Length != 0)
					{
						uIBattleSkillUnit.skillDesc.text = DataLayer.Instance.languageData.GetLanguageText(array[0]);
					}
					// Charge counters, backgrounds and the charge cooldown image are shown only
					// for skill type 4 and hidden otherwise.
					bool value = skillLevelBaseData.configData.m_nskilltype == 4;
					if (uIBattleSkillUnit.chargeTimes != null)
					{
						uIBattleSkillUnit.chargeTimes.Visible(value, true);
						uIBattleSkillUnit.chargeBg.Visible(value, true);
						uIBattleSkillUnit.chargeTimeBg.Visible(value, true);
					}
					if (uIBattleSkillUnit.chargeCoolDown != null)
					{
						uIBattleSkillUnit.chargeCoolDown.Visible(value, true);
					}
					uIBattleSkillUnit.nSkillID = skill.GetSkillID();
					uIBattleSkillUnit.SkillInfo = skill;
				}
			}
		}

		public void ShowGuideSkillMask(bool bShow)
		{
			Extension.Visible(this.skillMask, bShow, true);
		}

		/// <summary>
		/// Rebinds every slot to the skill the own entity currently has on the slot's key. It hides
		/// slots bound to SKL_INVALID, then fills the base slot from KEY_MOVE_DASH and finally
		/// redraws energy. It returns with no change if the own entity or its LsSkill is missing.
		/// </summary>
		public void ChangeHeroHandler()
		{
			if (WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf == null)
			{
				return;
			}
			LSSkill lsSkill = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.LsSkill;
			if (lsSkill == null)
			{
				return;
			}
			for (int i = 0; i < this.uIBattleSkillUnits.Length; i++)
			{
				UIBattleSkillUnit uIBattleSkillUnit = this.uIBattleSkillUnits[i];
				int skillIDByKeyDown = lsSkill.GetSkillIDByKeyDown(this.inputkeyDefineArr[i]);
				if (skillIDByKeyDown == GlobleDefine.SKL_INVALID)
				{
					if (uIBattleSkillUnit != null && uIBattleSkillUnit.rootbtn != null)
					{
						uIBattleSkillUnit.rootbtn.Visible(false, true);
					}
				}
				else
				{
					LSBaseSkill skill = lsSkill.GetSkill(skillIDByKeyDown);
					// A slot with a valid id but no skill object is left as it was, neither shown
					// nor hidden.
					if (skill != null && !(uIBattleSkillUnit == null) && !(uIBattleSkillUnit.rootbtn == null))
					{
						uIBattleSkillUnit.rootbtn.Visible(true, true);
						this.SetSkillInfo(i, skillIDByKeyDown, skill);
					}
				}
			}
			// Any early return in this dash branch also skips the energy refresh at the end of the
			// method.
			int skillIDByKeyDown2 = lsSkill.GetSkillIDByKeyDown(InputKeyDefine.KEY_MOVE_DASH);
			if (skillIDByKeyDown2 != GlobleDefine.SKL_INVALID)
			{
				LSBaseSkill skill2 = lsSkill.GetSkill(skillIDByKeyDown2);
				if (skill2 == null)
				{
					return;
				}
				if (this.uIBaseBattleSkillUnits.Length == 0)
				{
					return;
				}
				UIBaseBattleSkillUnit uIBaseBattleSkillUnit = this.uIBaseBattleSkillUnits[0];
				if (uIBaseBattleSkillUnit == null)
				{
					return;
				}
				if (uIBaseBattleSkillUnit.rootbtn == null)
				{
					return;
				}
				uIBaseBattleSkillUnit.rootbtn.Visible(true, true);
				this.SetBaseSkillInfo(0, skillIDByKeyDown2, skill2);
			}
			LSEntity entitySelf = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf;
			// Passes the own GUID so OnEnergeyChange's player filter passes; the third argument is
			// 0.
			this.OnEnergeyChange(entitySelf, entitySelf.PlayerGUID, 0L);
		}

		/// <summary>
		/// Binds a skill to a base slot. It then either resumes the cooldown from the skill's
		/// current and maximum times or clears the unit and rechecks usability. A null skill or an
		/// empty array leaves the unit untouched.
		/// </summary>
		private void SetBaseSkillInfo(int index, int nSkillID, LSBaseSkill baseSkill)
		{
			if (this.uIBaseBattleSkillUnits.Length == 0)
			{
				return;
			}
			if (baseSkill == null)
			{
				return;
			}
			UIBaseBattleSkillUnit uIBaseBattleSkillUnit = this.uIBaseBattleSkillUnits[index];
			if (uIBaseBattleSkillUnit != null)
			{
				uIBaseBattleSkillUnit.nSkillID = nSkillID;
				uIBaseBattleSkillUnit.SkillInfo = baseSkill;
				if (baseSkill.IsInCD)
				{
					uIBaseBattleSkillUnit.StartCoolDown(baseSkill.GetCurrCoolDownTime(), baseSkill.GetMaxCoolDownTime());
					return;
				}
				uIBaseBattleSkillUnit.ClearInfo();
				uIBaseBattleSkillUnit.CheckUse();
			}
		}

		/// <summary>
		/// Applies a skill to slot i: icon, first description entry, charge widgets for type 4, and
		/// the cooldown state. Out-of-range indexes and null skills are ignored.
		/// </summary>
		private void SetSkillInfo(int i, int nSkillID, LSBaseSkill baseSkill)
		{
			if (baseSkill == null)
			{
				return;
			}
			if (i >= this.uIBattleSkillUnits.Length)
			{
				return;
			}
			UIBattleSkillUnit uIBattleSkillUnit = this.uIBattleSkillUnits[i];
			string skillIcon = baseSkill.GetSkillIcon();
			if (!string.IsNullOrEmpty(skillIcon))
			{
				base.SetSprite(uIBattleSkillUnit.skillIcon, "icon_skill_atlas", skillIcon, false);
			}
			SkillLevelTempData skillLevelTplata = DataLayer.Instance.skillLevelTplata;
			MatchType curMatchType = ModelLayer.Instance.matchModuleModel.m_curMatchType;
			SkillLevelBaseData skillLevelBaseData = skillLevelTplata.GetSkillLevelBaseData(nSkillID, curMatchType);
			string[] array = skillLevelBaseData.configData.m_strBtnDesc.Split(new char[]
			{
				';'
			});
			// Split on a non-null string always returns at least one element, so index 0 exists
			// even when the description has no ';'.
			uIBattleSkillUnit.skillDesc.text = DataLayer.Instance.languageData.GetLanguageText(array[0]);
			bool value = skillLevelBaseData.configData.m_nskilltype == 4;
			if (uIBattleSkillUnit.chargeTimes != null)
			{
				uIBattleSkillUnit.chargeTimes.Visible(value, true);
				uIBattleSkillUnit.chargeBg.Visible(value, true);
				uIBattleSkillUnit.chargeTimeBg.Visible(value, true);
			}
			if (uIBattleSkillUnit.chargeCoolDown != null)
			{
				uIBattleSkillUnit.chargeCoolDown.Visible(value, true);
			}
			// For charge skills the unit's charge tracking is reset (lastChargeTimes -1, no
			// cast-interval cooldown, cdState 0) so values from the previous skill do not carry
			// over.
			if (baseSkill != null && baseSkill is LSChargeActiveSkill)
			{
				uIBattleSkillUnit.lastChargeTimes = -1;
				uIBattleSkillUnit.isInCastIntervalCD = false;
				uIBattleSkillUnit.cdState = 0;
			}
			// The id and skill are stored before the cooldown and check calls below run on this
			// unit.
			uIBattleSkillUnit.nSkillID = nSkillID;
			uIBattleSkillUnit.SkillInfo = baseSkill;
			// A skill already cooling down resumes with its current and maximum times; otherwise
			// the unit is cleared and rechecked.
			if (baseSkill.IsInCD)
			{
				uIBattleSkillUnit.StartCoolDown(baseSkill.GetCurrCoolDownTime(), baseSkill.GetMaxCoolDownTime());
				return;
			}
			uIBattleSkillUnit.ClearInfo();
			uIBattleSkillUnit.CheckUse(false);
		}

		/// <summary>
		/// Removes the same nine listeners Create adds. New delegate instances still match because
		/// C# delegate equality compares target and method.
		/// </summary>
		public override void OnDestroy()
		{
			base.OnDestroy();
			Global.Messenger.RemoveListener(DgMsgID.ChangeHero, new Callback(this.ChangeHeroHandler));
			Global.Messenger.RemoveListener<LSEntity, long, long>(DgMsgID.CollectEnergyChange, new Callback<LSEntity, long, long>(this.OnEnergeyChange));
			Global.Messenger.RemoveListener(DgMsgID.MagicUpdateInBattle, new Callback(this.OnMagicEquipChangeInBattle));
			Global.Messenger.RemoveListener<long, BattleCopyItem>(DgMsgID.PickUpGroundItem, new Callback<long, BattleCopyItem>(this.UpdatePickUpUseItem));
			Global.Messenger.RemoveListener<BattleCopyItem, object>(DgMsgID.EditableItemBroadcast, new Callback<BattleCopyItem, object>(this.OnItemUpdate));
			Global.Messenger.RemoveListener<long, int, int>(DgMsgID.ChangeSkill, new Callback<long, int, int>(this.OnChangeSkill));
			Global.Messenger.RemoveListener<LSEntity, int, long, long>(DgMsgID.BlueEnergyChange, new Callback<LSEntity, int, long, long>(this.OnBlueEnergyChange));
			Global.Messenger.RemoveListener<bool>(DgMsgID.SelfBeHitStateChange, new Callback<bool>(this.OnSelfBeHitStateChange));
			Global.Messenger.RemoveListener<LSBaseSkill, bool>(DgMsgID.ChangeHeroExploreSkill, new Callback<LSBaseSkill, bool>(this.changeHeroExploreSkill));
		}

		/// <summary>
		/// Caches widgets and wires input. The fabao widget and the Interaction button start
		/// hidden, and the taotuo button is deactivated. The gauge starts at m_cfEmptyValue. The
		/// Messenger subscriptions made here must stay paired with the removals in OnDestroy.
		/// </summary>
		public override bool Create()
		{
			this.skillMask = this.m_uiTrans.FindChild<UEGUI.UEImage>("safetyarea/guideMaskLayer", true);
			this.btn_normalAtk = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/PTJinengbtn/PTJineng", true);
			this.btn_atkDown = this.m_uiTrans.FindChildGO("safetyarea/bottomright/PTJinengbtn/PTJineng/Down", true);
			this.btn_dash = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/shanbi", true);
			this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/taotuo", true).gameObject.SetActive(false);
			this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/CameraBtn", true).AddClickAction(new UnityEngine.Events.UnityAction<GameObject>(this.SetCamera));
			this.btn_jump = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/tiaoyue", true);
			this.btn_skill1 = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/Jn01btn/Jineng01", true);
			this.btn_skill2 = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/Jn02btn/Jineng02", true);
			this.btn_skill3 = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/Jn03btn/Jineng03", true);
			this.btn_skill4 = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/Jn04btn/Jineng04", true);
			this.magicObj = this.m_uiTrans.FindChildGO("safetyarea/bottomright/fabao", true);
			this.magicObj.SetActive(false);
			this.magicIcon = this.m_uiTrans.FindChild<UEGUI.UEImage>("safetyarea/bottomright/fabao/useBtn/Icon", true);
			this.magicCountLbl = this.m_uiTrans.FindChild<UEGUI.UETMPText>("safetyarea/bottomright/fabao/useBtn/Text", true);
			this.magicCountLbl.text = "";
			UEGUI.UEButton uebutton = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/fabao/useBtn", true);
			UEGUI.UEButton uebutton2 = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/fabao/selectBtn", true);
			// The gauge fill, the water transform (EnergyBg) and the full overlay all live under
			// the fourth skill button.
			this.m_imgEnergyFill = this.m_uiTrans.FindChild<UEGUI.UEImage>("safetyarea/bottomright/Jn04btn/Jineng04/EnergyFill", true);
			this.m_imgEnergyFill.image.fillAmount = m_cfEmptyValue;
			this.waterTran = this.m_uiTrans.Find("safetyarea/bottomright/Jn04btn/Jineng04/EnergyBg");
			this.energyFullTran = this.m_uiTrans.Find("safetyarea/bottomright/Jn04btn/Jineng04/EnergyFill/full");
			this.InteractionBtn = this.m_uiTrans.FindChild<UEGUI.UEButton>("safetyarea/bottomright/Interaction", true);
			this.InteractionBtn.Visible(false, true);
			this.btn_normalAtk.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnClickAtkDown));
			this.btn_normalAtk.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnClickAtkUp));
			this.btn_dash.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnClickDashDown));
			this.btn_dash.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnClickDashUp));
			this.btn_jump.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnClickJumpDown));
			this.btn_jump.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnClickJumpUp));
			// Skill buttons send input 2, 3 and 4 on press, and 6 for the fourth button, with
			// isKeyPress false on release so held skills can end.
			this.btn_skill1.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnBtn1PointDown));
			this.btn_skill1.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnBtn1PointUp));
			this.btn_skill2.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnBtn2PointDown));
			this.btn_skill2.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnBtn2PointUp));
			this.btn_skill3.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnBtn3PointDown));
			this.btn_skill3.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnBtn3PointUp));
			this.btn_skill4.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnBtn4PointDown));
			this.btn_skill4.AddPointerUpAction(new UnityEngine.Events.UnityAction(this.OnBtn4PointUp));
			uebutton.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnBtnUseMagic));
			uebutton2.AddPointerDownAction(new UnityEngine.Events.UnityAction(this.OnBtnSelectMagic));
			Global.Messenger.AddListener(DgMsgID.ChangeHero, new Callback(this.ChangeHeroHandler));
			Global.Messenger.AddListener<LSEntity, long, long>(DgMsgID.CollectEnergyChange, new Callback<LSEntity, long, long>(this.OnEnergeyChange));
			Global.Messenger.AddListener(DgMsgID.MagicUpdateInBattle, new Callback(this.OnMagicEquipChangeInBattle));
			Global.Messenger.AddListener<long, BattleCopyItem>(DgMsgID.PickUpGroundItem, new Callback<long, BattleCopyItem>(this.UpdatePickUpUseItem));
			Global.Messenger.AddListener<BattleCopyItem, object>(DgMsgID.EditableItemBroadcast, new Callback<BattleCopyItem, object>(this.OnItemUpdate));
			Global.Messenger.AddListener<long, int, int>(DgMsgID.ChangeSkill, new Callback<long, int, int>(this.OnChangeSkill));
			Global.Messenger.AddListener<LSEntity, int, long, long>(DgMsgID.BlueEnergyChange, new Callback<LSEntity, int, long, long>(this.OnBlueEnergyChange));
			Global.Messenger.AddListener<bool>(DgMsgID.SelfBeHitStateChange, new Callback<bool>(this.OnSelfBeHitStateChange));
			Global.Messenger.AddListener<LSBaseSkill, bool>(DgMsgID.ChangeHeroExploreSkill, new Callback<LSBaseSkill, bool>(this.changeHeroExploreSkill));
			return base.Create();
		}

		/// <summary>
		/// Asks the game input to cycle to the next magic item for the own player's GUID.
		/// </summary>
		private void OnBtnSelectMagic()
		{
			WorldManager.Instance().CurFramework.GameInput.OnUIPlayerClickSelectNextMagic(WorldManager.Instance().CurLSGame.Visual_EntityWorld.PlayerTeamManager.EntitySelf.PlayerGUID);
		}

		/// <summary>
		/// Sends input 9 first and then asks the own entity's LSUseItemComp to use the item, when
		/// that component exists.
		/// </summary>
		private void OnBtnUseMagic()
		{
			this.InputSkillCommand(9, true);
			LSUseItemComp component = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.GetComponent<LSUseItemComp>();
			if (component != null)
			{
				component.UseItemByUI();
			}
		}

		/// <summary>
		/// Sends the interaction kind last found by OnClickAtkDown as a type 11 command.
		/// </summary>
		private void OnBtnClickInteraction()
		{
			Command command = default(Command);
			command.type = 11;
			command.input = (ushort)this.interactionType;
			LSFramework curFramework = WorldManager.Instance().CurFramework;
			if (curFramework != null)
			{
				curFramework.InputCommand(command, true, false, false);
			}
		}

		/// <summary>
		/// A null item hides the whole magic widget and clears the count; otherwise it shows the
		/// count and the icon from item_atlas.
		/// </summary>
		private void RefreshMagicIcon(BattleCopyItem copyItem)
		{
			if (copyItem == null)
			{
				this.magicIcon.gameObject.SetActive(false);
				this.magicCountLbl.text = "";
				this.magicObj.SetActive(false);
				return;
			}
			this.magicObj.SetActive(true);
			this.magicIcon.gameObject.SetActive(true);
			this.magicCountLbl.text = copyItem.pCount.ToString();
			base.SetSprite(this.magicIcon, "item_atlas", copyItem.m_strIcon, false);
		}

		/// <summary>
		/// Pulls the equipped magic item from the own entity's LSUseItemComp and redraws the
		/// widget. It does nothing while hidden, outside the Self view, or without an entity or
		/// component.
		/// </summary>
		private void OnMagicEquipChangeInBattle()
		{
			if (!this.IsShow)
			{
				return;
			}
			if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView != RoomAngleOfView.Self)
			{
				return;
			}
			if (WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf != null)
			{
				LSUseItemComp component = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.GetComponent<LSUseItemComp>();
				if (component != null)
				{
					BattleCopyItem copyMagicEquipItemData = component.GetCopyMagicEquipItemData();
					this.RefreshMagicIcon(copyMagicEquipItemData);
				}
			}
		}

		/// <summary>
		/// The arguments are not read; any pickup triggers a full redraw of the equipped magic
		/// item.
		/// </summary>
		private void UpdatePickUpUseItem(long nPlayerID, BattleCopyItem data)
		{
			this.OnMagicEquipChangeInBattle();
		}

		private void OnItemUpdate(BattleCopyItem data, object itemGameObject)
		{
			this.OnMagicEquipChangeInBattle();
		}

		/// <summary>
		/// Unlike OnEnergeyChange there is no view or player filter here, and only the four slot
		/// units are rechecked, not the base unit.
		/// </summary>
		private void OnBlueEnergyChange(LSEntity entity, int nValue, long entityUID, long playerGuid)
		{
			if (!this.IsShow)
			{
				return;
			}
			UIBattleSkillUnit[] array = this.uIBattleSkillUnits;
			for (int i = 0; i < array.Length; i++)
			{
				array[i].CheckUse(false);
			}
		}

		/// <summary>
		/// Handles a skill swap for the own player. sort is compared with the integer value of each
		/// slot key, the matching slot gets the new skill, and a match with the dash key updates
		/// base slot 0. The two checks are independent.
		/// </summary>
		private void OnChangeSkill(long playerID, int sort, int skillID)
		{
			if (!this.IsShow)
			{
				return;
			}
			if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView != RoomAngleOfView.Self)
			{
				return;
			}
			if (WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.PlayerGUID != playerID)
			{
				return;
			}
			for (int i = 0; i < this.inputkeyDefineArr.Length; i++)
			{
				if (sort == (int)this.inputkeyDefineArr[i])
				{
					LSBaseSkill skill = WorldManager.Instance().CurLSGame.Visual_EntityWorld.PlayerTeamManager.EntitySelf.LsSkill.GetSkill(skillID);
					this.SetSkillInfo(i, skillID, skill);
					break;
				}
			}
			if (sort == (int)this.inputkeyBaseUnit[0])
			{
				LSSkill lsSkill = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.LsSkill;
				if (lsSkill == null)
				{
					return;
				}
				LSBaseSkill skill2 = lsSkill.GetSkill(skillID);
				this.SetBaseSkillInfo(0, skillID, skill2);
			}
		}

		/// <summary>
		/// Runs only while shown. It ticks all units, resends input 1 for a held normal attack, and
		/// checks box pushing every frame.
		/// </summary>
		public override void Update()
		{
			if (!this.IsShow)
			{
				return;
			}
			base.Update();
			if (this.uIBattleSkillUnits == null)
			{
				return;
			}
			foreach (UIBattleSkillUnit uibattleSkillUnit in this.uIBattleSkillUnits)
			{
				uibattleSkillUnit.UpdateUnit();
			}
			foreach (UIBaseBattleSkillUnit uibaseBattleSkillUnit in this.uIBaseBattleSkillUnits)
			{
				uibaseBattleSkillUnit.UpdateUnit();
			}
			if (this.m_bInNormalAttack && WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf != null)
			{
				// Unscaled time keeps the repeat rate independent of the time scale. With
				// m_fCheckGap 0.1 a held attack resends input 1 about ten times per second.
				this.m_fTakeTime += Time.unscaledDeltaTime;
				if (this.m_fTakeTime >= this.m_fCheckGap)
				{
					this.m_fTakeTime = 0f;
					this.InputSkillCommand(1, true);
				}
			}
			this.CheckHasPushItem();
		}

		/// <summary>
		/// While the own entity is at a pushable box and is running, jumping or dash-run attacking,
		/// it sends a type 11 command with input 1 each frame the condition holds.
		/// </summary>
		public void CheckHasPushItem()
		{
			if (!this.IsShow)
			{
				return;
			}
			LSEntity entitySelf = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf;
			if (WorldManager.Instance().CurLSGame.GroundPickManager.CheckPushBox(entitySelf))
			{
				LSEntityStateType currentChildStateID = entitySelf.Behavior.StateMain.GetCurrentChildStateID();
				if (currentChildStateID == LSEntityStateType.State_Run || currentChildStateID == LSEntityStateType.State_Jump || currentChildStateID == LSEntityStateType.State_DashRunAttack)
				{
					Command command = default(Command);
					command.type = 11;
					command.input = 1;
					LSFramework curFramework = WorldManager.Instance().CurFramework;
					if (curFramework != null)
					{
						curFramework.InputCommand(command, true, false, false);
					}
				}
			}
		}

		/// <summary>
		/// The order matters: base.Show, then the units are rebuilt, then they are filled with the
		/// current hero's skills.
		/// </summary>
		public override void Show(object arg = null)
		{
			base.Show(arg);
			this.InitSkillUnit();
			this.ChangeHeroHandler();
		}

		public override void Hide()
		{
			base.Hide();
		}

		/// <summary>
		/// Records the send frame for ids up to 100; every caller in this class passes 1 to 9. The
		/// input is then forwarded to GameInput as a press or a release.
		/// </summary>
		private void InputSkillCommand(int input_id, bool isKeyPress = true)
		{
			this.LastInputId = input_id;
			if (input_id <= 100)
			{
				uint fRAME_NO = WorldManager.Instance().CurLSGame.GameModel.FRAME_NO;
				WorldManager.Instance().CurLSGame.WatchDataManager.SetFrameNo_Send(input_id, fRAME_NO);
			}
			LSFramework curFramework = WorldManager.Instance().CurFramework;
			if (curFramework != null && curFramework != null && curFramework.GameInput != null)
			{
				curFramework.GameInput.OnUIKeySkill(input_id, isKeyPress);
			}
		}

		private void OnClickAtkUp()
		{
			if (this.btn_atkDown != null)
			{
				this.btn_atkDown.Visible(false, true);
			}
			this.m_bInNormalAttack = false;
		}

		/// <summary>
		/// Pressing attack first asks GroundPickManager for an interaction, using the last input
		/// id. Any result other than 0 or 3 is sent as a type 11 command instead of an attack, and
		/// only kind 4 is marked as a key press. That path clears LastInputId and returns before
		/// m_bInNormalAttack is set, so no repeat starts.
		/// </summary>
		private void OnClickAtkDown()
		{
			LSEntity entitySelf = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf;
			this.interactionType = WorldManager.Instance().CurLSGame.GroundPickManager.CheckInteraction(entitySelf, this.LastInputId);
			if (this.interactionType != 0 && this.interactionType != 3)
			{
				this.LastInputId = 0;
				Command command = default(Command);
				command.type = 11;
				command.input = (ushort)this.interactionType;
				if (this.interactionType == 4)
				{
					command.isKeyPress = true;
				}
				LSFramework curFramework = WorldManager.Instance().CurFramework;
				if (curFramework != null)
				{
					curFramework.InputCommand(command, true, false, false);
				}
				return;
			}
			LSSkill lsSkill = WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.LsSkill;
			int skillIDByHotKey = lsSkill.GetSkillIDByHotKey(20);
			if (skillIDByHotKey != GlobleDefine.SKL_INVALID)
			{
				this.InputSkillCommand(1, true);
			}
			else
			{
				this.InputSkillCommand(1, true);
			}
			// The Down overlay stays visible until OnClickAtkUp hides it and stops the repeat.
			if (this.btn_atkDown != null)
			{
				this.btn_atkDown.Visible(true, true);
			}
			this.m_bInNormalAttack = true;
		}

		private void OnClickDashUp()
		{
		}

		/// <summary>
		/// Dash sends input 9's neighbour id 8 on press only; its release handler is empty.
		/// </summary>
		private void OnClickDashDown()
		{
			this.InputSkillCommand(8, true);
		}

		private void OnClickJumpUp()
		{
		}

		private void SetCamera(GameObject obj)
		{
			Global.Messenger.Broadcast(DgMsgID.SwitchCamera);
		}

		/// <summary>
		/// Jump sends input 7 on press only.
		/// </summary>
		private void OnClickJumpDown()
		{
			this.InputSkillCommand(7, true);
		}

		private void OnBtn1PointDown()
		{
			this.InputSkillCommand(2, true);
		}

		private void OnBtn1PointUp()
		{
			this.InputSkillCommand(2, false);
		}

		private void OnBtn2PointDown()
		{
			this.InputSkillCommand(3, true);
		}

		private void OnBtn2PointUp()
		{
			this.InputSkillCommand(3, false);
		}

		private void OnBtn3PointDown()
		{
			this.InputSkillCommand(4, true);
		}

		private void OnBtn3PointUp()
		{
			this.InputSkillCommand(4, false);
		}

		private void OnBtn4PointDown()
		{
			this.InputSkillCommand(6, true);
		}

		private void OnBtn4PointUp()
		{
			this.InputSkillCommand(6, false);
		}

		private MiscData miscData
		{
			get
			{
				return DataLayer.Instance.miscData;
			}
		}

		/// <summary>
		/// Slot index to key. It must stay aligned with the four UIBattleSkillUnit entries, the
		/// container switch in InitSkillUnit and the Jineng0X numbering.
		/// </summary>
		private InputKeyDefine[] inputkeyDefineArr = new InputKeyDefine[]
		{
			InputKeyDefine.KEY_CONA_1,
			InputKeyDefine.KEY_CONA_2,
			InputKeyDefine.KEY_CONA_3,
			InputKeyDefine.KEY_CONA_5
		};

		/// <summary>
		/// Key for base unit 0, used by OnChangeSkill to route a swap to SetBaseSkillInfo.
		/// </summary>
		private InputKeyDefine[] inputkeyBaseUnit = new InputKeyDefine[]
		{
			InputKeyDefine.KEY_MOVE_DASH
		};

		private UIBattleSkillUnit[] uIBattleSkillUnits = new UIBattleSkillUnit[4];

		private UIBaseBattleSkillUnit[] uIBaseBattleSkillUnits = new UIBaseBattleSkillUnit[1];

		private UEGUI.UEButton btn_normalAtk;

		private UEGUI.UEImage skillMask;

		private GameObject btn_atkDown;

		/// <summary>
		/// True between attack press and release; Update uses it to auto-repeat input 1.
		/// </summary>
		private bool m_bInNormalAttack;

		/// <summary>
		/// Time since the last repeated attack input, in unscaled seconds.
		/// </summary>
		private float m_fTakeTime;

		private float m_fCheckGap = 0.1f;

		private UEGUI.UEButton btn_dash;

		private UEGUI.UEButton btn_jump;

		private UEGUI.UEButton btn_skill1;

		private UEGUI.UEButton btn_skill2;

		private UEGUI.UEButton btn_skill3;

		private UEGUI.UEButton btn_skill4;

		private GameObject magicObj;

		private UEGUI.UEImage magicIcon;

		private UEGUI.UETMPText magicCountLbl;

		private UEGUI.UEImage m_imgEnergyFill;

		/// <summary>
		/// The fill shown at zero energy. The gauge formula and Create use it.
		/// </summary>
		private const float m_cfEmptyValue = 0.158f;

		private Transform waterTran;

		private Transform energyFullTran;

		private UEGUI.UEButton InteractionBtn;

		private GameObject pickIcon;

		private GameObject reviveTeammateIcon;

		private GameObject pushIcon;

		/// <summary>
		/// Last input id sent through InputSkillCommand; OnClickAtkDown passes it to
		/// CheckInteraction and resets it to 0 after an interaction.
		/// </summary>
		private int LastInputId;

		/// <summary>
		/// Interaction kind from the latest CheckInteraction call; 0 and 3 are treated as no
		/// interaction by OnClickAtkDown.
		/// </summary>
		private int interactionType;
	}
}
