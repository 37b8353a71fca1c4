/*
 * Drives the newbie guide from global messenger events. It subscribes HandleGuideEvent to the
 * start, finish and disappear event ids of each guide step whose HandleType is 0, 3 or 10, plus a
 * fixed set of ids. InitCtrl builds the step list from the GuideManager and registers these
 * handlers, the reset message rebuilds both through OnResetData, and Finalized unregisters them.
 * For each event, HandleGuideEvent filters steps by guide mode, current step, serial priority,
 * step order and the serial's conditions. HandleType 3 and 10 steps act at once, while HandleType
 * 0 steps compete by priority and the winner is dispatched downward as message 69634.
 */
using System;
using System.Collections.Generic;
using GFramework;
using GameData;
using GameModel;

namespace JalreRia
{
	internal class UGUINewbieGuideCtrl : UGUIController
	{
		/// <summary>
		/// Guide serials that have at least one step, taken from the GuideManager; rebuilt by
		/// OnResetData.
		/// </summary>
		private List<GuideSerialData> m_MyStepDatas;
		/// <summary>
		/// Per-event scratch list of HandleType 0 steps that passed every filter; cleared at the
		/// start of each non-fixed event and pruned by priority as candidates arrive.
		/// </summary>
		private List<GuideOneStepData> canTriggerStepList;
		/// <summary>
		/// Last step id passed to BuryPoint_NewGuideBattle, used to skip repeats; starts at 0.
		/// </summary>
		private int lastGuideStep;
		private PlayerModel playdata
		{
			get
			{
				return ModelLayer.Instance.playerModel;
			}
		}
		private GuildMyModelData guildMyModel
		{
			get
			{
				return ModelLayer.Instance.guildMyModel;
			}
		}
		public override void InitCtrl()
		{
			this.canTriggerStepList = new List<GuideOneStepData>();
			this.m_MyStepDatas = new List<GuideSerialData>();
			// Serials with an empty stepList are neither registered nor kept, so HandleGuideEvent
			// never walks them.
			foreach (GuideSerialData current in WorldManager.Instance().GuideManager.GetGuideSerialStepData())
			{
				if (current.stepList.Count > 0)
				{
					for (int i = 0; i < current.stepList.Count; i++)
					{
						// Only HandleType 0, 3 and 10 steps get listeners; other types can still
						// match in HandleGuideEvent when an id they use is also registered by
						// another step.
						if (current.stepList[i].HandleType == 0 || current.stepList[i].HandleType == 3 || current.stepList[i].HandleType == 10)
						{
							// Removing the same handler before adding it aims to leave one
							// registration when an id is shared by several steps, provided the
							// messenger matches delegates by equality.
							Global.Messenger.RemoveListener<int>((DgMsgID)current.stepList[i].EventId, new Callback<int>(this.HandleGuideEvent));
							Global.Messenger.AddListener<int>((DgMsgID)current.stepList[i].EventId, new Callback<int>(this.HandleGuideEvent));
							Global.Messenger.RemoveListener<int>((DgMsgID)current.stepList[i].FinishEvent, new Callback<int>(this.HandleGuideEvent));
							Global.Messenger.AddListener<int>((DgMsgID)current.stepList[i].FinishEvent, new Callback<int>(this.HandleGuideEvent));
							if (current.stepList[i].disAppearList != null && current.stepList[i].disAppearList.Count > 0)
							{
								int count = current.stepList[i].disAppearList.Count;
								for (int j = 0; j < count; j++)
								{
									Global.Messenger.RemoveListener<int>((DgMsgID)current.stepList[i].disAppearList[j], new Callback<int>(this.HandleGuideEvent));
									Global.Messenger.AddListener<int>((DgMsgID)current.stepList[i].disAppearList[j], new Callback<int>(this.HandleGuideEvent));
								}
							}
						}
					}
					this.m_MyStepDatas.Add(current);
				}
			}
			// These fixed ids are added without a prior remove and are taken off again in
			// Finalized; the first four are forwarded as-is by HandleGuideEvent.
			Global.Messenger.AddListener<int>((DgMsgID)1342178312, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.AddListener<int>((DgMsgID)1342178313, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.AddListener<int>((DgMsgID)1342178320, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.AddListener<int>((DgMsgID)4000, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.AddListener<int>((DgMsgID)1342177815, new Callback<int>(this.HandleGuideEvent));
			// The reset message rebuilds the step list and its listeners through OnResetData.
			Global.Messenger.AddListener((DgMsgID)1342178321, new Callback(this.OnResetData));
			base.InitCtrl();
		}
		public override void Finalized()
		{
			Global.Messenger.RemoveListener<int>((DgMsgID)1342178312, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.RemoveListener<int>((DgMsgID)1342178313, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.RemoveListener<int>((DgMsgID)1342178320, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.RemoveListener<int>((DgMsgID)4000, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.RemoveListener<int>((DgMsgID)1342177815, new Callback<int>(this.HandleGuideEvent));
			Global.Messenger.RemoveListener((DgMsgID)1342178321, new Callback(this.OnResetData));
			// Runs after the fixed ids are removed so the per-step ids built from m_MyStepDatas
			// are released as well.
			this.RemoveStepListeners();
			base.Finalized();
		}
		/// <summary>
		/// Removes every step's start, finish and disappear listeners. Nothing happens if
		/// m_MyStepDatas is null.
		/// </summary>
		private void RemoveStepListeners()
		{
			if (this.m_MyStepDatas == null)
			{
				return;
			}
			foreach (var data in this.m_MyStepDatas)
			{
				for (int i = 0; i < data.stepList.Count; i++)
				{
					Global.Messenger.RemoveListener<int>((DgMsgID)data.stepList[i].EventId, new Callback<int>(this.HandleGuideEvent));
					Global.Messenger.RemoveListener<int>((DgMsgID)data.stepList[i].FinishEvent, new Callback<int>(this.HandleGuideEvent));
					if (data.stepList[i].disAppearList != null && data.stepList[i].disAppearList.Count > 0)
					{
						int count = data.stepList[i].disAppearList.Count;
						for (int j = 0; j < count; j++)
						{
							Global.Messenger.RemoveListener<int>((DgMsgID)data.stepList[i].disAppearList[j], new Callback<int>(this.HandleGuideEvent));
						}
					}
				}
			}
		}
		/// <summary>
		/// Does nothing before InitCtrl has created m_MyStepDatas; otherwise unregisters the old
		/// steps first, because the serials fetched next may carry different event ids.
		/// </summary>
		public void OnResetData()
		{
			if (this.m_MyStepDatas != null)
			{
				this.RemoveStepListeners();
				this.m_MyStepDatas.Clear();
				this.m_MyStepDatas = null;
				this.m_MyStepDatas = new List<GuideSerialData>();
				// Repeats the InitCtrl registration against freshly fetched serial data, with the
				// same HandleType filter.
				foreach (GuideSerialData current in WorldManager.Instance().GuideManager.GetGuideSerialStepData())
				{
					if (current.stepList.Count > 0)
					{
						this.m_MyStepDatas.Add(current);
						for (int i = 0; i < current.stepList.Count; i++)
						{
							if (current.stepList[i].HandleType == 0 || current.stepList[i].HandleType == 3 || current.stepList[i].HandleType == 10)
							{
								Global.Messenger.RemoveListener<int>((DgMsgID)current.stepList[i].EventId, new Callback<int>(this.HandleGuideEvent));
								Global.Messenger.AddListener<int>((DgMsgID)current.stepList[i].EventId, new Callback<int>(this.HandleGuideEvent));
								Global.Messenger.RemoveListener<int>((DgMsgID)current.stepList[i].FinishEvent, new Callback<int>(this.HandleGuideEvent));
								Global.Messenger.AddListener<int>((DgMsgID)current.stepList[i].FinishEvent, new Callback<int>(this.HandleGuideEvent));
								if (current.stepList[i].disAppearList != null && current.stepList[i].disAppearList.Count > 0)
								{
									int count = current.stepList[i].disAppearList.Count;
									for (int j = 0; j < count; j++)
									{
										Global.Messenger.RemoveListener<int>((DgMsgID)current.stepList[i].disAppearList[j], new Callback<int>(this.HandleGuideEvent));
										Global.Messenger.AddListener<int>((DgMsgID)current.stepList[i].disAppearList[j], new Callback<int>(this.HandleGuideEvent));
									}
								}
							}
						}
					}
				}
			}
		}
		public override void Hide()
		{
		}
		public override void Update()
		{
			base.Update();
		}

		/// <summary>
		/// Records analytics steps for a fixed set of step ids through BuryPointManager. A repeated
		/// id returns early, so ids 3, 3, 6 record two steps; ids without a mapping still update
		/// lastGuideStep.
		/// </summary>
		private void BuryPoint_NewGuideBattle(int id)
		{
			if (this.lastGuideStep == id)
			{
				return;
			}
			this.lastGuideStep = id;
			if (id == 2)
			{
				BuryPointManager.Instance().Step("GuideStartDescption");
				return;
			}
			if (id == 3)
			{
				BuryPointManager.Instance().Step("GuideSkill_RushAck");
				return;
			}
			if (id == 6)
			{
				BuryPointManager.Instance().Step("GuideSkill_1");
				return;
			}
			if (id == 9)
			{
				BuryPointManager.Instance().Step("GuideSkill_2");
				return;
			}
			if (id == 12)
			{
				BuryPointManager.Instance().Step("GuideSkill_3");
				return;
			}
			if (id == 18)
			{
				BuryPointManager.Instance().Step("GuideSkill_Ex");
			}
		}
		private void HandleGuideEvent(int eventid)
		{
			// Events 831 to 835 are dropped while the season avatar model reports closed.
			if (!ModelLayer.Instance.seasonAvtModel.IsOpen(false) && eventid >= 831 && eventid <= 835)
			{
				return;
			}
			// These ids skip every step filter and are dispatched with a null step, even when
			// IsShowNewBie is false.
			if (eventid == 1342178312 || eventid == 1342178313 || eventid == 1342178320 || eventid == 4000)
			{
				base.DispatchMsg<int, GuideOneStepData>(69634, eventid, null, MsgDispatchDir.DirTypeDown, 0);
				return;
			}
			if (!WorldManager.Instance().GuideManager.IsShowNewBie)
			{
				return;
			}
			List<GuideSerialData>.Enumerator enumerator = this.m_MyStepDatas.GetEnumerator();
			this.canTriggerStepList.Clear();
			while (enumerator.MoveNext())
			{
				// Only serials whose Guide_Mode equals the current guide mode from GameSetManager
				// are considered.
				if (enumerator.Current.Guide_Mode == (int)GameSetManager.Instance().curGuide_Mode)
				{
					for (int i = 0; i < enumerator.Current.stepList.Count; i++)
					{
						GuideOneStepData guideOneStepData = enumerator.Current.stepList[i];
						// In the GAME_STATE_NEW_GUILD child state, a step tied to a UI asset key
						// (not empty or "0") that starts or finishes on this event is skipped
						// unless its UI class is one of the two named here, is the last shown
						// view, or the step sets IgnoreTopUI.
						if (UIHistory.GetLastView() != null && WorldManager.Instance().GetGameChildStateID() == GameStateType.GAME_STATE_NEW_GUILD && enumerator.Current.stepList[i].dyAddUIKey != "" && enumerator.Current.stepList[i].dyAddUIKey != "0" && (guideOneStepData.EventId == eventid || guideOneStepData.FinishEvent == eventid))
						{
							string classNameByAssetId = UIManager.Instance().GetLayer().GetClassNameByAssetId(enumerator.Current.stepList[i].dyAddUIKey);
							if (classNameByAssetId != "UIItemGetPathCtrl" && classNameByAssetId != "UIMasterEquipComposeCtrl" && classNameByAssetId != UIHistory.GetLastShowKey(0) && !enumerator.Current.stepList[i].IgnoreTopUI)
							{
								continue;
							}
						}
						// The event must be this step's start, finish or disappear id; non-start
						// events then also require that the current guide step belongs to the same
						// serial.
						if (guideOneStepData.EventId == eventid || guideOneStepData.FinishEvent == eventid || guideOneStepData.disAppearList.Contains(eventid))
						{
							if (eventid == guideOneStepData.EventId || (WorldManager.Instance().GuideManager.NowGuideOneStep != null && WorldManager.Instance().GuideManager.NowGuideOneStep.SerialId == guideOneStepData.SerialId))
							{
								// A different running serial blocks this step only when its
								// priority is higher than this serial's.
								if (WorldManager.Instance().GuideManager.NowGuideOneStep == null || WorldManager.Instance().GuideManager.NowGuideOneStep.SerialId == guideOneStepData.SerialId || WorldManager.Instance().GuideManager.NowGuideOneStep.mySerialData.Priority <= guideOneStepData.mySerialData.Priority)
								{
									// Non-start events apply only to the step the serial is
									// currently on; for serial 100, earlier steps and event 2000
									// before nowStepIdx reaches 2 are also ignored.
									if (eventid == guideOneStepData.EventId || guideOneStepData.SerialIdx == guideOneStepData.mySerialData.nowStepIdx)
									{
										if (guideOneStepData.SerialId != 100 || guideOneStepData.SerialIdx >= guideOneStepData.mySerialData.nowStepIdx)
										{
											if (guideOneStepData.SerialId != 100 || eventid != 2000 || guideOneStepData.mySerialData.nowStepIdx >= 2)
											{
												// A step with PreStepSerialIdx set waits until the
												// serial's nowStepIdx equals it.
												if (guideOneStepData.PreStepSerialIdx == 0 || guideOneStepData.mySerialData.nowStepIdx == guideOneStepData.PreStepSerialIdx)
												{
													if (WorldManager.Instance().GuideManager.NowGuideOneStep == null || WorldManager.Instance().GuideManager.NowGuideOneStep.SerialId != 41 || guideOneStepData.mySerialData == null || guideOneStepData.mySerialData.Id != 3)
													{
														// Conditions are fetched again on each event and
														// checked only for start events: every non-null
														// trigger condition must pass, and any passing
														// exception condition blocks the step.
														enumerator.Current.triggerCondition = enumerator.Current.GetTriggerConditions();
														if (enumerator.Current.triggerCondition != null && eventid == guideOneStepData.EventId)
														{
															bool flag = true;
															foreach (ITriggerCondition triggerCondition in enumerator.Current.triggerCondition)
															{
																if (triggerCondition != null && !triggerCondition.CheckGuideCanTrigger(enumerator.Current))
																{
																	flag = false;
																	break;
																}
															}
															if (!flag)
															{
																continue;
															}
														}
														enumerator.Current.exceptCondition = enumerator.Current.GetExceptionConditions();
														if (enumerator.Current.exceptCondition != null && eventid == guideOneStepData.EventId)
														{
															bool flag2 = true;
															foreach (ITriggerCondition triggerCondition in enumerator.Current.exceptCondition)
															{
																if (triggerCondition != null && triggerCondition.CheckGuideCanTrigger(enumerator.Current))
																{
																	flag2 = false;
																	break;
																}
															}
															if (!flag2)
															{
																continue;
															}
														}
														if (enumerator.Current.CheckMutexGuideId_GuideCanTrigger())
														{
															// HandleType 0 candidates are compared with those
															// already kept. A higher-priority one rejects the
															// new step, and a lower-priority one is removed.
															// Within one serial at equal priority, with
															// nowStepIdx 2, a kept step at SerialIdx 3 rejects
															// the new one, while a kept step at SerialIdx 1 is
															// removed when the new one is at SerialIdx 3 or
															// more.
															if (guideOneStepData.HandleType == 0)
															{
																bool flag3 = true;
																int j = 0;
																while (j < this.canTriggerStepList.Count)
																{
																	if (this.canTriggerStepList[j].mySerialData.Priority > guideOneStepData.mySerialData.Priority)
																	{
																		flag3 = false;
																		break;
																	}
																	if (guideOneStepData.mySerialData.Priority > this.canTriggerStepList[j].mySerialData.Priority)
																	{
																		// j is not advanced after RemoveAt, because the next
																		// candidate has shifted into index j.
																		this.canTriggerStepList.RemoveAt(j);
																	}
																	else
																	{
																		if (this.canTriggerStepList[j].SerialId == guideOneStepData.SerialId)
																		{
																			if (this.canTriggerStepList[j].mySerialData.nowStepIdx + 1 <= this.canTriggerStepList[j].SerialIdx)
																			{
																				flag3 = false;
																				break;
																			}
																			if (this.canTriggerStepList[j].mySerialData.nowStepIdx + 1 <= guideOneStepData.SerialIdx)
																			{
																				this.canTriggerStepList.RemoveAt(j);
																				continue;
																			}
																		}
																		j++;
																	}
																}
																if (flag3)
																{
																	this.canTriggerStepList.Add(guideOneStepData);
																}
															}
															else if (guideOneStepData.HandleType == 10)
															{
																// HandleType 10 plays the audio id in HandleParam[0]
																// straight away and adds no candidate.
																AudioManager.Instance.PlayAudioByID(guideOneStepData.HandleParam[0], false, 1f);
															}
															else if (guideOneStepData.HandleType == 3)
															{
																// HandleType 3 completes the step at once through
																// FinishGuideStep, first broadcasting a main-copy
																// request if the first copy-info request flag is not
																// set.
																if (!LoginProtocolData.bFirstReqCopyInfo)
																{
																	Global.Messenger.Broadcast<EnterCopy_Type>((DgMsgID)1342179077, EnterCopy_Type.MAIN_COPY);
																}
																WorldManager.Instance().GuideManager.FinishGuideStep(guideOneStepData);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Only the first remaining candidate is dispatched downward as message 69634 and
			// recorded; when no candidate is left, nothing is sent.
			if (this.canTriggerStepList.Count > 1)
			{
				base.DispatchMsg<int, GuideOneStepData>(69634, eventid, this.canTriggerStepList[0], MsgDispatchDir.DirTypeDown, 0);
				this.BuryPoint_NewGuideBattle(this.canTriggerStepList[0].Id);
				LSLog.Log(LSLogTag.Developer, "新手引导埋点X:" + this.canTriggerStepList[0].Id.ToString());
				return;
			}
			if (this.canTriggerStepList.Count == 1)
			{
				base.DispatchMsg<int, GuideOneStepData>(69634, eventid, this.canTriggerStepList[0], MsgDispatchDir.DirTypeDown, 0);
				this.BuryPoint_NewGuideBattle(this.canTriggerStepList[0].Id);
				LSLog.Log(LSLogTag.Developer, "新手引导埋点:" + this.canTriggerStepList[0].Id.ToString());
			}
		}
	}
}
