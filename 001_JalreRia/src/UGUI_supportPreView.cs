/*
 * Runs the support deployment editor: five numbered slots on the left and a sortable grid of every
 * support hero on the right. Edits stay local until the player confirms. The working state is
 * m_SlotDic, which maps slot position 1 to 5 to a SupportHeroItem whose own pos matches that key;
 * a pos above 5 means unplaced, and _pos is the selected slot. Show takes the starting slot from
 * its argument, rebuilds the map from the hero model's saved assistance, then draws the slots,
 * sorts the heroes and draws the grid. Clicking a hero goes through SelectUnit to SwapLeftSlot;
 * the equip button calls IsAttrDown and asks for confirmation before SendSave when a bonus would
 * drop.
 */
using GameModel;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using protocol;
namespace JalreRia 
{
	// 助战预览界面
	public class UGUI_supportPreView : UE_ugui_supportPre
	{	
		private UETMPDropdown dp_Dropdown;
		private int _templateid;
		private SupportSortType _sortType;
		private List<UGUI_LeftDeploymentSlot> m_slots = new List<UGUI_LeftDeploymentSlot>();
		private List<SupportHeroItem> m_allHeros = new List<SupportHeroItem>();
		/// <summary>
		/// The key is the slot position 1 to 5, and SwapLeftSlot keeps each value's pos equal to
		/// its key. Heroes taken out of a slot get pos 6.
		/// </summary>
		private Dictionary<int, SupportHeroItem> m_SlotDic = new Dictionary<int, SupportHeroItem>();
		/// <summary>
		/// The selected slot, 1-based; a clicked hero is placed into this slot.
		/// </summary>
		private int _pos = 1;
		/// <summary>
		/// Sort direction: true sorts ascending and leaves the sort button unrotated.
		/// </summary>
		private bool _up = true;

		public override void On_ClickBtn_paixv(GameObject btnGo)
		{
			// Flipping the direction re-sorts m_allHeros in place, then UpdateHero binds the units
			// to the new order.
			_up = !_up; 
			SortList(_sortType, _up);
			UpdateHero();
		}

		private void SendSave()
		{
			List<long> l = new List<long>();
			// Always sends five guids in slot order 1 to 5, with 0 for each empty slot; heroes
			// only in slots 2 and 5 give [0, g2, 0, 0, g5].
			for(int i = 0; i< 5; i++)
			{
				int pos = i + 1;
				if(m_SlotDic.ContainsKey(pos))
				{
					l.Add(m_SlotDic[pos].guid);
				}else
				{
					l.Add(0);
				}
			}
      
			UGUI_supportPreCtrl.Instance.ReqC2SBuddyAssistanceUpdateRequest(l);
		}

		private void OnHandler()
		{
			// This is the confirm callback of the warning dialog, and it saves exactly as the
			// direct path does.
			SendSave();
		}
		//助战装备
		public override void On_ClickBtn_zhuangbei(GameObject btnGo)
		{
			// When the new layout would lower any bonus attribute, saving waits for the dialog's
			// confirm callback; otherwise the save is sent at once.
			if (IsAttrDown())
			{
				Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UE_Common_tipsDialogCtrl", new object[]
						{GameModel.TipsDialogType.Normal,new TipsDialogUIData(string.Format(PromptData.GetPrompt("key_supportAttr_down")),new Callback(OnHandler),null,PromptData.GetPrompt("TipText"),false)});	
				return;
			}
			SendSave();
		}

		public override void On_ClickBtn_back(GameObject btnGo)
		{
			Global.Messenger.Broadcast<string>(DgMsgID.Back, nameof(UGUI_supportPreCtrl));
		}

		private void OnDropIndex(int idx)
		{
			// The option index is cast straight to SupportSortType, so the dropdown order built in
			// Create (power first, quality second) must match the enum values.
			_sortType = (SupportSortType)idx;
			SortList(_sortType, _up); 
			UpdateHero();
		}

		public override bool Create()
		{

			// Builds one slot wrapper per child of cont_LContent, in child order; ShowLeftSlots
			// gives wrapper i the position i+1.
			for(int i = 0; i < cont_LContent.transform.childCount; i++)
			{
				m_slots.Add(new UGUI_LeftDeploymentSlot(cont_LContent.transform.GetChild(i).gameObject, this));
			}

			dp_Dropdown = m_uiTrans.FindChild<UETMPDropdown>("safetyarea/right/Dropdown");

			List<string> sText = new List<string>();
			for (int i = 0; i < 2; i++)
			{
				var str =GameData.DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_power");
				if (i == 1)
				{
					str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_quality");
				}
				sText.Add(str);
			}
			
			dp_Dropdown.dropdown.ClearOptions();
			dp_Dropdown.dropdown.AddOptions(sText);
			
			dp_Dropdown.AddValueChangedAction(OnDropIndex);
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);

			// With no argument, the screen keeps all state from its previous showing. Otherwise
			// arg must be a boxed int slot position, which becomes the selected slot.
			if (arg == null)
			{
				return;
			}
			_pos = (int)arg;
			// Pending edits from an earlier showing are dropped. InitSlotList refills the map
			// before the slots are drawn, and sorting comes before ShowHero so the units are bound
			// in sorted order.
			m_SlotDic.Clear();
			
			InitSlotList();
			
			ShowLeftSlots();
			
			SortList(_sortType, _up);
			
			ShowHero();
			
			SetNums();

			// The caption and the selected value both come from the remembered _sortType, so the
			// sort choice carries over between showings.
			if (_sortType == SupportSortType.Power)
			{
				dp_Dropdown.GetComponent<TMPro.TMP_Dropdown>().captionText.text = DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_power");
			}
			else
			{
				dp_Dropdown.GetComponent<TMPro.TMP_Dropdown>().captionText.text = DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_quality");
			}
			
			dp_Dropdown.value = (int)_sortType;
		}

		public override void Hide()
		{
			base.Hide();
		}

		SupportHeroItem GetSupportItem(long guid)
		{
			if(m_allHeros == null)
			{
				return null;
			}
			// A linear search by guid through the current hero list; returns null when the guid is
			// not among the support heroes.
			for(int i = 0; i < m_allHeros.Count; i++)
			{
				if(m_allHeros[i].guid == guid)
				{
					return m_allHeros[i];
				}
			}
			return null;
		}

		void InitSlotList()
		{
			// m_allHeros is replaced with a fresh list on each showing. Entries with id 0 are
			// empty slots and are skipped, and a repeated pos keeps the later entry.
			m_allHeros = ModelLayer.Instance.heroModel.GetAllSupportHero();
		
			List<AssistanceInfo> log = ModelLayer.Instance.heroModel.GetAssist();
			if(log == null)
			{
				return;
			}
			
			for(int i = 0; i < log.Count; i++)
			{
				if(log[i].id != 0)
				{
					m_SlotDic[log[i].pos] = GetSupportItem(log[i].id);
				}
			}
		}

		//获取左边槽位数据 并显示
		void ShowLeftSlots()
		{
			for(int i = 0; i < m_slots.Count; i++)
			{
				int pos = i + 1;

				// A position missing from the map is drawn as empty by passing template 0.
				if(m_SlotDic.ContainsKey(pos))
				{
					m_slots[i].SetView(pos, m_SlotDic[pos].templateid);
				}
				else
				{
					m_slots[i].SetView(pos, 0);
				}

				m_slots[i].SetSelect(_pos);
			}
			
			// SetNums is called from here, so every slot redraw also updates the occupied count.
			SetNums();
		}

		public void SelectSlot(int pos)
		{
			_pos = pos;
			foreach (UGUI_LeftDeploymentSlot slot in m_slots)
			{
				slot.SetSelect(_pos);
			}
		}

		List<UGUI_DeploymentUnit> m_allUnits = new List<UGUI_DeploymentUnit>();
		public void ShowHero()
		{
			if(m_allHeros == null || m_allUnits == null )
			{
				return;
			}
			
			// The template is hidden and then cloned only until there is one unit per hero. Units
			// are reused across showings and never destroyed, so 8 units and 6 heroes leave the
			// last two showing earlier content.
			cont_deploymentUnit.Visible(false);

			int unitCount = m_allUnits.Count;
			for(int i = 0; i < m_allHeros.Count - unitCount; i++)
			{
				GameObject go = GameObject.Instantiate(cont_deploymentUnit.gameObject);
				go.Visible();
				go.transform.parent = cont_YXContent.transform;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;

				m_allUnits.Add(new UGUI_DeploymentUnit(go, this));
			}

			for(int i = 0; i < m_allUnits.Count; i++)
			{
				if(i < m_allHeros.Count)
				{
					m_allUnits[i].SetView(m_allHeros[i], i);
				}
			}
			
		}

		public void SelectUnit(SupportHeroItem item)
		{
			// Records the clicked hero's template for highlighting, highlights the matching units,
			// then places the hero through SwapLeftSlot.
			_templateid = item.templateid;
			foreach (UGUI_DeploymentUnit unit in m_allUnits)
			{
				unit.SetSelect(item.templateid);
			}
			SwapLeftSlot(item);
		}

		void SetNums()
		{
			// Shows the number of occupied slots over the fixed total of five.
			txt_yiwudui_nums.text = string.Format("{0}/{1}", m_SlotDic.Count, 5);
		}

		void SwapLeftSlot(SupportHeroItem item)
		{
			// An unplaced hero (pos above 5) takes the selected slot, and the slot's current
			// occupant, if there is one, goes back to pos 6.
			if(item.pos > 5)
			{
				if(m_SlotDic.ContainsKey(_pos))
				{
					m_SlotDic[_pos].pos = 6;
				}
				item.pos = _pos;
				m_SlotDic[_pos] = item;
			}else
			{
				// Clicking a hero that already sits in the selected slot takes it out and sets its
				// pos to 6.
				if(item.pos == _pos)
				{
					if(m_SlotDic.ContainsKey(_pos))
					{
						m_SlotDic.Remove(_pos);
						item.pos = 6;
					}
					ShowLeftSlots();
					UpdateHero();
					return;
				}

				// The hero is in another slot. If the target slot is occupied, the two heroes
				// trade places: with A in slot 2, B in slot 4 and _pos 4, B.pos becomes 2, A.pos
				// becomes 4, map[4]=A and map[2]=B. If the target is empty, the hero's old key is
				// removed and the hero moves.
				if(m_SlotDic.ContainsKey(_pos))
				{
					SupportHeroItem ole = m_SlotDic[_pos];
					ole.pos = item.pos;
					item.pos = _pos;

					m_SlotDic[_pos] = item;
					m_SlotDic[ole.pos]  = ole;
				}else
				{
					m_SlotDic.Remove(item.pos);
					item.pos = _pos;
					m_SlotDic[_pos] = item;
				}
			}
			// None of these paths re-sorts, so the grid keeps its order and only the masks and
			// selection refresh; the new pos values take effect at the next SortList.
			ShowLeftSlots();
			UpdateHero();
			SetNums();
		}

		void UpdateHero()
		{
			// Rebinds each unit to the hero at the same index and re-applies the selection
			// highlight. Units beyond the hero count are left as they are.
			for(int i = 0; i < m_allUnits.Count; i++)
			{
				if(i < m_allHeros.Count)
				{
					m_allUnits[i].SetView(m_allHeros[i], i);
					m_allUnits[i].SetSelect(_templateid);					
				}
			}
		}

		void SortList(SupportSortType sortType, bool up)
		{
			if(m_allHeros == null)
			{
				return;
			}

			if (up)
			{
				btn_paixv.transform.localEulerAngles = new Vector3(0,0,0);
			}
			else
			{
				btn_paixv.transform.localEulerAngles = new Vector3(0,0,180);
			}

			m_allHeros.Sort(delegate (SupportHeroItem a, SupportHeroItem b)
			{
				// The primary key is pos, ascending, so heroes in slots (1 to 5) come first and
				// unplaced ones after. Ties are broken by grade or power, ascending when up. With
				// up, heroes at pos 3, pos 6 with power 500 and pos 6 with power 300 sort as the
				// pos-3 hero, then 300, then 500.
				int  ret = a.pos.CompareTo(b.pos);
				if(ret == 0)
				{
					if(sortType == SupportSortType.Quality)
					{
						if (up)
						{
							ret = a.grade.CompareTo(b.grade);
						}
						else
						{
							ret = b.grade.CompareTo(a.grade);
						}
					}else
					{
						if (up)
						{
							ret = a.power.CompareTo(b.power);
						}
						else
						{
							ret = b.power.CompareTo(a.power);
						}
					}
				}

				return ret;
			});
		}

		private bool IsAttrDown()
		{
		    // Compares the summed bonus attributes of the saved assignment (GetAssist) with the
		    // pending one in m_SlotDic. A null saved list counts as no heroes.
		    var list = ModelLayer.Instance.heroModel.GetAssist();

            List< AssistanceInfo> lo = new List<AssistanceInfo>();
			// The pending list is built from the map. Its order does not matter, because only sums
			// are taken from it.
			var items = m_SlotDic.GetEnumerator();
			while (items.MoveNext())
			{
				var a = new AssistanceInfo();
				a.id = items.Current.Value.guid;
				a.pos = items.Current.Key;
				lo.Add(a);
			}
			items.Dispose();
            
            Dictionary<AttrID, int> oldDic = new Dictionary<AttrID, int>();
            Dictionary<AttrID, int> nowDic = new Dictionary<AttrID, int>();
            
            int count1 = 0;
            int count2 = 0;
            int count3 = 0;
            int count4 = 0;
            
            for (int i = 0; list != null && i < list.Count; i++)
            {
                if (list[i].id == 0)
                {
                    continue;
                }

                var hero = ModelLayer.Instance.heroModel.FindHeroByGuid(list[i].id);
                if (hero == null)
                {
                    continue;
                }

                var buddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(hero.templateId);
                if (buddyJh == null)
                {
                    continue;
                }

                // 计算星级
                int totalExp = ModelLayer.Instance.heroModel.GetAttrValueInt(hero.templateId, 7);
                int star = DataLayer.Instance.roleData.GetCurIndexStar(totalExp, 1);

                // Gold and Silver star counts are summed separately for each side, and each sum
                // selects its own assistance row.
                if (buddyJh.grade == EntityGrade.Gold)
                {
	                count1 += star;
                }else if (buddyJh.grade == EntityGrade.Silver)
                {
	                count2 += star;
                }
            }
            
			for (int i = 0; i < lo.Count; i++)
            {
                if (lo[i].id == 0)
                {
                    continue;
                }

                var hero = ModelLayer.Instance.heroModel.FindHeroByGuid(lo[i].id);
                if (hero == null)
                {
                    continue;
                }

                var buddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(hero.templateId);
                if (buddyJh == null)
                {
                    continue;
                }

                // 计算星级
                int totalExp = ModelLayer.Instance.heroModel.GetAttrValueInt(hero.templateId, 7);
                int star = DataLayer.Instance.roleData.GetCurIndexStar(totalExp, 1);

                 if (buddyJh.grade == EntityGrade.Gold)
                {
	                count3 += star;
                }else if (buddyJh.grade == EntityGrade.Silver)
                {
	                count4 += star;
                }
                
            }


            var goodItem1 = DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.Gold, count1);
            var goodItem2 = DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.Silver, count2);
            
            // A null row adds nothing. Values for the same attribute id from the Gold and Silver
            // rows are added together.
            if (goodItem1 != null)
            {
                var attr = goodItem1.m_strAttr.Split('|');
                for (int i = 0; i < attr.Length; i++)
                {
                    var attr2 = attr[i].Split(';');
                    if (attr2.Length > 1)
                    {
                        var aId = (AttrID)int.Parse(attr2[0]);
                        var aValue = int.Parse(attr2[1]);
                        if (oldDic.ContainsKey(aId))
                        {
                            oldDic[aId] += aValue;
                        }
                        else
                        {
                            oldDic[aId] = aValue;
                        }
                    }
                } 
            }

            if (goodItem2 != null)
            {
                var attr = goodItem2.m_strAttr.Split('|');
                for (int i = 0; i < attr.Length; i++)
                {
                    var attr2 = attr[i].Split(';');
                    if (attr2.Length > 1)
                    {
                        var aId = (AttrID)int.Parse(attr2[0]);
                        var aValue = int.Parse(attr2[1]);
                        if (oldDic.ContainsKey(aId))
                        {
                            oldDic[aId] += aValue;
                        }
                        else
                        {
                            oldDic[aId] = aValue;
                        }
                    }
                } 
            }
            

            var goodItem3 = DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.Gold, count3);
            if (goodItem3 != null)
            {
	            var attr = goodItem3.m_strAttr.Split('|');
	            for (int i = 0; i < attr.Length; i++)
	            {
		            var attr2 = attr[i].Split(';');
		            if (attr2.Length > 1)
		            {
			            var aId = (AttrID)int.Parse(attr2[0]);
			            var aValue = int.Parse(attr2[1]);
			            if (nowDic.ContainsKey(aId))
			            {
				            nowDic[aId] += aValue;
			            }
			            else
			            {
				            nowDic[aId] = aValue;
			            }
		            }
	            } 
            }

            var goodItem4 = DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.Silver, count4);
            if (goodItem4 != null)
            {
	            var attr = goodItem4.m_strAttr.Split('|');
	            for (int i = 0; i < attr.Length; i++)
	            {
		            var attr2 = attr[i].Split(';');
		            if (attr2.Length > 1)
		            {
			            var aId = (AttrID)int.Parse(attr2[0]);
			            var aValue = int.Parse(attr2[1]);
			            if (nowDic.ContainsKey(aId))
			            {
				            nowDic[aId] += aValue;
			            }
			            else
			            {
				            nowDic[aId] = aValue;
			            }
		            }
	            } 
            }
			
            // Returns true if any attribute present in the old totals is missing or smaller in the
            // new ones, for example 100 before and 80 after. Attributes that appear only in the
            // new totals never trigger the warning.
            foreach (var item in oldDic)
            {
				if (nowDic.ContainsKey(item.Key))
				{
					if (item.Value > nowDic[item.Key])
					{
						return true;
					}
				}
				else
				{
					return true;
				}
            }

            return false;
		}
	}
}
