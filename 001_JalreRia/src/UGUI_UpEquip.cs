/*
 * Drives one equipment-upgrade panel. The constructor binds its widgets, and SetView takes a
 * MasterEquipData and picks a capped or an upgrade layout. SetView also fills the level texts, the
 * slider and a cost count, and greys or enables both buttons from the bag's item count. The two
 * button handlers re-check the cap, then either send a request through UGUI_EquipForgeCtrl or hand
 * off to the parent view's JumpToDuanzao. Both handlers read m_data, so they do nothing until
 * SetView has received non-null data.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Tableload;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Global;
using UEGUI;
namespace JalreRia
{
	public class UGUI_UpEquip : UE_qianghua
	{
		private GameObject m_obj;
		private UGUI_EquipForgeView m_parent;
		/// <summary>
		/// Last non-null data given to SetView; while it is null both click handlers return at
		/// once.
		/// </summary>
		private MasterEquipData m_data;
		private bool m_isPress;
		private float deltTime;
		private UESlider _slider;
		private void OnClickDown(GameObject go)
		{
			this.m_isPress = true;
		}
		private void OnClickUp(GameObject go)
		{
			this.m_isPress = false;
		}
		/// <summary>
		/// Same cap check as On_ClickBtn_upGrade; only the request differs,
		/// ReqC2SMasterOneKeyIntensifyEquipRequest with the template ID.
		/// </summary>
		public override void On_ClickBtn_topDone(GameObject btnGo)
		{
			if (this.m_data == null)
			{
				return;
			}
			// At qhLevel equal to the template MaxLevel no request is sent: a localized prompt is
			// broadcast if ENSystemID_EquipRefining is closed, otherwise the parent's
			// JumpToDuanzao takes over.
			if (this.m_data.qhLevel == this.m_data.m_Template.MaxLevel)
			{
				if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_EquipRefining))
				{
					string languageText = DataLayer.Instance.languageData.GetLanguageText("key_duanzan_locked");
					Messenger.Broadcast<string, object>(DgMsgID.DG_SHOWMSG, "UGUI_Prompt_TipsCtrl", languageText);
					return;
				}
				this.m_parent.JumpToDuanzao();
				return;
			}
			UGUI_EquipForgeCtrl.Instance.ReqC2SMasterOneKeyIntensifyEquipRequest(this.m_data.m_Template.ID);
		}
		public override void On_ClickBtn_upGrade(GameObject btnGo)
		{
			if (this.m_data == null)
			{
				return;
			}
			if (this.m_data.qhLevel == this.m_data.m_Template.MaxLevel)
			{
				if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_EquipRefining))
				{
					string languageText = DataLayer.Instance.languageData.GetLanguageText("key_duanzan_locked");
					Messenger.Broadcast<string, object>(DgMsgID.DG_SHOWMSG, "UGUI_Prompt_TipsCtrl", languageText);
					return;
				}
				this.m_parent.JumpToDuanzao();
				return;
			}
			UGUI_EquipForgeCtrl.Instance.ReqC2SMasterIntensifyEquipRequest(this.m_data.m_Template.ID);
		}
		public UGUI_UpEquip(GameObject obj, UGUI_EquipForgeView parent)
		{
			// base.Create must run first, because the button fields used below are only touched
			// after it.
			base.Create(obj);
			this._slider = UIExtention.FindChild<UESlider>(obj, "jingyan_Slider01_size80");
			this.m_obj = obj;
			this.m_parent = parent;
			this.btn_upGrade.AddPointerDownAction(new UnityAction<GameObject>(this.OnClickDown));
			this.btn_upGrade.AddPointerUpAction(new UnityAction<GameObject>(this.OnClickUp));
		}
		public void SetView(MasterEquipData _dat)
		{
			if (_dat == null)
			{
				return;
			}
			this.m_data = _dat;
			// Both buttons are first reset to enabled and clickable, so a panel reused for another
			// item drops any earlier grey state; the cost check further down may disable them
			// again.
			this.btn_upGrade.SetGray(false, true);
			this.btn_upGrade.GetComponent<Image>().raycastTarget = true;
			this.btn_topDone.SetGray(false, true);
			this.btn_topDone.GetComponent<Image>().raycastTarget = true;
			// Capped layout: buttons and cost hidden, both level texts show the current level, the
			// slider is full and the parent is told SetForgingConsum(true).
			if (_dat.qhLevel == _dat.m_Template.MaxLevel)
			{
				this.btn_topDone.Visible(false, true);
				this.btn_upGrade.Visible(false, true);
				this.cont_huafei.Visible(false, true);
				this.cont_updangqian.Visible(false, true);
				this.cont_upxiayiji.Visible(true, true);
				this.cont_manji.Visible(false, true);
				this.cont_huafei.Visible(false, true);
				this.cont_tishi.Visible(false, true);
				this.txt_zhi_h50_1.text = _dat.qhLevel.ToString();
				this.txt_zhi_h50_2.text = _dat.qhLevel.ToString();
				this.img_icon_jiantouo.Visible(false, true);
				this.m_parent.SetForgingConsum(true);
				this._slider.value = 1f;
			}
			else
			{
				// Rows for this template's Quality; num becomes the m_nLevel of the last row, so
				// rows ending at level 40 give num = 40. A null list returns before the red-point
				// refresh, and an empty list leaves num at 0.
				List<StrucCTblMasterEquipQuality> list = tablemgr.Instance.g_oTblMasterEquipQuality.Get(_dat.m_Template.Quality);
				if (list == null)
				{
					return;
				}
				int num = 0;
				if (list.Count > 0)
				{
					num = list[list.Count - 1].m_nLevel;
				}
				// Reaching num shows the same layout as the MaxLevel branch, but execution still
				// continues to the slider and cost steps below.
				if (_dat.qhLevel == num)
				{
					this.btn_topDone.Visible(false, true);
					this.btn_upGrade.Visible(false, true);
					this.cont_huafei.Visible(false, true);
					this.cont_updangqian.Visible(false, true);
					this.cont_upxiayiji.Visible(true, true);
					this.cont_manji.Visible(false, true);
					this.cont_huafei.Visible(false, true);
					this.cont_tishi.Visible(false, true);
					this.txt_zhi_h50_1.text = _dat.qhLevel.ToString();
					this.txt_zhi_h50_2.text = _dat.qhLevel.ToString();
					this.img_icon_jiantouo.Visible(false, true);
					this.m_parent.SetForgingConsum(true);
					this._slider.value = 1f;
				}
				else
				{
					this.btn_topDone.Visible(true, true);
					this.m_parent.SetFrogeMax(false);
					this.btn_upGrade.Visible(true, true);
					this.cont_huafei.Visible(true, true);
					this.m_parent.SetForgingConsum(false);
					this.img_icon_jiantouo.Visible(true, true);
					this.cont_tishi.Visible(false, true);
					this.cont_huafei.Visible(true, true);
					this.cont_manji.Visible(false, true);
					this.cont_updangqian.Visible(true, true);
					this.cont_upxiayiji.Visible(true, true);
					this.txt_zhi_h50.text = _dat.qhLevel.ToString();
					this.txt_zhi_h50_1.text = (_dat.qhLevel + 1).ToString();
				}
				// Slider runs from the previous template's MaxLevel to num: previous MaxLevel 20,
				// num 40 and qhLevel 25 give 5/20 = 0.25. Without a previous template the slider
				// keeps its earlier value.
				if (_dat.m_Template.NewEquipID != 0)
				{
					MasterEquipTemplate preEquipTemplate = DataLayer.Instance.equipTplData.GetPreEquipTemplate(_dat.m_Template.ID);
					if (preEquipTemplate != null)
					{
						int num2 = num - preEquipTemplate.MaxLevel;
						int num3 = _dat.qhLevel - preEquipTemplate.MaxLevel;
						this._slider.value = (float)num3 / (float)num2;
					}
				}
				// Only the row for qhLevel + 1 is used. m_strConsum splits on '|' into entries,
				// and each entry splits on ';' into an item id and a count, so "1001;5" gives key
				// 1001 and num4 5. Entries without exactly two parts are skipped, and if none
				// parse, both values stay 0.
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].m_nLevel == _dat.qhLevel + 1)
					{
						string[] array = list[i].m_strConsum.Split(new char[]
						{
							'|'
						});
						int key = 0;
						int num4 = 0;
						for (int j = 0; j < array.Length; j++)
						{
							string[] array2 = array[j].Split(new char[]
							{
								';'
							});
							if (array2.Length == 2)
							{
								key = int.Parse(array2[0]);
								num4 = int.Parse(array2[1]);
							}
						}
						// With at least num4 of item key in the bag, the count stays white and
						// both buttons stay live. Fewer turns the count red and greys both
						// buttons, and dropping raycastTarget also stops clicks.
						if (ModelLayer.Instance.bagModelData.getItemCount((long)key) >= num4)
						{
							this.txt_shuliang_h28.color = Color.white;
							this.btn_upGrade.SetGray(false, true);
							this.btn_upGrade.GetComponent<Image>().raycastTarget = true;
							this.btn_topDone.SetGray(false, true);
							this.btn_topDone.GetComponent<Image>().raycastTarget = true;
						}
						else
						{
							this.txt_shuliang_h28.color = Color.red;
							this.btn_upGrade.SetGray(true, true);
							this.btn_upGrade.GetComponent<Image>().raycastTarget = false;
							this.btn_topDone.SetGray(true, true);
							this.btn_topDone.GetComponent<Image>().raycastTarget = false;
						}
						this.txt_shuliang_h28.text = num4.ToString();
					}
				}
			}
			// Red-point nodes Equip.OverView.<EquipPos>.QH and .DZ are reset and refreshed on each
			// SetView call that gets this far.
			string text = string.Format("{0}.{1}.{2}", "Equip", "OverView", _dat.m_Template.EquipPos);
			RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", text, "QH")).ResetData();
			RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", text, "QH")).Refresh();
			RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", text, "DZ")).ResetData();
			RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", text, "DZ")).Refresh();
		}
		/// <summary>
		/// A null m_obj makes Show and Hide do nothing.
		/// </summary>
		public void Show()
		{
			if (this.m_obj == null)
			{
				return;
			}
			this.m_obj.Visible(true, true);
		}
		public void Hide()
		{
			if (this.m_obj == null)
			{
				return;
			}
			this.m_obj.Visible(false, true);
		}
		public void Update()
		{
		}
	}
}
