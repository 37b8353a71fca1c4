/*
 * Runs a two-player pick screen where each side locks heroes into team slots, with the server
 * relaying focus, lock and wait events. Show and every TSportsSelecting notification go through
 * OnRefreshSelectInfo, which reloads the shared TSportsModel, rebuilds the hero grids and slots,
 * and replays each player's existing selections. Local clicks only send focus or select requests
 * through the controller, and the screen changes when Messenger notifications come back. OnUpdate
 * ticks the pick countdown, the wait countdown that ends in BattleBegin, and a frame-based
 * random-pick animation. The model's pos (onePos, twoPos or spectator) decides which side acts
 * locally.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GameModel;
using System.Collections.Generic;
using DG.Tweening;
using GameData;
using System;
using static GameModel.ModelLayer;
using protocol;

/// <summary>
/// 挑战赛选择界面
/// </summary>
namespace JalreRia
{
	public class UGUI_Sport_select : UE_Sport_select
	{
		public override bool Create()
		{
			OnCreate();
			// Each listener added here has a matching RemoveListener in Destroy. Keep the two
			// lists in step, or a handler stays attached after the screen is destroyed.
			Global.Messenger.AddListener<G2CBuddySelectNtf>(DgMsgID.TSportsSelectBuddyNtf, OnNtfBuddyLocked);
			Global.Messenger.AddListener<G2CBuddySelectFocusPosNtf>(DgMsgID.TSportsSelectFocusNtf, OnNtfBuddyFoucs);
			Global.Messenger.AddListener<G2CBuddySelectRandomNtf>(DgMsgID.TSportsSelectRandomNtf, OnNtfBuddyRandom);
			Global.Messenger.AddListener<G2CBuddySelectingNtf>(DgMsgID.TSportsSelecting, OnRefreshSelectInfo);
			Global.Messenger.AddListener<G2CArtifactSelectNtf>(DgMsgID.TSportsSelectArtifactNtf, OnNtfArtifactSelect);
			Global.Messenger.AddListener<G2CBuddySelectWaitFinalyNtf>(DgMsgID.TSportsSelectWaitFinalyNtf, OnNtfTSportsWaitFinaly);
			return base.Create();
		}

		/// <summary>
		/// Once true, OnClickHero_NextForce stops sending focus requests. SetChoseFinish sets it
		/// when the local side is done, and UpdateBtnView sets it for spectators.
		/// </summary>
		bool m_selectFinish = false;
		/// <summary>
		/// UpdateP1Info and UpdateP2Info fill these from the model. Server notifications are routed
		/// to a side by comparing their player_id with these two ids; other ids are ignored.
		/// </summary>
		long m_playerId_P1;
		long m_playerId_P2;

		private TSportsModel mTSportsData
		{
			get { return ModelLayer.Instance.tsportsModel; }
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();
			if (!IsShow)
				return;

			//选卡倒计时
			if (mTSportsData.selectLastTime > 0)
			{
				// Counts down by frame time and clamps at 0, so the outer check stops ticking once
				// zero is reached. The label shows truncated seconds: 4.7 shows as 4.
				mTSportsData.selectLastTime -= UnityEngine.Time.deltaTime;
				if (mTSportsData.selectLastTime < 0)
				{
					mTSportsData.selectLastTime = 0;
				}
				UpdateCountDown((int)mTSportsData.selectLastTime);
			}

			//双方选完后的倒计时
			if (m_bStartWaitTime)
			{
				// OnNtfTSportsWaitFinaly seeds waitLastTime. When it reaches zero, the flag is
				// cleared before hiding, so BattleBegin is broadcast only once.
				mTSportsData.waitLastTime -= UnityEngine.Time.deltaTime;
				if (mTSportsData.waitLastTime <= 0)
				{
					m_bStartWaitTime = false;
					Hide();
					Global.Messenger.Broadcast(DgMsgID.BattleBegin);
				}
				// Holds the pick countdown at zero while the wait countdown runs, so the block
				// above does not also write to the same label.
				mTSportsData.selectLastTime = 0;
				UpdateWaitTime((int)mTSportsData.waitLastTime);
			}

			//随机效果
			if (m_bStartRandom)
			{
				// With 24 frames and an interval of 4, frames 0, 4, …, 24 each focus a random
				// pickable hero, which makes 7 hops. If one candidate or fewer remains, jumping
				// the counter to m_randomFrames makes the next frame take the finishing branch.
				if (m_curRandomFrame <= m_randomFrames)
				{
					if (m_curRandomFrame % m_randomInterval == 0)
					{
						if (mTSportsData.pos == RoomPos.onePos)
						{
							DoRandomHero_P1();
							if (mTSportsData.m_CanChoseHerosP1.Count <= 1)
							{
								m_curRandomFrame = m_randomFrames;
							}
						}
						else if (mTSportsData.pos == RoomPos.twoPos)
						{
							DoRandomHero_P2();
							if (mTSportsData.m_CanChoseHerosP2.Count <= 1)
							{
								m_curRandomFrame = m_randomFrames;
							}
						}
					}
					m_curRandomFrame++;
				}
				else
				{
					// Finishing step. The id from SetRandowId is used if it is still pickable;
					// otherwise the last hero shown by the animation is used. That hero is focused
					// and then sent as a select request.
					m_curRandomFrame = 0;
					m_bStartRandom = false;

					if (mTSportsData.pos == RoomPos.onePos)
					{
						if (!mTSportsData.isCanSelect(mTSportsData.m_CanChoseHerosP1, m_randomResult))
						{
							m_randomResult = m_curRandomHero;
						}
						OnClickHero_NextForce(mTSportsData.m_dictAllHero[m_randomResult]);
						if (m_curP1ChoseIndex <= m_dictSlotP1.Count)
						{
							(m_ctrl as UGUI_Sport_selectCtrl).RequestSelectBuddy(m_randomResult);
						}
					}
					else if (mTSportsData.pos == RoomPos.twoPos)
					{
						if (!mTSportsData.isCanSelect(mTSportsData.m_CanChoseHerosP2, m_randomResult))
						{
							m_randomResult = m_curRandomHero;
						}
						OnClickHero_NextForce(mTSportsData.m_dictAllHero[m_randomResult]);
						if (m_curP1ChoseIndex <= m_dictSlotP2.Count)
						{
							(m_ctrl as UGUI_Sport_selectCtrl).RequestSelectBuddy(m_randomResult);
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the id that OnUpdate uses as the final pick when the random animation ends.
		/// </summary>
		public void SetRandowId(int id)
		{
			m_randomResult = id;
		}

		#region 随机效果
		private void DoRandomHero_P1()
		{
			// Range's int upper bound is exclusive, so with Count 3 the index is 0, 1 or 2. The
			// list must be non-empty.
			int index = UnityEngine.Random.Range(0, mTSportsData.m_CanChoseHerosP1.Count);
			m_curRandomHero = mTSportsData.m_CanChoseHerosP1[index].template_id;
			OnClickHero_NextForce(mTSportsData.m_CanChoseHerosP1[index]);
		}

		private void DoRandomHero_P2()
		{
			int index = UnityEngine.Random.Range(0, mTSportsData.m_CanChoseHerosP2.Count);
			m_curRandomHero = mTSportsData.m_CanChoseHerosP2[index].template_id;
			OnClickHero_NextForce(mTSportsData.m_CanChoseHerosP2[index]);
		}
		#endregion

		#region 选卡倒计时逻辑

		/// <summary>
		/// Starts at 99 so the first second at or below 5 plays a sound. After that, a sound plays
		/// only when the whole-second value drops, for example from 5 to 4.
		/// </summary>
		private int oldWaitTime = 99;
		private void UpdateWaitTime(int curTime)
		{
			this.txt_xixing_num_01_size70.text = curTime.ToString();
			// At 5 seconds or less, the numeric label is hidden and the effect text is shown
			// instead. One sound plays for each second above 0, and a different one plays at 0.
			if (curTime <= 5)
			{
				txt_xixing_num_01_size70.text = "";
				this.txt_xixing_num_01_size70.Visible(false);
				this.txt_eff_shuzi_daoji.Visible(true);
				if (oldWaitTime - curTime >= 1)
				{
					oldWaitTime = curTime;
					if(curTime > 0)
						WwiseManager.Instance.PlayAudio("Play_UI_JingJi_DaoJiShi_05");
					else
						WwiseManager.Instance.PlayAudio("Play_UI_JingJi_DaoJiShi_00");
				}
			}
			else
			{
				this.txt_xixing_num_01_size70.Visible(true);
			}
		}

		#endregion

		/// <summary>
		/// Finishing requires the lock counter to be greater than the slot count. Finishing then
		/// blocks further focus requests and hides the confirm button.
		/// </summary>
		public void SetChoseFinish()
		{
			if (m_curP1ChoseIndex > m_dictSlotP1.Count)
			{
				m_selectFinish = true;
				this.btn_BTN_1st01.Visible(false);
			}
		}

		void OnResComplete()
		{
			this.Hide();
		}

		public override void Destroy()
		{
			Global.Messenger.RemoveListener<G2CBuddySelectNtf>(DgMsgID.TSportsSelectBuddyNtf, OnNtfBuddyLocked);
			Global.Messenger.RemoveListener<G2CBuddySelectFocusPosNtf>(DgMsgID.TSportsSelectFocusNtf, OnNtfBuddyFoucs);
			Global.Messenger.RemoveListener<G2CBuddySelectRandomNtf>(DgMsgID.TSportsSelectRandomNtf, OnNtfBuddyRandom);
			Global.Messenger.RemoveListener<G2CBuddySelectingNtf>(DgMsgID.TSportsSelecting, OnRefreshSelectInfo);
			Global.Messenger.RemoveListener<G2CArtifactSelectNtf>(DgMsgID.TSportsSelectArtifactNtf, OnNtfArtifactSelect);
			Global.Messenger.RemoveListener<G2CBuddySelectWaitFinalyNtf>(DgMsgID.TSportsSelectWaitFinalyNtf, OnNtfTSportsWaitFinaly);
			base.Destroy();
		}

		public override void Hide()
		{
			base.Hide();
		}

		/// <summary>
		/// 打开界面
		/// </summary>
		/// <param name="arg"></param>
		public override void Show(object arg = null)
		{
			// Without an argument nothing is shown. The argument is read as a
			// G2CBuddySelectingNtf. Clearing the slots and both counters makes initSelectedHero
			// rebuild the slot views and replay locks from index 0.
			if (arg == null)
			{
				return;
			}
			base.Show(null);
			this.txt_eff_shuzi_daoji.Visible(false);
			Global.Messenger.Broadcast(DgMsgID.HideUI, "UIGameNoticeCtrl");
			var ntf = arg as G2CBuddySelectingNtf;
			m_dictSlotP1.Clear();
			m_dictSlotP2.Clear();
			m_curP1ChoseIndex = 0;
			m_curP2ChoseIndex = 0;
			OnRefreshSelectInfo(ntf);
		}

		/// <summary>
		/// The order matters. initData must fill the model before the player labels, the grids and
		/// the slot replay read it. The candidate lists are sorted before initSelectedHero takes
		/// entry 0 as a default focus.
		/// </summary>
		private void OnRefreshSelectInfo(G2CBuddySelectingNtf ntf)
		{
			mTSportsData.initData(ntf);
			UpdateP1Info();
			UpdateP2Info();
			UpdateCountDown((int)mTSportsData.selectLastTime);
			SetHeroItem();
			mTSportsData.SortHeroList(mTSportsData.m_CanChoseHerosP1);
			mTSportsData.SortHeroList(mTSportsData.m_CanChoseHerosP2);
			initSelectedHero();
			mTSportsData.BuddySelectInfo = null;
			UpdateBtnView();
		}


		// 左右武将对应的框集合，用于同步上下布局选中武将事件
		Dictionary<int, UGUI_sport_selectedItem> m_dictTotalHeros = new Dictionary<int, UGUI_sport_selectedItem>();

		// 武将插槽列表，下标从0开始
		Dictionary<int, UGUI_sport_teamItem> m_dictSlotP1 = new Dictionary<int, UGUI_sport_teamItem>();
		/// <summary>
		/// Slot count per side. initSelectedHero sizes both slot scroll views to this value.
		/// </summary>
		int maxTeamNum = 3;
		// 武将插槽列表，下标从0开始
		Dictionary<int, UGUI_sport_teamItem> m_dictSlotP2 = new Dictionary<int, UGUI_sport_teamItem>();

		// 创建武将子集合
		private void SetHeroItem()
		{
			// The map is keyed by template_id and shared by the general and super hero grids and
			// by both players. A focus or lock from either side therefore acts on the same item
			// views.
			m_dictTotalHeros.Clear();
			mTSportsData.SortHeroList(mTSportsData.m_GeneralHeros);
			CreateHeroItem();

			//添加超级武将
			CreateSuperHeroItem();
		}

		/// <summary>
		/// Slot views are built only when a side's dictionary is empty, as Show ensures; later
		/// refreshes reuse them. Server-reported selections that are still pickable are then
		/// focused and locked in order. Focus then moves to the next candidate, to the last locked
		/// hero when the slots are full, or to the first candidate when nothing was locked.
		/// </summary>
		private void initSelectedHero()
		{
			//插槽中锁定武将
			if (m_dictSlotP1.Count == 0)
			{
				scv_p1ScrollView.itemCount = maxTeamNum;
				Transform contentTra = scv_p1ScrollView.scrollRect.content;
				// Slot i is bound to content child i and labelled i + 1.
				for (int i = 0; i < scv_p1ScrollView.itemCount; i++)
				{
					Transform itemTra = contentTra.GetChild(i);
					UGUI_sport_teamItem item;
					if (m_dictSlotP1.ContainsKey(i))
					{
						item = m_dictSlotP1[i];
					}
					else
					{
						item = new UGUI_sport_teamItem();
						m_dictSlotP1.Add(i, item);
					}

					item.Create(itemTra.gameObject);
					item.InitView(null, i + 1, this);
				}
			}
			if (m_dictSlotP2.Count == 0)
			{
				scv_p2ScrollView.itemCount = maxTeamNum;
				Transform contentTra = scv_p2ScrollView.scrollRect.content;
				for (int i = 0; i < scv_p2ScrollView.itemCount; i++)
				{
					Transform itemTra = contentTra.GetChild(i);
					UGUI_sport_teamItem item;
					if (m_dictSlotP2.ContainsKey(i))
					{
						item = m_dictSlotP2[i];
					}
					else
					{
						item = new UGUI_sport_teamItem();
						m_dictSlotP2.Add(i, item);
					}

					item.Create(itemTra.gameObject);
					item.InitView(null, i + 1, this);
				}
			}

			GameModel.TSportHeroData lastChoseItem_P1 = null;
			List<SelectBuddyInfo> list = mTSportsData.m_Player1.cur_select_buddys;
			for(int i =0; list!= null && i < list.Count; i++)
			{
				SelectBuddyInfo info = list[i];
				if (info != null)
				{
					int template_id = info.template_id;
					if (mTSportsData.isCanSelect(mTSportsData.m_CanChoseHerosP1, template_id))
					{
						FoucsHero_P1(template_id);
						lastChoseItem_P1 = LockHero_P1(m_curP1ChoseIndex, template_id);
					}
				}
			}

			if (lastChoseItem_P1 != null)
			{
				if (m_curP1ChoseIndex < m_dictSlotP1.Count)
				{
					// GetNextHero also removes the locked hero from the candidate list before
					// choosing the next one.
					TSportHeroData data = GetNextHero(mTSportsData.m_CanChoseHerosP1, lastChoseItem_P1, true);
					if (data != null)
					{
						OnClickHero_NextForce(data);
					}
				}
				else
				{
					OnClickHero_NextForce(lastChoseItem_P1);
				}
			}
			else
			{
				// With nothing locked, focus defaults to the first entry of the sorted list, so
				// that list must be non-empty.
				OnClickHero_NextForce(mTSportsData.m_CanChoseHerosP1[0]);
			}

            GameModel.TSportHeroData lastChoseItem_P2 = null;
			List<SelectBuddyInfo> list2 = mTSportsData.m_Player2.cur_select_buddys;
			for(int i =0;i< list2.Count; i++)
			{
				SelectBuddyInfo info = list2[i];
				if (info != null)
				{
					int template_id = info.template_id;
					if (mTSportsData.isCanSelect(mTSportsData.m_CanChoseHerosP2, template_id))
					{
						FoucsHero_P2(template_id);
						lastChoseItem_P2 = LockHero_P2(m_curP2ChoseIndex, template_id);
					}
				}
			}

			if (lastChoseItem_P2 != null)
			{
				if (m_curP2ChoseIndex < m_dictSlotP2.Count)
				{
				    TSportHeroData data = GetNextHero(mTSportsData.m_CanChoseHerosP2, lastChoseItem_P2, true);
				    if (data != null)
				    {
				    	OnClickHero_NextForce(data);
				    }
				}
				else
				{
					OnClickHero_NextForce(lastChoseItem_P2);
				}
			}
			else
			{
				OnClickHero_NextForce(mTSportsData.m_CanChoseHerosP2[0]);
			}
		}

		//禁用其他召唤师
		private void ForbidOtherSuperHero(int template_id)
		{
			// After a super hero is locked, every other super hero that has a grid item is marked
			// forbidden, which limits the local side to one super hero.
			foreach (TSportHeroData data in mTSportsData.m_CampSuperHero)
			{
				if (data.template_id != template_id)
				{
					int id = data.template_id;
					if (m_dictTotalHeros.ContainsKey(id))
					{
						m_dictTotalHeros[id].Forbidden();
					}
				}
			}
		}

		int m_curP1ChoseIndex = 0;
		UGUI_sport_selectedItem m_curHeroP1;
		/// <summary>
		/// Marks the grid item, shows its data in slot index, advances the P1 counter and returns
		/// the hero. The index must exist in m_dictSlotP1.
		/// </summary>
		private GameModel.TSportHeroData LockHero_P1(int index, int template_id)
		{
			UGUI_sport_selectedItem item = m_dictTotalHeros[template_id];
			item.Locked(true);
			UGUI_sport_teamItem teamItem = m_dictSlotP1[index];
			teamItem.InitView(item.m_data, index + 1, this);
			teamItem.Lock(true);
			// The grid is shared, so super heroes are forbidden only when P1 is the local side.
			if (mTSportsData.pos == RoomPos.onePos)
			{
				if (item.m_data.superHero)
				{
					ForbidOtherSuperHero(template_id);
				}
			}
			m_curP1ChoseIndex++;
			return item.m_data;
		}

		int m_curP2ChoseIndex = 0;
		UGUI_sport_selectedItem m_curHeroP2;
		private GameModel.TSportHeroData LockHero_P2(int index, int template_id)
		{
			// Returns null and changes nothing once the counter has passed the slot count.
			if (m_curP2ChoseIndex <= m_dictSlotP2.Count)
			{
				UGUI_sport_selectedItem item = m_dictTotalHeros[template_id];
				item.Locked(false);
				UGUI_sport_teamItem teamItem = m_dictSlotP2[index];
				teamItem.InitView(item.m_data, index + 1, this);
				teamItem.Lock(true);
				if (mTSportsData.pos == RoomPos.twoPos)
				{
					if (item.m_data.superHero)
					{
						ForbidOtherSuperHero(template_id);
					}
				}
				m_curP2ChoseIndex++;
				return item.m_data;
			}
			return null;
		}

		/// <summary>
		/// 通知服务器选择了这张卡
		/// </summary>
		/// <param name="data"></param>
		public void OnClickHero_NextForce(TSportHeroData data)
		{
			// Only a request is sent here. The highlight changes when the server's focus
			// notification reaches OnNtfBuddyFoucs.
			if (!m_selectFinish && mTSportsData.pos != RoomPos.spectator)
			{
				(m_ctrl as UGUI_Sport_selectCtrl).RequestSelectFoucs(data.template_id);
			}
		}

		/// <summary>
		/// Highlights template_id for the left side and counts filled slots. With fewer than 3
		/// filled, the confirm button shows and m_curHeroP1 becomes the focused item that the
		/// button submits. TryGetValue sets it to null if the id has no item.
		/// </summary>
		public void FoucsHero_P1(int template_id)
		{
			foreach (KeyValuePair<int, UGUI_sport_selectedItem> data in m_dictTotalHeros)
			{
				data.Value.selectedItem(true, data.Key == template_id);
			}

			int curNum = 0;
			foreach (KeyValuePair<int, UGUI_sport_teamItem> p1Data in m_dictSlotP1)
			{
				if (p1Data.Value.data != null && p1Data.Value.data.template_id != 0)
				{
					curNum++;
				}
			}
			if (curNum < 3)
			{
				this.btn_BTN_1st01.Visible(true);
				if (m_dictTotalHeros.TryGetValue(template_id, out m_curHeroP1))
				{
					TSportHeroData data = m_curHeroP1.m_data;
					// The button caption is written only when the local player is P1, so the
					// opponent's focus does not change it.
					if (ModelLayer.Instance.tsportsModel.pos == RoomPos.onePos)
					{
						btn_Text.text = string.Format(GameData.PromptData.GetPrompt("UpBattle"), DataLayer.Instance.languageData.GetLanguageText(data.name)); //武将上阵
					}
					SetLeftBust(data.atlas_bust, data.spr_bust);
				}
			}
			else
			{
				this.btn_BTN_1st01.Visible(false);
			}
		}

		/// <summary>
		/// Mirrors FoucsHero_P1 for the right side. Passing false to selectedItem marks the P2
		/// highlight, and the focused item goes into m_curHeroP2.
		/// </summary>
		public void FoucsHero_P2(int template_id)
		{
			foreach (KeyValuePair<int, UGUI_sport_selectedItem> data in m_dictTotalHeros)
			{
				data.Value.selectedItem(false, data.Key == template_id);
			}

			int curNum = 0;
			foreach (KeyValuePair<int, UGUI_sport_teamItem> p1Data in m_dictSlotP2)
			{
				if (p1Data.Value.data != null && p1Data.Value.data.template_id != 0)
				{
					curNum++;
				}
			}
			if (curNum < 3)
			{
				this.btn_BTN_1st01.Visible(true);
				if (m_dictTotalHeros.TryGetValue(template_id, out m_curHeroP2))
				{
					TSportHeroData data = m_curHeroP2.m_data;
					if (ModelLayer.Instance.tsportsModel.pos == RoomPos.twoPos)
					{
						btn_Text.text = string.Format(GameData.PromptData.GetPrompt("UpBattle"), DataLayer.Instance.languageData.GetLanguageText(data.name)); //武将上阵
					}
					SetRightBust(data.atlas_bust, data.spr_bust);
				}
			}
			else
			{
				this.btn_BTN_1st01.Visible(false);
			}
		}

		/// <summary>
		/// 设置左方半身像
		/// </summary>
		/// <param name="atlasName"></param>
		/// <param name="name"></param>
		public void SetLeftBust(string atlasName, string name)
		{
			// Loads the raw image named after the sprite with a _big suffix; "abc" becomes
			// "abc_big".
			base.SetRawImage(img_drawing_half_tieshangongzhu, $"{name}_big");
		}

		/// <summary>
		/// 设置右方半身像
		/// </summary>
		/// <param name="atlasName"></param>
		/// <param name="name"></param>
		public void SetRightBust(string atlasName, string name)
		{
			base.SetRawImage(img_drawing_half_yu, $"{name}_big");
		}

		#region 接收网络

		private void OnNtfBuddyLocked(G2CBuddySelectNtf ntf)
		{
			long player_id = ntf.player_id;
			int template_id = ntf.template_id;
			// SetChoseFinish runs only when the lock belongs to the local side. The opponent's
			// locks just fill their slots.
			if (player_id == m_playerId_P1)
			{
				LockHero_P1(m_curP1ChoseIndex, template_id);
				if (mTSportsData.pos == RoomPos.onePos)
				{
					SetChoseFinish();
				}
			}
			else if(player_id == m_playerId_P2)
			{
				LockHero_P2(m_curP2ChoseIndex, template_id);
				if (mTSportsData.pos == RoomPos.twoPos)
				{
					SetChoseFinish();
				}
			}
		}

		private void OnNtfBuddyRandom(G2CBuddySelectRandomNtf ntf)
		{
		}

		private void OnNtfBuddyFoucs(G2CBuddySelectFocusPosNtf ntf)
		{
			//选择框位置
			long player_id = ntf.player_id;
			// focus_pos is used as a template id, the key of m_dictTotalHeros.
			int template_id = ntf.focus_pos;
			if (player_id == m_playerId_P1)
			{
				FoucsHero_P1(template_id);
			}
			else if(player_id == m_playerId_P2)
			{
				FoucsHero_P2(template_id);
			}
		}

		private void OnNtfArtifactSelect(G2CArtifactSelectNtf ntf)
		{
 
		}

		/// <summary>
		/// 等待对方结束倒计时
		/// </summary>
		/// <param name="ntf"></param>
		private void OnNtfTSportsWaitFinaly(G2CBuddySelectWaitFinalyNtf ntf)
		{
			// The timestamp difference is the starting value that OnUpdate reduces by
			// Time.deltaTime each frame.
			mTSportsData.waitLastTime = ntf.end_timestamp - ntf.cur_timestamp;
			m_bStartWaitTime = true;
		}

		#endregion

        #region PRIVATE

        //获取下一个武将
        public TSportHeroData GetNextHero(List<TSportHeroData> list, TSportHeroData data, bool isP1)
		{
			// Changes the given candidate list: it adds a sign point, removes the hero, forbids
			// super heroes if the hero was one, and then asks the model for the next candidate,
			// which may be null.
			mTSportsData.AddSignPoint(list, data.template_id);
			mTSportsData.RemoveCanChoseHero(list, data.template_id);

			if (data.superHero)
			{
				mTSportsData.ForbidSuperHero(list);
			}

			return mTSportsData.GetNextHeroChose(list);
		}

		private void CreateHeroItem()
		{
            // The grid has at least 18 cells: general heroes, then a random cell with id 0, then
            // placeholders with ids -1, -2, and so on. With 10 heroes, cells 0–9 are heroes, cell
            // 10 is random, and cells 11–17 get ids -1 to -7. With 20 heroes there are 21 cells
            // and no placeholders.
            int totalNum = 18;
            int displayNum = 0;
            if (mTSportsData.m_GeneralHeros.Count + 1 < totalNum)
            {
                displayNum = totalNum;
            }
            else
            {
                displayNum = mTSportsData.m_GeneralHeros.Count + 1;
            }
            scv_YXchiScrollView.itemCount = displayNum;
			Transform contentTra = scv_YXchiScrollView.scrollRect.content;
			int virtualId = 0;
			for (int i = 0; i < scv_YXchiScrollView.itemCount; i++)
			{
				TSportHeroData data;

				if (i < mTSportsData.m_GeneralHeros.Count)
				{
					data = mTSportsData.m_GeneralHeros[i];
				}
				else if (i == mTSportsData.m_GeneralHeros.Count)
				{
					data = new TSportHeroData();
					data.template_id = 0;
					data.isFree = true;
				}
				else
				{
                    // Placeholder ids count down from -1, so every cell has a distinct dictionary
                    // key.
                    virtualId--;
                    data = new TSportHeroData();
					data.template_id = virtualId;
					data.isFree = true;
				}

				// Cell i is bound to content child i, so the content must hold at least itemCount
				// children.
				Transform itemTra = contentTra.GetChild(i);
				UGUI_sport_selectedItem item;
				if (m_dictTotalHeros.ContainsKey(data.template_id))
				{
					item = m_dictTotalHeros[data.template_id];
				}
				else
				{
					item = new UGUI_sport_selectedItem();
					m_dictTotalHeros.Add(data.template_id, item);
				}

				item.Create(itemTra.gameObject);
				item.InitView(data, i, this, SetItemSelected);
			}
		}

		private void SetItemSelected(TSportHeroData sportHeroData, bool isForbid, bool isLocked)
		{
			// Negative ids are placeholders and only show a tip to players.
			if (sportHeroData.template_id < 0)
			{
				if (ModelLayer.Instance.tsportsModel.pos == RoomPos.spectator)
				{
					return;
				}

				Global.Messenger.Broadcast<string, object>(DgMsgID.TSports_TechDesc_TipsCtrl, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("FutureHero"));
				return;
			}

			// Id 0 starts the random pick. m_bStartRandom blocks repeated requests until the
			// animation in OnUpdate finishes and clears it.
			if (sportHeroData.template_id == 0) //随机
			{
				if (mTSportsData.pos == RoomPos.spectator)
					return;

				if (!m_bStartRandom)
				{
					m_bStartRandom = true;
					(m_ctrl as UGUI_Sport_selectCtrl).RequestRandomSelect();
				}
				return;
			}

			if (ModelLayer.Instance.tsportsModel.pos == RoomPos.spectator)
			{
				return;
			}

			// Only owned or free heroes that are neither forbidden nor locked are focused. An
			// owned but locked hero gets no tip.
			if ((sportHeroData.isOwn || sportHeroData.isFree) && (!isForbid && !isLocked))
			{
				OnClickHero_NextForce(sportHeroData);
			}
			else
			{
				if (!sportHeroData.isOwn)
				{
					Global.Messenger.Broadcast<string, object>(DgMsgID.TSports_TechDesc_TipsCtrl, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("NoOwnHero"));
				}
				else
				{
					if (isForbid) //禁用
					{
						Global.Messenger.Broadcast<string, object>(DgMsgID.TSports_TechDesc_TipsCtrl, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("HeroForbid"));
					}
				}
			}
		}

		/// <summary>
		/// Random animation settings: the total frames and the gap between hops. OnUpdate sets
		/// m_curRandomHero at each hop, and m_randomResult holds the server's chosen id.
		/// </summary>
		private int m_randomFrames = 24;
		private int m_randomInterval = 4;
		private int m_curRandomHero;
		private int m_randomResult;
		private int m_curRandomFrame;
		private bool m_bStartWaitTime = false;
		private bool m_bStartRandom = false;

		private void CreateSuperHeroItem()
		{
			// The super hero grid has exactly one cell per camp super hero, bound child by child
			// like the general grid.
			scv_YXchiScrollView_1.itemCount = mTSportsData.m_CampSuperHero.Count;
			Transform contentTra = scv_YXchiScrollView_1.scrollRect.content;
			for (int i = 0; i < scv_YXchiScrollView_1.itemCount; i++)
			{
				TSportHeroData data;
				if (i < mTSportsData.m_CampSuperHero.Count)
				{
					data = mTSportsData.m_CampSuperHero[i];
				}
				else
				{
					data = new TSportHeroData();
					data.template_id = 0;
				}

				Transform itemTra = contentTra.GetChild(i);
				UGUI_sport_selectedItem item;
				// Super heroes share the dictionary with general heroes, so a template_id already
				// present reuses its item.
				if (m_dictTotalHeros.ContainsKey(data.template_id))
				{
					item = m_dictTotalHeros[data.template_id];
				}
				else
				{
					item = new UGUI_sport_selectedItem();
					m_dictTotalHeros.Add(data.template_id, item);
				}

				item.Create(itemTra.gameObject);
				item.InitView(data, i, this, SetItemSelected);
			}
		}

		#region P1 / P2

		private void UpdateP1Info()
		{
			txt_name_h40_t4_1.text = mTSportsData.GetP1AttrString(PlayerAttrID.ATTR_NICK_ID);
			txt_qu_h34_t4_1.text = mTSportsData.m_ServerName_P1;
			// This id routes later notifications to the left side.
			m_playerId_P1 = mTSportsData.m_Player1.player_id;
		}

		private void UpdateP2Info()
		{
			txt_name_h40_t4.text = mTSportsData.GetP2AttrString(PlayerAttrID.ATTR_NICK_ID);
			txt_qu_h34_t4.text = mTSportsData.m_ServerName_P2;
			m_playerId_P2 = mTSportsData.m_Player2.player_id;
		}

		#endregion

		#region 倒计时 提示信息等

		private void UpdateCountDown(int time)
		{
			// A negative time hides the label. Callers pass float seconds truncated to int.
			if (time >= 0)
			{
				this.txt_xixing_num_01_size70.text = time.ToString();
				this.txt_xixing_num_01_size70.Visible(true);
			}
			else
			{
				this.txt_xixing_num_01_size70.text = "";
				this.txt_xixing_num_01_size70.Visible(false);
			}
		}

		/// <summary>
		/// 观战时隐藏上阵按钮
		/// </summary>
		private void UpdateBtnView()
		{
			// For spectators, the finished flag blocks focus requests and the confirm button is
			// hidden.
			if (mTSportsData.pos == RoomPos.spectator)
			{
				m_selectFinish = true;
				this.btn_BTN_1st01.Visible(false);
			}
		}
		#endregion

		/// <summary>
		/// Sends a select request for the focused item of the local side. The lock itself arrives
		/// later through selectBuddyBack or OnNtfBuddyLocked.
		/// </summary>
		public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
		{
			base.On_ClickBtn_BTN_1st01(btnGo);

			if (mTSportsData.pos == RoomPos.spectator)
				return;

			if (mTSportsData.pos == RoomPos.onePos)
			{
				if (m_curP1ChoseIndex <= m_dictSlotP1.Count)
				{
					if (m_curHeroP1 != null)
					{
						(m_ctrl as UGUI_Sport_selectCtrl).RequestSelectBuddy(m_curHeroP1.m_data.template_id);
					}
				}
			}
			else if (mTSportsData.pos == RoomPos.twoPos)
			{
				if (m_curP2ChoseIndex <= m_dictSlotP2.Count)
				{
					if (m_curHeroP2 != null)
					{
						(m_ctrl as UGUI_Sport_selectCtrl).RequestSelectBuddy(m_curHeroP2.m_data.template_id);
					}
				}
			}
		}

		#endregion

		#region 由UGUI_Sport_selectCtrl调用

		/// <summary>
		/// Locks id for the local side. Any pos other than onePos, spectator included, takes the P2
		/// branch. If slots remain, the candidates are pruned and the next hero is focused;
		/// otherwise the side is marked finished.
		/// </summary>
		public void selectBuddyBack(int id)
		{
			if(mTSportsData.pos == RoomPos.onePos)
			{
				TSportHeroData data = LockHero_P1(m_curP1ChoseIndex, id);
				if (m_curP1ChoseIndex <= m_dictSlotP1.Count)
				{
					TSportHeroData nextData = GetNextHero(mTSportsData.m_CanChoseHerosP1, data, true);
					if (nextData != null)
						OnClickHero_NextForce(nextData);
				}
				else
				{
					SetChoseFinish();
				}
			}
			else
			{
				TSportHeroData data = LockHero_P2(m_curP2ChoseIndex, id);
				if (m_curP2ChoseIndex <= m_dictSlotP2.Count)
				{
					TSportHeroData nextData = GetNextHero(mTSportsData.m_CanChoseHerosP2, data, true);
					if (nextData != null)
						OnClickHero_NextForce(nextData);
				}
				else
				{
					SetChoseFinish();
				}
			}
		}
		#endregion
	}
}
