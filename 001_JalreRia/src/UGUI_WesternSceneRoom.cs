/*
 * Drives the lobby room screen. Create finds the child widgets and wires their clicks. Show
 * rebuilds the whole view from the model's own room: ownership, this player's member entry, button
 * states, member slots, camera, chat bar and mic/speaker icons. Update runs the reminder
 * countdown. Clicks either broadcast messages that open other UIs or ask UGUI_WesternSceneRoomCtrl
 * to send lobby requests, and leave and match go through a confirmation dialog first. The
 * controller calls Show again on room updates, so Show is also the refresh path and must stay safe
 * to repeat.
 */
using DG.Tweening;
using GameData;
using GameModel;
using System.Collections.Generic;
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_WesternSceneRoom : UE_ugui_westernSceneRoom
	{
		/// <summary>
		/// Returns the value cached by the last Show, not a fresh model read.
		/// </summary>
		public bool IsOwner()
		{
			return this.isOwner;
		}

		/// <summary>
		/// Acts only when system 5 is not open, by showing the chat not-open notice; when it is
		/// open the click does nothing here.
		/// </summary>
		private void OnChatClick(GameObject go)
		{
			bool flag = !ModelLayer.Instance.systemOpenModel.IsSystemOpen(5);
			if (flag)
			{
				ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.Chat);
			}
		}

		/// <summary>
		/// Must run before Show and Update, which use the fields it fills. The paths are relative
		/// to the containers, and the slot index is shifted by one, so the room items bind to
		/// xinxi/xinxi1 and xinxi/xinxi2.
		/// </summary>
		public override bool Create()
		{
			this.m_remidCountOPt = UIExtention.FindChildGO(this.cont_bottomright.transform, "reminder/CountPt", true);
			this.m_CountText = this.cont_bottomright.transform.FindChild<UETMPText>("reminder/CountPt/Count", true);
			this.m_matchBtn = this.cont_safetyarea.transform.FindChild<UETMPButton>("bottomright/match", true);
			this.m_matchBtn.AddClickAction(new UnityAction<GameObject>(this.OnClick_Match));
			this.m_remindBtn = this.cont_safetyarea.transform.FindChild<UETMPButton>("bottomright/reminder", true);
			this.m_remindBtn.AddClickAction(new UnityAction<GameObject>(this.OnClick_Remind));
			// Builds one item per roomItems entry, so the array length set at its field decides
			// how many member cards exist.
			for (int i = 0; i < this.roomItems.Length; i++)
			{
				this.roomItems[i] = new UGUI_SceneRoomItem(UIExtention.FindChildGO(this.cont_top.transform, "xinxi/xinxi" + (i + 1).ToString(), true), this);
			}
			this.m_limit = this.cont_top.transform.FindChild<UETMPText>("zhanlitiaozheng/fightlimit", true);
			this.chatInput = this.cont_safetyarea.transform.FindChild<UETMPInputField>("bottom/liaotian", true);
			this.chatInput.AddClickAction(new UnityAction<GameObject>(this.OnChatClick));
			this.m_micBtn = this.cont_safetyarea.transform.FindChild<UEButton>("bottom/speaker", true);
			this.m_micBtn.AddClickAction(new UnityAction<GameObject>(this.On_Click_Mic));
			this.m_voiceBtn = this.cont_safetyarea.transform.FindChild<UEButton>("bottom/voice", true);
			this.m_voiceBtn.AddClickAction(new UnityAction<GameObject>(this.On_Click_Voice));
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		private void HideChatBar()
		{
			Global.Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_ChatCtrl");
		}

		public override void Update()
		{
			base.Update();
			// Counts only while the countdown object is visible. Time accumulates until it passes
			// one second; then the counter drops by one and the accumulator resets to zero, which
			// discards any overshoot.
			bool flag = !this.m_remidCountOPt.activeSelf;
			if (!flag)
			{
				this.m_remiderDelta += Time.deltaTime;
				bool flag2 = this.m_remiderDelta > 1f;
				if (flag2)
				{
					this.m_remiderNum -= 1f;
					this.m_remiderDelta = 0f;
					this.m_CountText.text = string.Format("{0}s", this.m_remiderNum);
					// Example: OnClick_Remind starts the counter at 10. After ten such ticks the
					// text reads 0s, the counter object is hidden and the reminder button accepts
					// clicks again.
					bool flag3 = this.m_remiderNum <= 0f;
					if (flag3)
					{
						this.m_remidCountOPt.Visible(false, true);
						this.m_remindBtn.GetComponent<Image>().raycastTarget = true;
					}
				}
			}
		}

		/// <summary>
		/// Anchors the chat control at the input field's world position and puts it on the group
		/// channel. Show calls this on every refresh, so the broadcast repeats on each room update.
		/// </summary>
		private void ShowChatBar()
		{
			GameModel.ChatScene chatScene = new ChatScene();
			chatScene._position = m_uiTrans.FindChildGO("safetyarea/bottom/liaotian", true).transform.position;
			chatScene._channel = eServerChannel.ChannelGroup;
			Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_ChatCtrl", chatScene);
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			// The owner is the player whose id matches lHomeOwner. This is reassigned on each
			// Show, so a change of owner is picked up on refresh; it must be set before
			// ShowBtnStatus reads it.
			this.isOwner = (ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lHomeOwner == ModelLayer.Instance.playerModel.m_nPlayerID);
			this.matchMember = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().GetInfoById(ModelLayer.Instance.playerModel.m_nPlayerID);
			this.ShowBtnStatus();
			this.ShowRoomItem();
			// Resets the city camera, then narrows the current camera's field of view to 10
			// degrees when a camera is found.
			WorldManager.Instance().m_CityGame.city.entityManager.ResetCityCamera();
			Camera curCamera = (LSSingleton<CameraManager>.Instance as CCameraManager).GetCurCamera();
			bool flag = curCamera != null;
			if (flag)
			{
				curCamera.fieldOfView = 10f;
			}
			this.ShowChatBar();
			this.SetMicAndVoice();
			// Broadcasts only after all view state above has been applied.
			Global.Messenger.Broadcast(DgMsgID.LobbyRoomShown);
		}

		public override void Hide()
		{
			// Show opened the chat bar, so it is hidden here before the base hide.
			this.HideChatBar();
			base.Hide();
		}

		/// <summary>
		/// Callback given to the leave dialog. For GUILD_BATTLE_NEW rooms it first sets the copy
		/// enter flag, broadcasts the guild-battle leave and calls SetCheck. Every room type then
		/// sends the leave request.
		/// </summary>
		private void OnHandler()
		{
			bool flag = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type == LobbyRoomType.GUILD_BATTLE_NEW;
			if (flag)
			{
				ModelLayer.Instance.pvmModel.m_eCopyFlag = eCopyEnterFlag.WESTERN_SHOWDOWN_01;
				Global.Messenger.Broadcast(DgMsgID.LeaveGuildBattleRoom);
				WorldManager.Instance().m_CityGame.SetCheck();
			}
			UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyLeaveLobbyRoomRequest();
		}

		/// <summary>
		/// Asks for confirmation with the key_LeaveTeam text. Leaving happens only through
		/// OnHandler, the callback handed to the dialog.
		/// </summary>
		public override void On_ClickBtn_back(GameObject btnGo)
		{
			string languageText = DataLayer.Instance.languageData.GetLanguageText("key_LeaveTeam");
			Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UE_Common_tipsDialogCtrl", new object[]
			{
				TipsDialogType.CustomParam,
				new TipsDialogUIData(languageText, new Callback(this.OnHandler), null)
			});
		}

		/// <summary>
		/// Flips the mic state, then redraws both icons so the sprites match the new states.
		/// </summary>
		private void On_Click_Mic(GameObject btnGo)
		{
			bool micState = ModelLayer.Instance.uChatModel.GetMicState();
			ModelLayer.Instance.uChatModel.OpenMic(!micState);
			this.SetMicAndVoice();
		}

		private void On_Click_Voice(GameObject btnGo)
		{
			bool speakerState = ModelLayer.Instance.uChatModel.GetSpeakerState();
			ModelLayer.Instance.uChatModel.OpenSpeaker(!speakerState);
			this.SetMicAndVoice();
		}

		/// <summary>
		/// Broadcasts the room's match id, room id and type. SetButtonStatus shows this button only
		/// to the owner.
		/// </summary>
		public override void On_ClickBtn_Fight(GameObject btnGo)
		{
			LobbyStartFightParam lobbyStartFightParam = new LobbyStartFightParam();
			lobbyStartFightParam.matchmaking_id = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId;
			lobbyStartFightParam.room_id = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lRoomId;
			lobbyStartFightParam.room_type = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type;
			Global.Messenger.Broadcast<LobbyStartFightParam>(DgMsgID.LobbyStartFight, lobbyStartFightParam);
		}

		/// <summary>
		/// Sends ready 0. The button swap to btn_zhunbei_2 happens only when Show runs again.
		/// </summary>
		public override void On_ClickBtn_quxiao(GameObject btnGo)
		{
			UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyReadyRequest(0);
		}

		/// <summary>
		/// Sends ready 1. The matchMember.ready flag makes exactly one of btn_quxiao and this
		/// button visible.
		/// </summary>
		public override void On_ClickBtn_zhunbei_2(GameObject btnGo)
		{
			UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyReadyRequest(1);
		}

		public override void On_ClickBtn_tiaozheng(GameObject btnGo)
		{
			Global.Messenger.Broadcast<string>(DgMsgID.ShowUI, "UGUI_WesternFightLimitCtrl");
		}

		public override void On_ClickBtn_tiaozheng_1(GameObject btnGo)
		{
			UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
		}

		/// <summary>
		/// Maps the room's match id to a copy group and instance, then opens the copy info UI with
		/// the group id.
		/// </summary>
		public override void On_ClickBtn_fubenxinxi(GameObject btnGo)
		{
			int iGroupId;
			int iInstanceId;
			DataLayer.Instance.matchModuleData.GetCopyIDByMatchID(ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId, out iGroupId, out iInstanceId);
			Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_WesternCopyInfoCtrl", iGroupId);
		}

		public override void On_ClickBtn_helpbtn(GameObject btnGo)
		{
			Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_RegulationCtrl", RuleType.GuildBattle);
		}

		/// <summary>
		/// Kicks the member returned by GetTeamMemberInfo; when that is null, the click does
		/// nothing.
		/// </summary>
		public override void On_ClickBtn_tichu(GameObject btnGo)
		{
			MatchMemberInfo teamMemberInfo = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().GetTeamMemberInfo();
			bool flag = teamMemberInfo == null;
			if (!flag)
			{
				UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyKickRequest(teamMemberInfo.user_id);
			}
		}

		/// <summary>
		/// GUILD_BATTLE_NEW rooms open the guild battle invite UI; every other room type opens the
		/// general invitation UI.
		/// </summary>
		public override void On_ClickBtn_yaoqing(GameObject btnGo)
		{
			bool flag = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type == LobbyRoomType.GUILD_BATTLE_NEW;
			if (flag)
			{
				Global.Messenger.Broadcast<string>(DgMsgID.ShowUI, "UGUI_guildBattleInvCtrl");
			}
			else
			{
				Global.Messenger.Broadcast<string>(DgMsgID.ShowUI, "UGUI_InvitationCtrl");
			}
		}

		/// <summary>
		/// Dialog callback from OnClick_Match; it sends the room type enum as its int value.
		/// </summary>
		private void OnMatchHandler()
		{
			UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyStartMatchRequest((int)ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type, ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lRoomId);
		}

		private void OnClick_Match(GameObject btnGo)
		{
			string languageText = DataLayer.Instance.languageData.GetLanguageText("key_match_desc");
			Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UE_Common_tipsDialogCtrl", new object[]
			{
				TipsDialogType.CustomParam,
				new TipsDialogUIData(languageText, new Callback(this.OnMatchHandler), null)
			});
		}

		private void OnClick_Remind(GameObject btnGo)
		{
			// Starts the 10-second countdown that Update ticks down. Turning off raycasting on the
			// reminder button blocks repeat presses until the counter reaches zero. The remind
			// request is sent at once.
			this.m_remiderNum = 10f;
			this.m_remiderDelta = 0f;
			this.m_remidCountOPt.Visible(true, true);
			this.m_remindBtn.GetComponent<Image>().raycastTarget = false;
			this.m_CountText.text = string.Format("{0}s", this.m_remiderNum);
			UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyRemindReadyRequest();
		}

		private void SetButtonStatus()
		{
			// The fight-limit container is hidden only for GUILD_BATTLE_NEW rooms. Owners see
			// btn_tiaozheng and btn_yaoqing, and see btn_tichu only when the room has more than
			// one member.
			bool flag = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type == LobbyRoomType.GUILD_BATTLE_NEW;
			if (flag)
			{
				this.cont_zhanlitiaozheng.Visible(false, true);
			}
			else
			{
				this.cont_zhanlitiaozheng.Visible(true, true);
			}
			this.btn_tiaozheng.Visible(this.IsOwner(), true);
			this.btn_yaoqing.Visible(this.IsOwner(), true);
			// Because of short-circuit evaluation, matchMember is read only for non-owners, so the
			// owner path does not depend on it.
			this.btn_quxiao.Visible(!this.isOwner && this.matchMember.ready, true);
			this.btn_zhunbei_2.Visible(!this.isOwner && !this.matchMember.ready, true);
			this.btn_tichu.Visible(this.IsOwner() && ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().fightMembers.Count > 1, true);
			bool flag2 = this.isOwner;
			if (flag2)
			{
				bool flag3 = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type == LobbyRoomType.GUILD_BATTLE_NEW;
				if (flag3)
				{
					// For an owner in a GUILD_BATTLE_NEW room the match button is hidden, and an
					// owner who is alone gets the fight button at once.
					this.m_matchBtn.Visible(false, true);
					bool flag4 = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().fightMembers.Count == 1;
					if (flag4)
					{
						this.m_remindBtn.Visible(false, true);
						this.btn_Fight.Visible(true, true);
					}
					else
					{
						List<MatchMemberInfo> fightMembers = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().fightMembers;
						// Each non-self member overwrites the fight/reminder pair, so the last
						// non-self member in the list decides. Example: members [owner, B ready]
						// leave fight visible and reminder hidden.
						for (int i = 0; i < fightMembers.Count; i++)
						{
							bool flag5 = fightMembers[i].user_id != ModelLayer.Instance.playerModel.m_nPlayerID;
							if (flag5)
							{
								bool ready = fightMembers[i].ready;
								if (ready)
								{
									this.btn_Fight.Visible(true, true);
									this.m_remindBtn.Visible(false, true);
								}
								else
								{
									this.btn_Fight.Visible(false, true);
									this.m_remindBtn.Visible(true, true);
								}
							}
						}
					}
				}
				else
				{
					// For an owner in any other room type, being alone shows only the match
					// button. With other members, match is hidden and the same last-member rule
					// picks fight or reminder.
					bool flag6 = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().fightMembers.Count == 1;
					if (flag6)
					{
						this.m_remindBtn.Visible(false, true);
						this.btn_Fight.Visible(false, true);
						this.m_matchBtn.Visible(true, true);
					}
					else
					{
						this.m_matchBtn.Visible(false, true);
						List<MatchMemberInfo> fightMembers2 = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().fightMembers;
						for (int j = 0; j < fightMembers2.Count; j++)
						{
							bool flag7 = fightMembers2[j].user_id != ModelLayer.Instance.playerModel.m_nPlayerID;
							if (flag7)
							{
								bool ready2 = fightMembers2[j].ready;
								if (ready2)
								{
									this.btn_Fight.Visible(true, true);
									this.m_remindBtn.Visible(false, true);
								}
								else
								{
									this.btn_Fight.Visible(false, true);
									this.m_remindBtn.Visible(true, true);
								}
							}
						}
					}
				}
			}
			else
			{
				// Non-owners get none of the three owner actions.
				this.m_remindBtn.Visible(false, true);
				this.btn_Fight.Visible(false, true);
				this.m_matchBtn.Visible(false, true);
			}
		}

		private void ShowBtnStatus()
		{
			this.SetButtonStatus();
			// The fight limit score is shown as plain integer text.
			this.m_limit.text = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nFightLimitScore.ToString();
			// A ready non-owner gets btn_tiaozheng_1 grayed and unclickable, because its raycast
			// is turned off. Everyone else gets it normal and clickable.
			bool flag = !this.isOwner && this.matchMember.ready;
			if (flag)
			{
				this.btn_tiaozheng_1.SetGray(true, true);
				this.btn_tiaozheng_1.GetComponent<Image>().raycastTarget = false;
			}
			else
			{
				this.btn_tiaozheng_1.SetGray(false, true);
				this.btn_tiaozheng_1.GetComponent<Image>().raycastTarget = true;
			}
		}

		private void ShowRoomItem()
		{
			List<MatchMemberInfo> fightMembers = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().fightMembers;
			// Hidden first, so img_xing0 ends up visible only if at least one slot below is left
			// empty.
			this.img_xing0.Visible(false, true);
			for (int i = 0; i < this.roomItems.Length; i++)
			{
				UGUI_SceneRoomItem ugui_SceneRoomItem = this.roomItems[i];
				// Slots past the member count are cleared with null. Example: one member and two
				// slots fills slot 0, clears slot 1 and shows img_xing0; members beyond the slot
				// count are not displayed.
				bool flag = i < fightMembers.Count;
				if (flag)
				{
					ugui_SceneRoomItem.SetView(fightMembers[i]);
				}
				else
				{
					ugui_SceneRoomItem.SetView(null);
					Extension.Visible(this.img_xing0, true, true);
				}
			}
		}

		private void SetMicAndVoice()
		{
			// Picks each icon from ugui_chat_atlas by the current mic and speaker states. Show
			// calls this, and so does each toggle.
			bool flag = ModelLayer.Instance.uChatModel.GetMicState();
			if (flag)
			{
				base.SetSprite(this.m_micBtn.GetComponent<Image>(), "ugui_chat_atlas", "yuyinshuru_98", false);
			}
			else
			{
				base.SetSprite(this.m_micBtn.GetComponent<Image>(), "ugui_chat_atlas", "icon_btn_guanbiyuyin", false);
			}
			bool flag2 = ModelLayer.Instance.uChatModel.GetSpeakerState();
			if (flag2)
			{
				base.SetSprite(this.m_voiceBtn.GetComponent<Image>(), "ugui_chat_atlas", "icon_btn_yuyinshuru", false);
			}
			else
			{
				base.SetSprite(this.m_voiceBtn.GetComponent<Image>(), "ugui_chat_atlas", "icon_btn_guanbiyuyinshuru", false);
			}
		}

		/// <summary>
		/// Set in Show from the room's owner id, and read by SetButtonStatus and ShowBtnStatus.
		/// </summary>
		private bool isOwner;

		/// <summary>
		/// This player's entry in the room, fetched in Show and read only for non-owners.
		/// </summary>
		private MatchMemberInfo matchMember;

		/// <summary>
		/// Fixed at two entries. Create fills one item per entry, and ShowRoomItem walks the same
		/// length.
		/// </summary>
		private UGUI_SceneRoomItem[] roomItems = new UGUI_SceneRoomItem[2];

		private UETMPText m_limit;

		private UETMPInputField chatInput;

		private UETMPButton m_matchBtn;

		private UETMPButton m_remindBtn;

		private UEButton m_micBtn;

		private UEButton m_voiceBtn;

		/// <summary>
		/// Countdown container that OnClick_Remind shows; its visibility gates Update's countdown.
		/// </summary>
		private GameObject m_remidCountOPt;

		private UETMPText m_CountText;

		/// <summary>
		/// Seconds left on the reminder countdown, reset to 10 on each reminder click.
		/// </summary>
		private float m_remiderNum = 10f;

		/// <summary>
		/// Seconds accumulated since the last one-second tick.
		/// </summary>
		private float m_remiderDelta;
	}
}
