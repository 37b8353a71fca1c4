/*
 * Fills one progress item from a level's config: the threshold text, the slider fill, and a pooled
 * reward icon. The icon's frame and selection show whether the reward is locked, claimable or
 * claimed. Each InitView call releases the previous icon first. Clicking a claimable reward sends
 * the level to the callback; any other click shows the item tips.
 */
using UnityEngine;
using UEGUI;
using GameData;
using System;

namespace JalreRia{
	public class UGUI_ActivityTemp_progressItem:UE_ActivityTemp_progressItem_base {
		
		UGUIBase parentView;
		UEItemIcon rewardItem;
		protocol.CampaignChallengeConf.LevelInfo CurItem;
		Action<protocol.CampaignChallengeConf.LevelInfo> CurCallback;
		/// <summary>
		/// True only when the threshold is reached but the reward is not yet claimed.
		/// </summary>
		bool bGet = false;
		public override void SetObjUI (GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void clickEvent(ItemData data)
		{
			if(!bGet)
			{
				// Locked or already claimed rewards only show their tips.
				rewardItem.ShowTips();
				return;
			}
			
			if(CurCallback!=null)
				CurCallback(CurItem);
		}

		public void InitView(protocol.CampaignChallengeConf.LevelInfo item, int exp, int lastExp, int level, UGUIBase view, Action<protocol.CampaignChallengeConf.LevelInfo> callback)
		{
			CurCallback = callback;
			CurItem = item;
			bGet = false;
			if(rewardItem!=null)
			{
				// Hide the old icon before a new one is built, so repeated refreshes don't stack
				// icons.
				rewardItem.Hide();
				rewardItem = null;
			}
			if(item!=null)
			{
				txt_huoyueshuzhi_h30_t1.text = item.exp.ToString();
				// With lastExp 100, item.exp 200 and exp 150, the fill is (150-100)/(200-100) =
				// 0.5; at or past the threshold it is full.
				slider_jingyan_Slider.value = exp >= item.exp?1:((float)(exp-lastExp) / (item.exp-lastExp));
				if(!string.IsNullOrEmpty(item.reward))
				{
					// Reward is "id;count": the first part is the item ID, the second its count.
					var tmp = item.reward.Split(';');
					rewardItem = UEItemIcon.GetItemIconInPool((cont_itemNode50).transform, new Vector3(0.5f, 0.5f, 0.5f));
					ItemData item1 = new ItemData ();
					item1.m_nItemID = int.Parse(tmp[0]);
					item1.UpdateItemData(false);
					item1.count = int.Parse(tmp [1]);
					rewardItem.Show(item1,true);
					rewardItem.OnClickAction = this.clickEvent;
					if(exp >= item.exp)
					{//复用该字段判断是否已领取
						// A level below item.level means the threshold is reached but the reward
						// is unclaimed.
						if(level < item.level)
						{//未领取
							bGet = true;
							rewardItem.SetSelectedWithFrame(true);
							rewardItem.SetItemSelected(false);
						}
						else
						{//已领取
							rewardItem.SetSelectedWithFrame(false);
							rewardItem.SetItemSelected(true);
						}
					}
					else
					{
						rewardItem.SetSelectedWithFrame(false);
						rewardItem.SetItemSelected(false);
					}
				}
			}
		}
		
		public void Update()
		{
			if(rewardItem!=null)
				rewardItem.m_objUI.Visible(true, true);
		}
	}
}
