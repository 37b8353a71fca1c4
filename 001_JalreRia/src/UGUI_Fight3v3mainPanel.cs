/*
 * Shows the offline PK main screen: rank, remaining challenges and refreshes, the three-slot team,
 * up to four opponents, and the daily and weekly rank rewards. The controller pushes server data
 * in through SetPkInfo, SetTeamInfo, UpdateAsyncInfo and UpdateAsyncPlayerList, and each of these
 * returns early when m_objUI is null. SetPkInfo stores the counters and rank that the buy, refresh
 * and reward buttons read later. Opponent rows call challengeTurn, which records the chosen
 * opponent on the offline PK module and broadcasts the battle start; team rows call
 * turnToChooseBuddy. Each scroll view is filled by setting itemCount, then walking its content
 * children and reusing a cached item wrapper for each index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GameData;
using GameModel;
using protocol;
using Tableload;
using UEGUI;
using Button = UnityEngine.UI.Button;
using Image = UnityEngine.UI.Image;

namespace JalreRia
{
	/// <summary>
	///  离线数据定义
	/// </summary>
	public class OfflinePkDataDefine
	{
		/// <summary>
		/// Number of team slots; SetTeamInfo maps them to main, left and right.
		/// </summary>
		public static byte MAX_HERO_NUM = 3;
		public static byte MAX_REWARD_NUM = 3;
		/// <summary>
		/// Upper bound on the opponent rows that UpdateAsyncPlayerList shows.
		/// </summary>
		public static byte MAX_ITEM_NUM = 4;
	}
	
	public class UGUI_Fight3v3mainPanel : UE_Fight3v3_main
	{
		/// <summary>
		/// Purchases made so far, from AsyncInfo.buy_times; it also selects the price of the next
		/// purchase.
		/// </summary>
		private int curBuyTimes;
		private int nMaxPkBuyTimes;
		/// <summary>
		/// Challenges left, derived in SetPkInfo and compared with nMaxPkTimes before a purchase is
		/// offered.
		/// </summary>
		private int m_nCurCanPkTimes;
		private int nMaxPkTimes;
		/// <summary>
		/// Matrix id from the last SetTeamInfo, passed on to the choose-buddy dialog.
		/// </summary>
		private int curMatrixId;
		private int refreshTimes;
		private int refreshMaxTimes;
		/// <summary>
		/// Last known rank, where below 1 means unranked; read by getRank, the reward lookups and
		/// the reward dialogs.
		/// </summary>
		private int curRankNum;
		List<UGUI_teamItem> itemList = new List<UGUI_teamItem>();
		List<UGUI_Fight3v3_ChallengeItem> challengeItemList = new List<UGUI_Fight3v3_ChallengeItem>();
		List<UGUI_RewardItem> dailyList = new List<UGUI_RewardItem>();
		List<UGUI_RewardItem> weeklyList = new List<UGUI_RewardItem>();
		/// <summary>
		/// Buddy guids by team slot (0 main, 1 left, 2 right), sent to the choose-buddy dialog.
		/// </summary>
		private long[] buddys = new long[3];
		
		public override bool Create()
		{
			return OnCreate();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			// Switches the main console to the Other state; Hide broadcasts the matching release
			// message.
			Global.Messenger.Broadcast<object[]>(DgMsgID.MSG_MAIN_CONSOLE_SWITCH_STATE,new object[]{UIShowType.Other});
			// Builds the opponent rows from data the module already holds, before the controller's
			// new request returns.
			UpdateAsyncPlayerList();
		}

		public void UpdateAsyncInfo(C2SAsyncInfoResponse response)
		{
			if (m_objUI == null)
			{
				return;
			}

			SetPkInfo(response.async_info);
			SetTeamInfo(response.matrix);

		}
		
		public void UpdateAsyncPlayerList()
		{
			if (m_objUI == null)
			{
				return;
			}
			
			OfflinePkInfo info = officePKModuleModel.GetPkInfo();
			if (info != null)
			{
				// At most MAX_ITEM_NUM opponents are shown: a list of 6 gives 4 rows, and a list
				// of 2 gives 2.
				int num = info.playerInfoList.Count>OfflinePkDataDefine.MAX_ITEM_NUM?OfflinePkDataDefine.MAX_ITEM_NUM:info.playerInfoList.Count;
				this.cont_ChallengeScrollView.itemCount = num;

				Transform tranContent = this.cont_ChallengeScrollView.scrollRect.content;
				for (int i = 0; i < tranContent.childCount; i++)
				{
					Transform transChild = tranContent.GetChild(i);
					UGUI_Fight3v3_ChallengeItem item;
					if (challengeItemList.Count > i)
					{
						item = challengeItemList[i];
					}
					else
					{
						item = new UGUI_Fight3v3_ChallengeItem();
						challengeItemList.Add(item);
					}
					
					// Create rebinds the reused wrapper to the current child every time.
					item.Create(transChild.gameObject);
					AsyncPlayerInfo asyncPlayerInfo = info.playerInfoList[i];
					
					// challengeTurn is handed to each row as its challenge callback.
					item.InitView(asyncPlayerInfo,this,challengeTurn);
				}
			}
		}

		private void challengeTurn(AsyncPlayerInfo curPlayerInfo)
		{
			sCopyUnit curCopyUnit;
			int nCopyID,nGroupID;
			pvmData.GetOfflinePkCopyID(out nCopyID,out nGroupID);
			sCopyInfo  curCopyInfo;
			this.dirInfo.GetPvmCopyInfo(nGroupID,nCopyID,out curCopyInfo);
			
			// The battle unit gets the offline PK copy and group ids, level 1 and the
			// Battle_Credit state type.
			curCopyUnit = new sCopyUnit();
			pvmData.GetOfflinePkCopyID(out curCopyUnit.nCopyID,out curCopyUnit.nGroupID);
			curCopyUnit.nLevel = 1;
			curCopyUnit.type = GameStateType.Battle_Credit;
			// Must be set before the broadcast, because the result panel later reads this opponent
			// for its card.
			officePKModuleModel.m_curPkAsyncPlayerInfo = curPlayerInfo;
			// The opponent's rank and user id travel with the battle start message.
			Global.Messenger.Broadcast<sCopyUnit, int, long>(DgMsgID.MSG_BATTLE_BEGIN_START, curCopyUnit, curPlayerInfo.rank, curPlayerInfo.user_id);
		}

		public void SetPkInfo(AsyncInfo info)
		{
			if(m_objUI == null) return;
			if (info != null)
			{
				//设置排名
				if (info.async_rank < 1)
				{
					// A rank below 1 shows the unranked image instead of a number.
					img_text_image.gameObject.SetActive(true);
					SetLanguageSprite(img_text_image, "nobattle", "text_unranked2");
					txt_paiming_bai_num0_9.gameObject.SetActive(false);
				}
				else
				{
					img_text_image.gameObject.SetActive(false);
					txt_paiming_bai_num0_9.gameObject.SetActive(true);
					txt_paiming_bai_num0_9.text = info.async_rank.ToString();
				}
				//设置次数
				curBuyTimes = info.buy_times;

				// The daily challenge cap depends on the player's VIP level.
				nMaxPkTimes = vipData.GetOfflinePkTimes(playData.GetPlayerAttrInt(PlayerAttrID.vip));
				nMaxPkBuyTimes = info.max_buy_times;
				// Remaining = cap - used + bought: a cap of 5 with 3 used and 1 bought gives 3,
				// shown as "3/5".
				m_nCurCanPkTimes = nMaxPkTimes - info.async_times + curBuyTimes;
				
				refreshMaxTimes = vipData.GetOfflinePkRefreshTimes(playData.GetPlayerAttrInt(PlayerAttrID.vip));
				refreshTimes = info.refresh_times;

				txt_cishu_h34.text = String.Format("{0}/{1}", m_nCurCanPkTimes, nMaxPkTimes);
				// Shows refreshes left over the cap: a cap of 5 with 2 used reads "3/5".
				txt_CDTime.text = String.Format("{0}/{1}", refreshMaxTimes-info.refresh_times, refreshMaxTimes);
				// The rank must be stored before the two reward configs below, which read
				// curRankNum.
				curRankNum = info.async_rank;
				SetDailyConfig();
				SetWeeklyConfig();
			}
		}

		public int getRank()
		{
			return curRankNum;
		}

		public void SetTeamInfo(MatrixInfo info)
		{
			if(m_objUI == null) return;
			curMatrixId = info.id;
			txt_zhanlizhi_h38.text = info.fight_score.ToString();
			
			// Always three slots, whatever info contains.
			this.cont_TeamScrollView.itemCount = OfflinePkDataDefine.MAX_HERO_NUM;

			Transform tranContent = this.cont_TeamScrollView.scrollRect.content;
			for (int i = 0; i < tranContent.childCount; i++)
			{
				Transform transChild = tranContent.GetChild(i);
				UGUI_teamItem item;
				if (itemList.Count > i)
				{
					item = itemList[i];
				}
				else
				{
					item = new UGUI_teamItem();
					itemList.Add(item);
				}
				
				item.Create(transChild.gameObject);
				MatrixPosInfo heroInfo;
				// The child index picks the slot: 0 is main, 1 is left, and any other index is
				// right.
				if (i == 0)
				{
					heroInfo = info.matrix_main;
				}else if (i == 1)
				{
					heroInfo = info.matrix_left;
				}
				else
				{
					heroInfo = info.matrix_right;
				}

				// Only a present, non-zero guid overwrites buddys[i]; an empty slot keeps the
				// value stored by an earlier call.
				if (heroInfo != null&&heroInfo.buddy_guid!=0)
				{
					buddys[i] = heroInfo.buddy_guid;
				}
				item.InitView(heroInfo,this,turnToChooseBuddy);
			}
		}

		public void turnToChooseBuddy()
		{
			// The dialog receives the current matrix id and the buddys array itself.
			Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_Fight3v3_ChooseBuddyDialogCtrl",new object[]{curMatrixId,buddys});
		}
		
		public void SetDailyConfig()
		{
			List<StrucCTblRankReward> rankRewardConfigList = tablemgr.Instance.g_oTblRankReward.Get((int)EnRankType.Daily) ;

			string rewardStr = "";
			// Keeps the reward string of the last row, in table order, whose m_nRank is not above
			// curRankNum: with rows for 1, 10 and 50 and a rank of 12, the loop ends on the row
			// for 10, while a rank of 0 matches none of them and leaves the string empty.
			foreach (var rankReward in rankRewardConfigList)
			{
				//超过名次才显示
				if (curRankNum >= rankReward.m_nRank)
				{
					rewardStr = rankReward.m_strReward;
				}
			}
			
			// An empty or blank reward string shows the unranked tip and empties the list.
			if (!string.IsNullOrEmpty(rewardStr.Trim()))
			{
				//如果有奖励
				img_ri_tips.gameObject.SetActive(false);
				// Entries are separated by '|' and each entry is "itemId;count", so
				// "1001;5|1002;2" gives two rows, and child i reads entry i.
				string[] splitStr = rewardStr.Trim().Split('|');
				cont_DailyRewardScrollView.itemCount = splitStr.Length;
				Transform tranContent = this.cont_DailyRewardScrollView.scrollRect.content;
				for (int i = 0; i < tranContent.childCount; i++)
				{
					Transform transChild = tranContent.GetChild(i);
					UGUI_RewardItem item;
					if (dailyList.Count > i)
					{
						item = dailyList[i];
					}
					else
					{
						item = new UGUI_RewardItem();
						dailyList.Add(item);
					}
					
					item.Create(transChild.gameObject);
					string[] rewardSplitStr = splitStr[i].Split(';');
					// int.Parse throws a FormatException when either part is not an integer.
					int itemId = int.Parse(rewardSplitStr[0]);
					int itemNum = int.Parse(rewardSplitStr[1]);
					
					item.InitView(itemId,itemNum,this);
				}
			}
			else
			{
				img_ri_tips.gameObject.SetActive(true);
				SetLanguageSprite(img_ri_tips, "nobattle", "text_unranked2");
				//如果没有奖励
				cont_DailyRewardScrollView.itemCount = 0;
			}
		}
		
		public void SetWeeklyConfig()
		{
			// Same row selection and string parsing as SetDailyConfig, applied to the weekly
			// table.
			List<StrucCTblRankReward> rankRewardConfigList = tablemgr.Instance.g_oTblRankReward.Get((int)EnRankType.Week) ;

			string rewardStr = "";
			foreach (var rankReward in rankRewardConfigList)
			{
				//超过名次才显示
				if (curRankNum >= rankReward.m_nRank)
				{
					rewardStr = rankReward.m_strReward;
				}
			}
			
			if (!string.IsNullOrEmpty(rewardStr.Trim()))
			{
				//如果有奖励
				img_zhou_tips.gameObject.SetActive(false);
				string[] splitStr = rewardStr.Trim().Split('|');
				cont_WeeklyRewardScrollView.itemCount = splitStr.Length;
				
				Transform tranContent = this.cont_WeeklyRewardScrollView.scrollRect.content;
				for (int i = 0; i < tranContent.childCount; i++)
				{
					Transform transChild = tranContent.GetChild(i);
					UGUI_RewardItem item;
					if (weeklyList.Count > i)
					{
						item = weeklyList[i];
					}
					else
					{
						item = new UGUI_RewardItem();
						weeklyList.Add(item);
					}
					
					item.Create(transChild.gameObject);
					string[] rewardSplitStr = splitStr[i].Split(';');
					int itemId = int.Parse(rewardSplitStr[0]);
					int itemNum = int.Parse(rewardSplitStr[1]);
					
					item.InitView(itemId,itemNum,this);
				}
			}
			else
			{
				img_zhou_tips.gameObject.SetActive(true);
				SetLanguageSprite(img_zhou_tips, "nobattle", "text_unranked2");
				cont_WeeklyRewardScrollView.itemCount = 0;
			}
			
		}

		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}

		public override void Hide()
		{
			// 通过UIbase中的一个通用消息，可以让MainCityMainPanel自行创建，和销毁。
			Global.Messenger.Broadcast(DgMsgID.MSG_CELL_MAIN_CONSOLE_RELEASE_ACTIVE);
			base.Hide();
		}

		public override void OnDestroy()
		{
			base.Destroy();
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();
		}

        //返回
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
			Global.Messenger.Broadcast<string>(DgMsgID.MSG_CLOSE_UI, "UGUI_Fight3v3mainCtrl");
        }
        
        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
	        base.On_ClickBtn_helpbtn(btnGo);
			Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_RegulationCtrl",6);
        }
        
        public override void On_ClickBtn_jiacishu(GameObject btnGo)
        {
	        base.On_ClickBtn_jiacishu(btnGo);
	        // A purchase is offered only when the challenges left are below the cap and purchases
	        // remain; otherwise the matching language error text is shown.
	        if (m_nCurCanPkTimes < nMaxPkTimes)
	        {
		        if (curBuyTimes < nMaxPkBuyTimes)
		        {
			        // The price is looked up by how many purchases have been made so far.
			        int price = vipData.GetBuyAsyncTimesCost(curBuyTimes);

			        string prompt = GameData.PromptData.GetPrompt("OfflinePk_BuyTimes");
			        prompt = prompt.Replace("{0}", price.ToString());
			        
			        // Confirming the dialog calls the controller's OnBuyChallengeTimes; the dialog
			        // also gets the remaining purchases and the cap, so 2 of 5 bought passes 3 and
			        // 5.
			        Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN, "UE_Common_tipsDialogCtrl",new object[]{GameModel.TipsDialogType.ChoseSprite,new GameModel.TipsDialogUIData(prompt,() =>
			        {
				        (m_ctrl as UGUI_Fight3v3mainCtrl).OnBuyChallengeTimes();
			        },null),nMaxPkBuyTimes-curBuyTimes,nMaxPkBuyTimes});
		        }
		        else
		        {
			        string str = "";
			        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_error_3104_describe",ref str);
			        Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_Prompt_TipsCtrl",str);
		        }
	        }
	        else
	        {
		        string str = "";
		        GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_error_4000_describe",ref str);
		        Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_Prompt_TipsCtrl",str);
	        } 
        }

        public override void On_ClickBtn_jianglixinxi(GameObject btnGo)
        {
	        base.On_ClickBtn_jianglixinxi(btnGo);
	        List<StrucCTblRankReward> rankRewardConfigList = tablemgr.Instance.g_oTblRankReward.Get((int)EnRankType.Daily) ;
	        // Both reward buttons open the same dialog with the current rank and all the table
	        // rows, the daily table here and the weekly table below.
	        Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_Fight3v3_RewordDialogCtrl",new object[]{curRankNum,rankRewardConfigList});
        }

        public override void On_ClickBtn_jianglixinxi_week(GameObject btnGo)
        {
	        base.On_ClickBtn_jianglixinxi_week(btnGo);
	        List<StrucCTblRankReward> rankRewardConfigList = tablemgr.Instance.g_oTblRankReward.Get((int)EnRankType.Week) ;
	        Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_Fight3v3_RewordDialogCtrl",new object[]{curRankNum,rankRewardConfigList});
        }

        public override void On_ClickBtn_jilu(GameObject btnGo)
        {
	        base.On_ClickBtn_jilu(btnGo);
	        (m_ctrl as UGUI_Fight3v3mainCtrl).GetRecordList();
        }

        public override void On_ClickBtn_shop(GameObject btnGo)
        {
	        base.On_ClickBtn_shop(btnGo);
	        // Checks whether the system is open first; a closed system shows the not-open notice
	        // for OfflinePvpStore instead of the store.
	        if (SysOpenModel.IsSystemOpen(902))
	        {
		        Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN_STORE, "UGUI_goldStoreCtrl", new object[]{ENSystemID.OfflinePvpStore});
	        }
	        else
	        {
		        SysOpenModel.SystemNotOpenShow(ENSystemID.OfflinePvpStore);
	        }
        }

        public override void On_ClickBtn_shuaxin(GameObject btnGo)
        {
	        base.On_ClickBtn_shuaxin(btnGo);
	        // Uses the counts from the last SetPkInfo, and sends a forced refresh request only
	        // while refreshes remain.
	        if (refreshTimes < refreshMaxTimes)
	        {
		        (m_ctrl as UGUI_Fight3v3mainCtrl).ReqRefreshAsyncPlayerRequest(true);
	        }
	        else
	        {
				Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_OPEN, "UGUI_Prompt_TipsCtrl",GameData.PromptData.GetPrompt("NoRefreshTimes"));
	        }
        }

        public override void On_ClickBtn_tiaozhenzhenrong(GameObject btnGo)
        {
	        base.On_ClickBtn_tiaozhenzhenrong(btnGo);
	        // Same path as tapping a team row.
	        turnToChooseBuddy();
        }

        public OfflinePkModuleModel officePKModuleModel
        {
	        // The same module instance that the result panel reads the chosen opponent from.
	        get { return ModelLayer.Instance.officePKModuleModel; }
        }
        
        private SceneDirInfoData dirInfo { get { return DataLayer.Instance.sceneDirInfo; } }
		
		public PvmData pvmData
		{
			get { return DataLayer.Instance.pvmData; }
		}
		
		public VIPData vipData
		{
			get { return ModelLayer.Instance.vipData; }
		}
		
		private PlayerModel playData { get { return ModelLayer.Instance.playerModel; } }
		private SystemOpenModel SysOpenModel { get { return ModelLayer.Instance.systemOpenModel; } }
	}
}
