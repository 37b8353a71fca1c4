/*
 * Drives the battle pass main reward screen. refreshView reads the current season's battle pass
 * info and configs from the model layer and fills the labels, the experience bar and the purchase
 * button state. It then feeds a reward list into a recycling scroll view, which calls
 * ScrollCellIndex for each cell it binds; that method wraps the cell and picks a target level for
 * a separate pinned item through SetTargetItemView. m_scollList holds the config items plus one
 * appended placeholder, and both methods bind its last entry with null data. The claim button
 * checks for claimable levels, builds an upsell dialog description for Common or Extra owners and
 * hands both to the controller's GetAllReward.
 */
using System;
using System.Collections.Generic;
using GameData;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_battlePass_mainReward : UE_battlePass_mainReward
	{
		private global::GameModel.BattlePassData battlePassData
		{
			get
			{
				return GameModel.ModelLayer.Instance.battlePassData;
			}
		}

		private global::GameModel.DirectBuyModel directBuyModel
		{
			get
			{
				return GameModel.ModelLayer.Instance.directBuyModel;
			}
		}

		/// <summary>
		/// Cast from info.quality and compared against Extra and Ultra to pick the purchase button
		/// text and which upsell offer the claim button builds.
		/// </summary>
		private GameModel.BattlePassRewardType curRewardType;

		/// <summary>
		/// Config items in order plus one trailing placeholder whose level is the config count + 1;
		/// index Count - 1 is always bound with null data.
		/// </summary>
		private List<BattlePassLevelRewardConf.Item> m_scollList = new List<BattlePassLevelRewardConf.Item>();

		/// <summary>
		/// Keyed by the cell GameObject's instance ID, so a recycled cell reuses its existing
		/// wrapper instead of getting a new one.
		/// </summary>
		private Dictionary<int, UGUI_battlePassRewardItem> m_RewardDic = new Dictionary<int, UGUI_battlePassRewardItem>();

		private UGUI_battlePassRewardItem targetItem;

		private int curSelectedIndex;

		private BattlePassInfo info;

		private int ListNum;

		private BattlePassLevelRewardCondition levelCondition;

		/// <summary>
		/// Up to five distinct, most recently bound indices, oldest dropped first; the smallest one
		/// is the base for the target search.
		/// </summary>
		private List<int> showIndexList = new List<int>();

		private string TargetTips = "";

		/// <summary>
		/// Called by the scroll view with a cell object and its list index; binds the cell, then
		/// recomputes curSelectedIndex and refreshes the pinned target item.
		/// </summary>
		private void ScrollCellIndex(GameObject go, int idx)
		{
			if (idx > -1 && idx < m_scollList.Count)
			{
				if (!showIndexList.Contains(idx))
				{
					// A sixth new index evicts the oldest, e.g. {3,4,5,6,7} plus 8 becomes
					// {4,5,6,7,8}.
					if (showIndexList.Count >= 5)
					{
						showIndexList.RemoveAt(0);
					}
					showIndexList.Add(idx);
				}
				BattlePassLevelRewardConf.Item data = null;
				// The last entry is the placeholder, so its cell is bound with null data.
				if (idx < m_scollList.Count - 1)
				{
					data = m_scollList[idx];
				}
				UGUI_battlePassRewardItem value;
				if (!m_RewardDic.TryGetValue(go.GetInstanceID(), out value))
				{
					value = new UGUI_battlePassRewardItem(go, this);
					go.name = idx.ToString();
					m_RewardDic.Add(go.GetInstanceID(), value);
				}
				value.InitView(data, info, false);
			}
			// Binding the placeholder pins it as the target: with Count 31 and idx 30,
			// curSelectedIndex becomes 31 and SetTargetItemView finds index 30 is not below 30, so
			// it shows null data.
			if (idx == m_scollList.Count - 1)
			{
				curSelectedIndex = idx + 1;
				SetTargetItemView(curSelectedIndex);
				return;
			}
			// Takes the smallest recently bound index as the top of the visible window.
			int num = idx;
			foreach (int showIndex in showIndexList)
			{
				if (showIndex < num)
				{
					num = showIndex;
				}
			}
			// Stays 10 when the scan never runs, that is when num + 5 is already at or past Count.
			int num2 = 10;
			// Scans from five past the window's top for the first highlighted item, falling back
			// to the last index; e.g. top 3, scan from 8, item 12 highlighted gives num2 = 12.
			for (int i = num + 5; i < m_scollList.Count; i++)
			{
				if (m_scollList[i].is_highlight == 1)
				{
					num2 = i;
					break;
				}
				if (i == m_scollList.Count - 1)
				{
					num2 = i;
					break;
				}
			}
			// SetTargetItemView takes a 1-based level and subtracts one, so num2 12 shows
			// m_scollList[12].
			curSelectedIndex = num2 + 1;
			SetTargetItemView(curSelectedIndex);
		}

		/// <summary>
		/// OnCreate runs first; its result is returned after the scroll callback and the pinned
		/// target wrapper are wired, which ScrollCellIndex and SetTargetItemView rely on.
		/// </summary>
		public override bool Create()
		{
			bool result = OnCreate();
			cont_jiangliScrollView.SetItemCall(ScrollCellIndex);
			targetItem = new UGUI_battlePassRewardItem(con_target.gameObject, this);
			return result;
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			Global.Messenger.Broadcast<object[]>(DgMsgID.HALL_EVENT_FULLSCREEN_ASSEMBLE, new object[] { UIShowType.Hall_Normal_BP });
			refreshView();
		}

		/// <summary>
		/// Converts a 1-based level to an index; at or beyond the placeholder, itemData stays null
		/// and the tips label keeps its previous text.
		/// </summary>
		private void SetTargetItemView(int level)
		{
			int num = level - 1;
			BattlePassLevelRewardConf.Item itemData = null;
			if (num < m_scollList.Count - 1)
			{
				itemData = m_scollList[num];
				// TargetTips is the format string loaded in refreshView, with the item's level as
				// its argument.
				txt_tishi_h28_t5.text = string.Format(TargetTips, itemData.level);
			}
			targetItem.InitView(itemData, info, true);
		}

		public void refreshView()
		{
			// Loaded first because refilling the scroll view later reaches SetTargetItemView,
			// which formats this text.
			DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_reward_claim_tip", ref TargetTips);
			int seasonBattlePassId = battlePassData.GetSeasonBattlePassId();
			info = battlePassData.GetBattlePassInfo(seasonBattlePassId);
			GameModel.baseBattlePassInfo baseBattlePassInfo = battlePassData.GetBaseBattlePassInfo(seasonBattlePassId);
			BattlePassActivityConf battlePassActivityConf = battlePassData.GetBattlePassActivityConf(seasonBattlePassId);
			BattlePassLevelRewardConf battlePassLevelRewardConf = battlePassData.GetBattlePassLevelRewardConf(seasonBattlePassId);
			// Rebuilds only when the size no longer matches config count + 1; e.g. 30 config items
			// produce 31 entries, the last with level 31.
			if (m_scollList.Count != battlePassLevelRewardConf.items.Count + 1)
			{
				m_scollList.Clear();
				foreach (BattlePassLevelRewardConf.Item item in battlePassLevelRewardConf.items)
				{
					m_scollList.Add(item);
				}
				BattlePassLevelRewardConf.Item item2 = new BattlePassLevelRewardConf.Item();
				item2.level = m_scollList.Count + 1;
				m_scollList.Add(item2);
			}
			// show_reward is stripped of quotes and split on ';'; the second field, when it
			// parses, replaces the item id, and the buddy id always comes from that item's table
			// row.
			int buddyID = 6;
			int num = 806;
			string[] array = battlePassActivityConf.show_reward.Trim().Replace("\"", "").Split(';');
			int result = 0;
			if (array.Length > 1 && !string.IsNullOrEmpty(array[1]) && int.TryParse(array[1], out result))
			{
				num = result;
			}
			buddyID = tablemgr.Instance.g_oTblItem.Get(num).m_nBuddyActive;
			BuddyJH buddyJhByTplID = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(buddyID);
			SetRawImage(img_bsx_86nezha, $"{buddyJhByTplID.strEnemyBreakHalfIcon}_big", false);
			SetLanguageSprite(img_BP_title01, "nobattle", "text_BPSeasonName");
			// "#00" pads to at least two digits, so buddy 6 gives the key "name_06".
			SetLanguageSprite(img_name09_size80, "nobattle", $"name_{buddyID.ToString("#00")}");
			// The first show_reward field, when it parses, replaces this default and fills the
			// extra reward tip.
			int num2 = 150;
			int result2 = 0;
			if (array.Length != 0 && !string.IsNullOrEmpty(array[0]) && int.TryParse(array[0], out result2))
			{
				num2 = result2;
			}
			string value = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_reward_extra_tip", ref value);
			txt_shuoming_h28_t1.text = string.Format(value, num2);
			string text = "";
			DateTime dateTime = TimeUtil.ConvertIntDateTime(battlePassActivityConf.start_time);
			text = string.Format(PromptData.GetPrompt("YearMonthDay"), dateTime.Year, dateTime.Month, dateTime.Day);
			string text2 = "";
			DateTime dateTime2 = TimeUtil.ConvertIntDateTime(battlePassActivityConf.end_time);
			int num3 = dateTime2.Hour;
			// An end time of exactly 23:59:59 is shown as hour 24 of that day rather than hour 23.
			if (dateTime2.Minute == 59 && dateTime2.Second == 59 && dateTime2.Hour == 23)
			{
				num3 = 24;
			}
			text2 = string.Format(PromptData.GetPrompt("YearMonthDayHour"), dateTime2.Year, dateTime2.Month, dateTime2.Day, num3);
			txt_shuoming_h30_t1.text = string.Format(PromptData.GetPrompt("ShareActTimeDuration"), text, text2);
			txt_xvlie_bai_num1_size70.GetComponent<Text>().text = info.level.ToString();
			txt_jingyan_h34_t1.text = $"{PromptData.GetPrompt("EXP")}{info.exp}/{baseBattlePassInfo.levelExp}";
			// Fill ratio of current exp over the level's requirement, e.g. 300 of 1000 gives 0.3.
			slider_jingyan_Slider.value = (float)info.exp / (float)baseBattlePassInfo.levelExp;
			curRewardType = (GameModel.BattlePassRewardType)info.quality;
			// Three states: below Extra shows the buy text, below Ultra the upgrade text,
			// otherwise the button is grayed, marked as bought and the effect hidden.
			if (curRewardType < GameModel.BattlePassRewardType.Extra)
			{
				btn_goumai_1st01.SetGray(false, true);
				string value3 = "";
				DataLayer.Instance.languageData.GetLanguageTextValue("KEY_battlepass_buy", ref value3);
				txt_goumai_1st01_text.text = value3;
				eff_battlePass_mainReward_03.Visible(true, true);
			}
			else if (curRewardType < GameModel.BattlePassRewardType.Ultra)
			{
				btn_goumai_1st01.SetGray(false, true);
				string value2 = "";
				DataLayer.Instance.languageData.GetLanguageTextValue("KEY_battlepass_upgrade", ref value2);
				txt_goumai_1st01_text.text = value2;
				eff_battlePass_mainReward_03.Visible(true, true);
			}
			else
			{
				btn_goumai_1st01.SetGray(true, true);
				txt_goumai_1st01_text.text = PromptData.GetPrompt("AlreadyBuy");
				eff_battlePass_mainReward_03.Visible(false, true);
			}
			cont_jiangliScrollView.itemCount = m_scollList.Count;
			// Scrolls to the last claimed common level, one-based to zero-based and clamped at 0,
			// e.g. level 5 gives index 4 and level 0 gives 0.
			int idx = ((info.common_reward_level - 1 >= 0) ? (info.common_reward_level - 1) : 0);
			cont_jiangliScrollView.RefillCells(idx);
			// Once five indices have been recorded, the stored curSelectedIndex is reapplied so
			// the pinned item uses the freshly loaded info.
			if (showIndexList.Count >= 5)
			{
				SetTargetItemView(curSelectedIndex);
			}
			// Created once and reused; the red point is registered under "BattlePass.MainReward"
			// with key "LevelReward" and refreshed on every call.
			if (levelCondition == null)
			{
				levelCondition = new BattlePassLevelRewardCondition(9);
			}
			RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "BattlePass", "MainReward"), "LevelReward", con_hongdian.gameObject, levelCondition).Refresh();
		}

		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}

		public override void Hide()
		{
			// Builds a new wrapper around the same con_target object before the base hide runs.
			targetItem = new UGUI_battlePassRewardItem(con_target.gameObject, this);
			base.Hide();
		}

		public override void OnDestroy()
		{
			Destroy();
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();
		}

		public override void On_ClickBtn_goumaidengji_2nd01(GameObject btnGo)
		{
			base.On_ClickBtn_goumaidengji_2nd01(btnGo);
			Global.Messenger.Broadcast(DgMsgID.OPEN_UI, "UGUI_battlePass_buyExpCtrl");
		}

		public override void On_ClickBtn_rewardBtn(GameObject btnGo)
		{
			base.On_ClickBtn_rewardBtn(btnGo);
			Global.Messenger.Broadcast(DgMsgID.SHOW_MESSAGE_BOX, "UGUI_battlePass_rewardListCtrl");
		}

		public override void On_ClickBtn_goumai_1st01(GameObject btnGo)
		{
			base.On_ClickBtn_goumai_1st01(btnGo);
			// Owners below Ultra can still buy or upgrade; anyone else only gets the
			// already-bought tip.
			if (curRewardType < GameModel.BattlePassRewardType.Ultra)
			{
				Global.Messenger.Broadcast(DgMsgID.OPEN_UI, "UGUI_battlePass_buyBPCtrl");
			}
			else
			{
				Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_PROMPT_TIPS, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("AlreadyBuy"));
			}
		}

		public override void On_ClickBtn_lingqu_1st01(GameObject btnGo)
		{
			base.On_ClickBtn_lingqu_1st01(btnGo);
			int seasonBattlePassId = battlePassData.GetSeasonBattlePassId();
			BattlePassInfo battlePassInfo = battlePassData.GetBattlePassInfo(seasonBattlePassId);
			bool flag = false;
			// When curRewardType is zero, common_reward_level is compared with the level,
			// otherwise extra_reward_level is; e.g. level 10 with reward level 10 leaves nothing
			// to claim.
			flag = ((curRewardType != 0) ? (battlePassInfo.extra_reward_level < battlePassInfo.level) : (battlePassInfo.common_reward_level < battlePassInfo.level));
			if (!flag)
			{
				Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_PROMPT_TIPS, "UGUI_Prompt_TipsCtrl", 3320);
				return;
			}
			BattlePassActivityConf battlePassActivityConf = battlePassData.GetBattlePassActivityConf(seasonBattlePassId);
			// Stays null for types other than Common and Extra, and GetAllReward then receives
			// null.
			MoreItemDialogInfo moreItemDialogInfo = null;
			// Totals extra_reward over every item at or below the current level; entries are '|'
			// separated "id;count" pairs and repeated ids are summed, e.g. "101;2|102;5" and
			// "101;3" give {101:5, 102:5}.
			if (curRewardType == GameModel.BattlePassRewardType.Common)
			{
				Dictionary<int, int> dictionary = new Dictionary<int, int>();
				foreach (BattlePassLevelRewardConf.Item mScoll in m_scollList)
				{
					if (mScoll.level > battlePassInfo.level)
					{
						continue;
					}
					string text = mScoll.extra_reward;
					if (string.IsNullOrEmpty(text))
					{
						continue;
					}
					string[] array = text.Trim().Split('|');
					foreach (string text2 in array)
					{
						if (!string.IsNullOrEmpty(text2.Trim()))
						{
							string[] array2 = text2.Trim().Split(';');
							int result = 0;
							int result2 = 0;
							// Pairs whose id or count fails to parse are skipped.
							if (int.TryParse(array2[0], out result) && int.TryParse(array2[1], out result2))
							{
								if (dictionary.ContainsKey(result))
								{
									dictionary[result] += result2;
								}
								else
								{
									dictionary.Add(result, result2);
								}
							}
						}
					}
				}
				moreItemDialogInfo = new MoreItemDialogInfo();
				moreItemDialogInfo.title = "key_Season_HighLevel_Desc1";
				moreItemDialogInfo.curMoreItems = dictionary;
				moreItemDialogInfo.directBuyId = battlePassActivityConf.extra_direct_buy_id;
				moreItemDialogInfo.priceId = 54;
				moreItemDialogInfo.price = battlePassActivityConf.extra_price;
				moreItemDialogInfo.buyType = battlePassActivityConf.buy_type;
				// Confirming the dialog calls the controller's BuyMore.
				moreItemDialogInfo.ComfirmEvent = (m_ctrl as UGUI_battlePass_mainRewardCtrl).BuyMore;
			}
			else if (curRewardType == GameModel.BattlePassRewardType.Extra)
			{
				// Extra owners are offered the upgrade to Ultra; its preview items are parsed from
				// extra_reward_show in the same "id;count" format.
				Dictionary<int, int> dictionary2 = new Dictionary<int, int>();
				string text3 = battlePassActivityConf.extra_reward_show;
				if (!string.IsNullOrEmpty(text3))
				{
					string[] array3 = text3.Trim().Split('|');
					foreach (string text4 in array3)
					{
						if (!string.IsNullOrEmpty(text4.Trim()))
						{
							string[] array4 = text4.Trim().Split(';');
							int result3 = 0;
							int result4 = 0;
							if (int.TryParse(array4[0], out result3) && int.TryParse(array4[1], out result4))
							{
								if (dictionary2.ContainsKey(result3))
								{
									dictionary2[result3] += result4;
								}
								else
								{
									dictionary2.Add(result3, result4);
								}
							}
						}
					}
				}
				moreItemDialogInfo = new MoreItemDialogInfo();
				moreItemDialogInfo.title = "KEY_battlepass_upgrade";
				moreItemDialogInfo.curMoreItems = dictionary2;
				moreItemDialogInfo.directBuyId = battlePassActivityConf.upgrade_ultra_direct_buy_id;
				moreItemDialogInfo.priceId = 54;
				moreItemDialogInfo.price = battlePassActivityConf.upgrade_ultra_price;
				moreItemDialogInfo.buyType = battlePassActivityConf.buy_type;
				moreItemDialogInfo.ComfirmEvent = (m_ctrl as UGUI_battlePass_mainRewardCtrl).BuyMore;
			}
			(m_ctrl as UGUI_battlePass_mainRewardCtrl).GetAllReward(seasonBattlePassId, moreItemDialogInfo);
		}
	}
}
