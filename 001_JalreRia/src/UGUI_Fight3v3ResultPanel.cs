/*
 * Fills the offline PK result screen from a C2SBattleGetScoreResponse passed as the first element
 * of Show's argument array. Show replays the entry tweens. Then, only when the offline PK module
 * holds both its PK info and the current opponent, it writes the player's name, level, rank, fight
 * score, portrait, win/lose artwork and reward row, and then the opponent's card. The opponent
 * comes from the module's m_curPkAsyncPlayerInfo, which UGUI_Fight3v3mainPanel.challengeTurn sets
 * before the battle starts; the opponent's rank comes from the response. The settle button
 * broadcasts a commit message and then closes the screen through its controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GameData;
using GameModel;
using protocol;
using UEGUI;
using Button = UnityEngine.UI.Button;
using Image = UnityEngine.UI.Image;

namespace JalreRia
{
	public class UGUI_Fight3v3ResultPanel : UE_Fight3v3_Result
	{
		/// <summary>
		/// Kept between calls: when Show gets no object[] with an element, the response from the
		/// previous Show is used again.
		/// </summary>
		C2SBattleGetScoreResponse response;
		private PlayerModel m_playerData;
		/// <summary>
		/// Reward item wrappers reused by index across Shows; the list only grows, gaining one
		/// entry for each new scroll child.
		/// </summary>
		List<UGUI_RewardItem> rewardList = new List<UGUI_RewardItem>();
		
		public override bool Create()
		{
			return OnCreate();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			// 这里会再执行播放一遍动画
			con_safetyarea.GetComponent<UETweenAlpha>().ResetToBeginning();
			con_safetyarea.GetComponent<UETweenScale>().ResetToBeginning();
			con_safetyarea.GetComponent<UETweenScale>().ResetPlay();
			
			// The caller passes object[]{response}; an argument that is not an object[] leaves
			// param null and response unchanged.
			object[] param = arg as object[];
			if (param != null && param.Length > 0)
			{
				response = param[0] as C2SBattleGetScoreResponse;
			}
			
			// Both module values must exist; otherwise every label on the screen keeps whatever it
			// showed before.
			if (offlinePkModule.GetPkInfo() != null && offlinePkModule.m_curPkAsyncPlayerInfo!=null)
			{
				// async_info gates only the player's own half; the opponent half below still runs
				// when it is null.
				if (response.async_info != null)
				{
					//自己头像
					MatrixInfo matrixInfo = offlinePkModule.GetPkMatrixInfo();
					txt_name_h38.text = playerData.GetPlayerAttrString(PlayerAttrID.name);
					txt_dengji_h38.text = String.Format(GameData.PromptData.GetPrompt("LV"),playerData.GetPlayerAttrInt(PlayerAttrID.level));
					// A rank below 1 means unranked: 0 shows the unranked image and hides the
					// number text, while 37 hides the image and shows "37".
					int curRank = response.async_info.async_rank;
					if (curRank < 1)
					{
						img_text_image.gameObject.SetActive(true);
						SetLanguageSprite(img_text_image, "nobattle", "text_unranked2");
						txt_paiming_bai_num0_9.gameObject.SetActive(false);
					}
					else
					{
						img_text_image.gameObject.SetActive(false);
						txt_paiming_bai_num0_9.gameObject.SetActive(true);
						txt_paiming_bai_num0_9.text = curRank.ToString();
					}
					// The fight score comes from the module's matrix info, not from the response.
					txt_zhanlizhi_h48.text = matrixInfo.fight_score.ToString();
					SetSprite(img_wj_lopngma, "characteravatar_atlas",
						playerData.GetHeadIconName(), false);

					// Only result value 1 counts as a win; every other value takes the default
					// branch.
					switch ((int)response.response.result)
					{
						//胜利
						case 1:
							SetLanguageSprite(img_txt_JS_sl, "battle", "txt_pve_shengli");
							// The two side labels are swapped between the branches, so each
							// portrait gets the caption for its own outcome.
							SetLanguageSprite(img_icon_shibai, "battle", "text_offlineWin");
							SetLanguageSprite(img_icon_shibai_1, "battle", "text_offlineLose");
							// The up arrow appears only on a win with a positive rank change; the
							// down arrow is set hidden in every branch.
							if (response.async_score.change_rank > 0)
							{
								img_icon_jiantou_up.gameObject.SetActive(true);
								img_icon_jiantou_down.gameObject.SetActive(false);
							}
							else
							{
								img_icon_jiantou_up.gameObject.SetActive(false);
								img_icon_jiantou_down.gameObject.SetActive(false);
							}
							break;
						//失败
						default:
							SetLanguageSprite(img_txt_JS_sl, "battle", "txt_failed_small");
							SetLanguageSprite(img_icon_shibai, "battle", "text_offlineLose");
							SetLanguageSprite(img_icon_shibai_1, "battle", "text_offlineWin");
							img_icon_jiantou_up.gameObject.SetActive(false);
							img_icon_jiantou_down.gameObject.SetActive(false);
							break;
					}
					if (response.response.prize_show_item != null)
					{
						// Setting itemCount sizes the scroll content that the loop below walks;
						// child i shows prize_show_item[i].
						this.cont_RewardScrollView.itemCount = response.response.prize_show_item.Count;

						Transform tranContent = this.cont_RewardScrollView.scrollRect.content;
						for (int i = 0; i < tranContent.childCount; i++)
						{
							Transform transChild = tranContent.GetChild(i);
							UGUI_RewardItem item;
							// Reuse the wrapper for this index if there is one, otherwise create
							// and keep a new one; Create runs each time to bind the wrapper to the
							// current child object.
							if (rewardList.Count > i)
							{
								item = rewardList[i];
							}
							else
							{
								item = new UGUI_RewardItem();
								rewardList.Add(item);
							}
					
							item.Create(transChild.gameObject);
							int nItemID = response.response.prize_show_item[i].item_id;
							int nCount = response.response.prize_show_item[i].count;
							item.InitView(nItemID, nCount,this);
						}
					}
					else
					{
						// With no prize list, the reward scroll view is emptied.
						this.cont_RewardScrollView.itemCount = 0 ;
					}
				}
				
				//对方头像
				AsyncPlayerInfo playerInfo = offlinePkModule.m_curPkAsyncPlayerInfo;
				// This is the opponent picked in UGUI_Fight3v3mainPanel.challengeTurn, read from
				// the shared module.
				txt_name_h38_1.text = playerInfo.name;
				txt_dengji_h38_1.text = String.Format(GameData.PromptData.GetPrompt("LV"),playerInfo.level.ToString());
				//排名
				if (response.async_score.defence_async_rank < 1)
				{
					// The opponent's rank follows the same below-1 unranked rule as the player's,
					// but is read from async_score.defence_async_rank.
					img_text_image_1.gameObject.SetActive(true);
					SetLanguageSprite(img_text_image_1, "nobattle", "text_unranked2");
					txt_paiming_bai_num0__10.gameObject.SetActive(false);
				}
				else
				{
					img_text_image_1.gameObject.SetActive(false);
					txt_paiming_bai_num0__10.gameObject.SetActive(true);
					txt_paiming_bai_num0__10.text = response.async_score.defence_async_rank.ToString();
				}
				txt_zhanlizhi_h48_1.text = playerInfo.fight.ToString();
				// The opponent portrait always uses this fixed sprite name, not anything from
				// playerInfo.
				SetSprite(img_wj_lopngma_1, "characteravatar_atlas",
					"wj_sunwukong", false);
			}
		}


		/// <summary>
		/// 刷新public void RefreshUI(object arg = null)
		/// </summary>
		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}

		/// <summary>
		/// 隐藏public void Hide()
		/// </summary>
		public override void Hide()
		{
			base.Hide();
		}

		/// <summary>
		/// 关闭public void OnDestroy()
		/// </summary>
		public override void OnDestroy()
		{
			base.Destroy();
		}

		/// <summary>
		/// 更新public void OnUpdate()
		/// </summary>
		protected override void  OnUpdate()
		{
			base.OnUpdate();
		}

		/// <summary>
		/// 点击结算
		/// </summary>
		/// <param name="btnGo"></param>
		public override void On_ClickBtn_jiesuan_di(GameObject btnGo)
		{
			base.On_ClickBtn_jiesuan_di(btnGo);
			// The commit broadcast goes out before the close request, while this panel is still
			// open.
			Global.Messenger.Broadcast( DgMsgID.MSG_COMMIT_EXPLORE_RESULT);
			Global.Messenger.Broadcast<string>(DgMsgID.MSG_CLOSE_UI, "UGUI_Fight3v3ResultCtrl");
		}
		
		
		/// <summary>
		/// Read from ModelLayer once on first use and cached in m_playerData after that.
		/// </summary>
		private PlayerModel playerData
		{
			get
			{
				if (m_playerData == null)
				{
					m_playerData = ModelLayer.Instance.playerModel;
				}
				return m_playerData;
			}
		}

		
		/// <summary>
		/// Not cached: every access reads ModelLayer.Instance again.
		/// </summary>
		private OfflinePkModuleModel offlinePkModule
		{
			get
			{
				return ModelLayer.Instance.officePKModuleModel;
			}
		}
		
	}
}
