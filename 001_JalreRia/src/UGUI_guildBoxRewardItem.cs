/*
 * A progress reward chest in the guild copy view. SetView stores the reward list, copy data, chest
 * index and required progress, then picks the open or closed image. A click requests the claim
 * when the chest is unclaimed and its threshold is reached. Otherwise it shows a reward preview
 * dialog. Progress is compared in ten-thousandths.
 */
using System.Collections.Generic;

namespace JalreRia
{
	public class UGUI_guildBoxRewardItem : UE_guildbaoxiangItem0
	{
		int _index;
		GameData.GuildCopyData _copyData;
		List<GameData.ItemData> _rewards;
		int _getProgress;
		private void ShowBoxReward()
		{
			WwiseManager.Instance.PlayAudio("Play_UI_LiBaoMa");
			GameModel.sUIRewardData data = new GameModel.sUIRewardData();

			var title = GameData.DataLayer.Instance.languageData.GetLanguageText("key_guildBoxCounts_title");
			var content = GameData.DataLayer.Instance.languageData.GetLanguageText("key_guildBoxCounts_desc");

			data.title = title;
			data.decription = content;
			data.buttonType = 1;
			data.bShowEffect = false;
			data.itemInfo = _rewards;
			Global.Messenger.Broadcast<string,object>(DgMsgID.UGUI_Tips,"UGUI_RewardsCtrl",data);


		}

		public override void On_ClickBtn_baoxiangdi(UnityEngine.GameObject btnGo)
		{
			// Looped copies and chests without copy data start from full progress (10000). With no
			// copy data, the claim is still skipped and the preview is shown.
			var progress = 10000;
			if (_copyData != null && !_copyData.isloop)
			{
				progress = _copyData.progress;
			}
			if (_copyData != null && !_copyData.HaveGetCopyRewardByIndex(_index) && progress >= _getProgress)
			{
				UGUI_guildBattleCopyCtrl.Instance.ReqC2SGuildProgressRewardRequest(_copyData.copyId, _index);
			}
			else
			{
				ShowBoxReward();
			}
		}
		public UGUI_guildBoxRewardItem(UnityEngine.GameObject obj, UGUI_guildBattleCopyView view)
		{
			Create(obj);
		}
		/// <summary>
		/// Finds the entry with this chest's index and treats hasGet == 1 as claimed. A null list
		/// or no matching entry gives false.
		/// </summary>
		bool IsClaimed(List<GameData.GuildProgressRewardData> list)
		{
			if (list == null)
				return false;
			
				for (var i = 0; i < list.Count; i++)
				{
					if (list[i].index == _index)
						return list[i].hasGet == 1;
				}
			
			
			return false;
		}
		public void SetView(int index,GameData.GuildCopyData copydata, int percent, string rewards)
		{			
			
			_rewards = GameData.RewardData.GetListItems(rewards);
			_copyData = copydata;
			_index = index;			
			// Converts the percent to ten-thousandths. For example, 30 gives (30 / 100f) * 10000 =
			// 3000.
			_getProgress = (int)((percent / 100f) * 10000);			
			txt_huoyueshuzhi_h34_t1.text = percent.ToString();

			// Without copy data the chest shows closed, with its first child hidden.
			if (copydata == null)
			{
				img_icon_baoxiang01_close.Visible(true);
				img_icon_baoxiang01_close.transform.GetChild(0).Visible(false);
				img_icon_baoxiang01_open.Visible(false);
				
			}
			else
			{
				// A claimed chest shows the open image only.
				if (copydata.HaveGetCopyRewardByIndex(index))
				{
					img_icon_baoxiang01_close.Visible(false);
					img_icon_baoxiang01_open.Visible(true);

				}
				else
				{
					var progress = 10000;
					if (!_copyData.isloop)
					{
						progress = _copyData.progress;
					}
					// The closed chest's first child is shown only when progress has reached the
					// threshold, that is, when a click would send a claim.
					if (progress >= _getProgress)
					{						
						img_icon_baoxiang01_close.transform.GetChild(0).Visible(true);
					}
					else
					{
						img_icon_baoxiang01_close.transform.GetChild(0).Visible(false);
					}
					img_icon_baoxiang01_close.Visible(true);
					img_icon_baoxiang01_open.Visible(false);
				}
			}


		}
	}
}
