/*
 * Fills one battle-pass level-purchase entry. It shows the price, using the discounted price while
 * purchases of this entry are below discount_buy_count, and the icon of the cost item. It then
 * shows a grid of every reward gained by buying item.level levels from info.level. Rewards are
 * summed from each covered level's common reward, from its extra reward when the pass quality is
 * above 0, and from periodic max-level rewards past the last configured level. InitView stores the
 * index, item and callback, and a click on the button passes the index and item back through the
 * callback.
 */
using System;
using System.Collections.Generic;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_battlePass_buyExpItem : UE_battlePass_buyExpItem
	{
		/// <summary>
		/// These fields are set only by InitView; until it runs, curCallback is null and the click
		/// handler calls nothing.
		/// </summary>
		private BattlePassLevelBuyConf.Item              curItem;
		private System.Action<int, BattlePassLevelBuyConf.Item> curCallback;
		private int                                      curIndex;

		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(BattlePassLevelBuyConf.Item item, int index, BattlePassInfo info, UGUIBase view,
		                     System.Action<int, BattlePassLevelBuyConf.Item> callback)
		{
			// 设置当前参数
			curIndex                         = index;
			curItem                          = item;
			curCallback                      = callback;
			// 设置数据
			var count = 0;

			// The entry's purchase count is found by matching the entry index against each key in
			// level_buy_infos. A null list or no match leaves count at 0, which is treated as
			// never bought.
			if (info.level_buy_infos != null)
			{
				foreach (var kvp in info.level_buy_infos)
				{
					if (kvp.key == index)
					{
						count = (int)kvp.value;
						break;
					}
				}
			}

			// For example, with discount_buy_count 1 the first purchase shows
			// consume_item_discount and the badge, and later purchases show consume_item_count
			// without the badge.
			if (count < item.discount_buy_count)
			{
				txt_text.text                                = string.Format("x{0}", item.consume_item_discount);
				cont_dazhebiaoqian.Visible(true);
				txt_shu_h38_t4.text                          = string.Format("{0}%", item.discount_desc);
			}
			else
			{
				txt_text.text                                = string.Format("x{0}", item.consume_item_count);
				cont_dazhebiaoqian.Visible(false);
			}


			var itemConf = global::tablemgr.Instance.g_oTblItem.Get(item.consume_item_id);
			var atlas    = UEItemIcon.GetAtlasNameByType(itemConf.m_nType);
			view.SetSprite(img_54_size60, atlas, itemConf.m_strIcon);

			scv_daojuScrollView.itemCount = 0;
			if (item != null)
			{
				var conf     = battlePassData.GetBattlePassLevelRewardConf(info.id);
				var isPro    = info.quality > 0;
				var itemList = new Dictionary<int, int>();
				var lv       = 0;

				foreach (var it in conf.items)
				{
					// Only configured levels in the range (info.level, info.level + item.level]
					// count; at level 10 buying 5 levels, levels 11 through 15 are covered.
					if (it.level > info.level && it.level <= (info.level + item.level))
					{
						// A reward string holds "id;count" pairs separated by '|'. Counts for the
						// same id are summed in itemList, and a pair with fewer than two parts is
						// skipped.
						if (it.common_reward.Contains("|"))
						{
							foreach (var value in it.common_reward.Split('|'))
							{
								var g = value.Trim().Split(';');

								if (g.Length > 1)
								{
									var id = int.Parse(g[0]);
									var ct = int.Parse(g[1]);

									if (itemList.ContainsKey(id))
									{
										itemList[id] += ct;
									}
									else
									{
										itemList.Add(id, ct);
									}
								}
							}
						}
						else
						{
							var g = it.common_reward.Split(';');

							if (g.Length > 1)
							{
								var id = int.Parse(g[0]);
								var ct = int.Parse(g[1]);

								if (itemList.ContainsKey(id))
								{
									itemList[id] += ct;
								}
								else
								{
									itemList.Add(id, ct);
								}
							}
						}

						if (isPro)
						{
							if (it.extra_reward.Contains("|"))
							{
								foreach (var value in it.extra_reward.Split('|'))
								{
									var g = value.Trim().Split(';');

									if (g.Length > 1)
									{
										var id = int.Parse(g[0]);
										var ct = int.Parse(g[1]);

										if (itemList.ContainsKey(id))
										{
											itemList[id] += ct;
										}
										else
										{
											itemList.Add(id, ct);
										}
									}
								}
							}
							else
							{
								var g = it.extra_reward.Split(';');

								if (g.Length > 1)
								{
									var id = int.Parse(g[0]);
									var ct = int.Parse(g[1]);

									if (itemList.ContainsKey(id))
									{
										itemList[id] += ct;
									}
									else
									{
										itemList.Add(id, ct);
									}
								}
							}
						}

						// lv ends as the highest configured level inside the range; bought levels
						// above it get the periodic max-level reward.
						if (it.level > lv)
						{
							lv = it.level;
						}
					}
				}

				// 计算超等级后的奖励
				var season = battlePassData.GetSeasonBattlePassId();
				var bpConf = battlePassData.GetBattlePassActivityConf(season);
				// Each bought level above lv raises period until it reaches max_level_period; the
				// next level resets it and grants max_level_reward once. With max_level_period 2
				// and six such levels, the 3rd and 6th levels grant the reward.
				if (bpConf.max_level_period > 0)
				{
					int period = 0;
					for (int i = info.level + 1; i <= (info.level + item.level); i++)
					{
						if (i > lv)
						{
							if (period < bpConf.max_level_period)
							{
								period += 1;
							}
							else
							{
								period = 0;
								if (bpConf.max_level_reward.Contains("|"))
								{
									foreach (var value in bpConf.max_level_reward.Split('|'))
									{
										var g = value.Trim().Split(';');

										if (g.Length > 1)
										{
											var id = int.Parse(g[0]);
											var ct = int.Parse(g[1]);

											if (itemList.ContainsKey(id))
											{
												itemList[id] += ct;
											}
											else
											{
												itemList.Add(id, ct);
											}
										}
									}
								}
								else
								{
									var g = bpConf.max_level_reward.Split(';');

									if (g.Length > 1)
									{
										var id = int.Parse(g[0]);
										var ct = int.Parse(g[1]);

										if (itemList.ContainsKey(id))
										{
											itemList[id] += ct;
										}
										else
										{
											itemList.Add(id, ct);
										}
									}
								}
							}
						}
					}
				}

				var go = scv_daojuScrollView.scrollRect.content;

				int j = 0;
				foreach (var kvp in itemList)
				{
					// Each distinct reward id gets one pooled icon under the scroll content, with
					// the running index j used as its guid.
					var icon = UEItemIcon.GetItemIconInPool(go, new Vector3(0.6f, 0.6f, 0.6f));

					icon.SetItemSize(new Vector2(120, 120));
					var id = new GameData.ItemData();
					id.m_nItemID = kvp.Key;
					id.guid      = j;
					id.UpdateItemData(false);
					id.count = kvp.Value;
					icon.Show(id);
					j++;
				}

				// Above six rewards, the content height is the number of rows of three times (cell
				// height + spacing); 7 rewards give CeilToInt(7/3f) = 3 rows. Otherwise the
				// content takes the scroll view's own size.
				if (itemList.Count > 6)
				{
					var size    = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
					var grid    = scv_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
					size.y = (grid.cellSize.y + grid.spacing.y) * Mathf.CeilToInt(itemList.Count / 3f);
					scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
				}
				else
				{
					var size = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
					scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
				}
			}

			var tips = "";
			GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_battlepass_levelup_buy", ref tips);
			// The tip is formatted with the level reached after buying, which is info.level +
			// item.level.
			txt_tishi_h30_t5.text = string.Format(tips, (item.level + info.level));
			txt_dengji_h100_t4.text = item.level.ToString();
		}

		public override void On_ClickBtn_libaoi(GameObject btnGo)
		{
			base.On_ClickBtn_libaoi(btnGo);
			if (curCallback != null)
			{
				curCallback(curIndex, curItem);
			}
		}

		public GameModel.VIPData        vipData        { get { return GameModel.ModelLayer.Instance.vipData; } }
		GameModel.DirectBuyModel        directBuyModel => GameModel.ModelLayer.Instance.directBuyModel;
		GameModel.BattlePassData        battlePassData => GameModel.ModelLayer.Instance.battlePassData;

	}
}
