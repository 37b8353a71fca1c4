/*
 * Shows the rewards dialog for one trial copy, opened with a FiveTrialCopyInfo. Show places the
 * copy's first-clear and normal prizes as pooled icons. It then lists the copy's damage threshold
 * prize rows from the copy prize table. Rows from earlier opens are reused, and the hidden
 * template row is cloned for any extra.
 */
using GameData;
using GameModel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_TrialRewardsItem : UE_trialNormalRewardsItem
	{
		GameObject m_obj;
		UGUI_fiveEleRewardsView m_parent;
		public UGUI_TrialRewardsItem(GameObject obj, UGUI_fiveEleRewardsView parent)
		{
			Create(obj);
			m_obj = obj;
			m_parent = parent;
		}

		public void SetView(Tableload.StrucCTblCopyPrize  info)
		{
			// A null entry or a missing object leaves the row hidden, since ShowHpPrize hid it
			// first.
			if (info==null || m_obj == null)
			{
				return;
			}
			m_obj.Visible(true);
			 // RewardData parses the prize string into items, and each item is shown as a pooled
			 // icon at 0.6 scale in the row's scroll content.
			 List<ItemData> list=RewardData.GetListItems(info.m_strPrize);
			 for (int i = 0; i < list.Count; i++)
			 {
				var item= list[i];
				UEItemIcon.GetItemIconInPool(cont_jiangli_xinxiScrollViewContent.transform, new Vector3(0.6f, 0.6f, 0.6f)).Show(item);
			 }
			var str=DataLayer.Instance.languageData.GetLanguageText("key_FiveElements_hurtPrize_desc");
			// The title shows the threshold value at which this row's prize starts.
			txt_title_h38_t5.text = string.Format(str, info.m_nBeginValue);
		}

		public void SetVisible(bool visible)
		{
			if(m_obj==null)
			{
				return;
			}
			m_obj.Visible(visible);
		}
	}
	public class UGUI_fiveEleRewardsView : UE_ugui_fiveEleRewards
	{
		List<UGUI_TrialRewardsItem>  m_rewards=new List<UGUI_TrialRewardsItem>();
		FiveTrialCopyInfo m_trialInfo;
		public override void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.HIDE_DIALOG, FormName.UGUI_fiveEleRewardsCtrl);
		}

		public override bool Create()
		{
			return base.Create();
		}


		public override void Destroy()
		{
			base.Destroy();
		}


		public override void Show(object arg = null)
		{
			base.Show(arg);
			if (arg == null)
			{
				return;
			}

			// A non-null argument must be a FiveTrialCopyInfo; the cast fails on any other type.
			m_trialInfo = (FiveTrialCopyInfo)arg;
			ShowPrize();
			ShowHpPrize();
		}


		public override void Hide()
		{
			base.Hide();
		}

		void ShowPrize()
		{
			if (m_trialInfo == null)
			{
				return;
			}

			for (int i = 0; i < m_trialInfo.firstPrizes.Count; i++)
			{
				UEItemIcon.GetItemIconInPool(cont_tongguangContent.transform, new Vector3(0.6f, 0.6f, 0.6f)).Show(m_trialInfo.firstPrizes[i]);
			}

			for (int i = 0; i < m_trialInfo.normalPrizes.Count; i++)
			{
				UEItemIcon.GetItemIconInPool(cont_shoutongContent.transform, new Vector3(0.6f, 0.6f, 0.6f)).Show(m_trialInfo.normalPrizes[i]);
			}
		}

		void ShowHpPrize()
		{
			// The template row stays hidden and serves only as the clone source.
			cont_trialNormalRewardsItem.gameObject.Visible(false);
			var prizes=tablemgr.Instance.g_oTblCopyPrize.Get(m_trialInfo.copyId);
			if(prizes == null)
			{
				return;
			}
			if (m_rewards == null)
			{
				return;
			}
			// All existing rows are hidden first, so a copy with fewer prize entries than the last
			// one shows no stale rows.
			foreach (var item in m_rewards)
			{
				item.SetVisible(false);
			}
			// Rows are reused by index and cloned beyond that: 2 existing rows and 4 entries reuse
			// 2 and clone 2, and the clones are kept in m_rewards for the next open.
			for (int i = 0; i < prizes.Count; i++)
			{
				if (i < m_rewards.Count)
				{
					m_rewards[i].SetView(prizes[i]);
				}
				else
				{
					var obj = GameObject.Instantiate(cont_trialNormalRewardsItem.gameObject);
					obj.transform.parent = cont_trialNormalRewardsItem.transform.parent;
					obj.transform.localPosition = Vector3.zero;
					obj.transform.localScale = Vector3.one;
					var ui = new UGUI_TrialRewardsItem(obj, this);
					ui.SetView(prizes[i]);
					m_rewards.Add(ui);
				}
			}
		}

	}
}
