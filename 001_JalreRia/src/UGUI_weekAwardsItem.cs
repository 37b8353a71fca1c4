/*
 * Drives one row of the week reward list: reward icons, the activation text and the claim button.
 * SetView stores the table row and chooses one of three states. If the box id is already in the
 * model's week box list, the button shows greyed with the fetched text. If the week points reach
 * the threshold, the button is active; otherwise it is hidden and the not-reached text shows. A
 * click repeats the same two checks, so only an unclaimed box whose threshold is met sends a
 * request.
 */
using UnityEngine;
using UEGUI;
using System.Collections.Generic;

namespace JalreRia
{
	public class UGUI_weekAwardsItem : UE_dailyweekItem
	{
		public UGUI_weekAwardsItem(GameObject go,UGUI_weekAwardsView parent)
		{
			Create(go);
        }

		/// <summary>
		/// Does nothing until SetView has stored a row; a claimed box or too few points also send
		/// nothing.
		/// </summary>
		public override void On_ClickBtn_lingqu( GameObject btnGo )
		{
			if(m_dat==null)
				return;
			if(GameModel.ModelLayer.Instance.growthGuideModel.GetWeekBox().Contains(m_dat.m_nID)==false)
			{
				if(GameModel.ModelLayer.Instance.growthGuideModel.Week_ActivationPoint>=m_dat.m_nActivation)
				{
					UGUI_weekAwardsCtrl.Instance.ReqC2SPeriodMissionActivationRewardRequest(2,m_dat.m_nID);
				}
			}
		}

		#region 方法
		public void SetView( Tableload.StrucCTblTaskActivation dat)
		{
			if(dat==null)
				return;

			m_dat = dat;
			// When the reward string yields no items, m_dat is still updated but the icons, button
			// and texts keep their previous contents.
			List<GameData.ItemData> items = GameData.RewardData.GetListItems(dat.m_strReward);
			if (items== null || items.Count == 0) 
			{
				return;
			}
			cont_pt.Visible(false);
			// Every existing child is deactivated first, so a reused row shows no icons left from
			// its earlier data.
			for (int c = cont_pt.transform.childCount - 1; c >= 0; c--)
			{
				cont_pt.transform.GetChild(c).gameObject.SetActive(false);
			}
			for (int i = 0; i < items.Count; i++) 
			{
				UEItemIcon icon = UEItemIcon.GetItemIconInPool(cont_pt.transform,new Vector3(0.6f,0.6f,0.6f));
				icon.Show(items[i]);
			}
			cont_pt.Visible(true);
			// The claimed check comes first, so a claimed box stays grey even when the points
			// exceed the threshold.
			if(GameModel.ModelLayer.Instance.growthGuideModel.GetWeekBox().Contains(dat.m_nID))
			{
				btn_lingqu.Visible(true);
				txt_weidacheng_h38.Visible(false);
				txt_Text.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Fetch2_Desc");
				btn_lingqu.SetGray(true);
			}
			else if (GameModel.ModelLayer.Instance.growthGuideModel.Week_ActivationPoint>=dat.m_nActivation) 
			{
                btn_lingqu.Visible(true);
                txt_weidacheng_h38.Visible(false);
                txt_Text.text =GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_PullReward_Desc");
				btn_lingqu.SetGray(false);
			}
			else
			{
				btn_lingqu.Visible(false);
                txt_weidacheng_h38.Visible(true);
			}
			// The threshold is passed as the first format argument and the current week points as
			// the second.
			txt_renwuneirong_h30.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_week_activitation"),dat.m_nActivation,GameModel.ModelLayer.Instance.growthGuideModel.Week_ActivationPoint);
            txt_title_h38.text = GameData.DataLayer.Instance.languageData.GetLanguageText(dat.m_strTitle);
        }
        
		#endregion //方法

		/// <summary>
		/// Table row shown by this item; null until SetView gets a non-null row.
		/// </summary>
		private Tableload.StrucCTblTaskActivation m_dat;
    }
}
