/*
 * Shows the heroes-war result popup, opened with an object[] whose first entry picks the layout
 * and whose second carries the data. Type 0 takes a C2SBattleGetScoreResponse: it updates the
 * model's WarInfo, shows success with the new rank or shows failure, and fills a reward list from
 * prize_show_item. Any other type takes a HeroesWarScoreInfo and shows the rank-up panel with a
 * badge chosen by rank. Type 0 stores the score in heroesWarModel._HeroesWarScoreResult when
 * change_rank is positive, and the rank-up path clears it. Clicking the mask hides the popup and
 * broadcasts UPDATE_SCORE_CANCEL.
 */
using System.Collections.Generic;

using protocol;

using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_heroesWarResultView : UE_ugui_herosWarResult
    {
        #region 变量
        Text _rankText;
        int _showType;
        #endregion

        #region 按钮点击
        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            Hide();
            global::Global.Messenger.Broadcast(DgMsgID.UPDATE_SCORE_CANCEL);
        }
        #endregion

        #region  Create，Destroy，Show 和 Hide

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()

        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // With no argument the popup stays as base.Show left it.
            if (arg == null)
                return;
            object[] param = arg as object[];
            // At least two entries are needed, and param[0] must be a boxed int for the cast to
            // work.
            if (param.Length > 1)
            {
                _showType = (int)param[0];
                if (_showType == 0)//挑战结算
                {
                    C2SBattleGetScoreResponse score = param[1] as C2SBattleGetScoreResponse;
                    if (score.heroes_war_info != null)
                    {
                        // The model's WarInfo is replaced only by a non-null value, and the map
                        // view reads its battle counts from it.
                        GameModel.ModelLayer.Instance.heroesWarModel.WarInfo = score.heroes_war_info;
                    }
                    Extension.Visible(cont_up, false);
                    // A response result of 1 takes the success layout, and anything else takes the
                    // failure layout.
                    if (score.response != null && score.response.result == 1)
                    {
                        // The rank label is looked up by path under the success container on each
                        // Show.
                        _rankText = UIExtention.FindChild<Text>(m_uiTrans, "safetyarea/center/chenggong/dongtian_paiming01");
                        SetLanguageSprite(img_cmn_txt_tiaozhanchenggong, "nobattle", "cmn_txt_tiaozhanchenggong");
                        _rankText.text = score.heroes_war_score.rank.ToString();
                        Extension.Visible(_rankText);
                        Extension.Visible(img_paiming_bai_num4, false);
                        Extension.Visible(cont_chenggong);
                        Extension.Visible(cont_jiangli);
                        Extension.Visible(cont_shibai, false);
                        Extension.Visible(txt_shanghaizhi_h44_t1, false);
                        // Rank -1 hides the number and shows txt_shanghaizhi_h44_t1. Rank 2 shows
                        // the sprite from GetRank3Icon(2) and hides the number. Rank 7 keeps the
                        // text "7".
                        if (score.heroes_war_score.rank < 0)
                        {
                            Extension.Visible(_rankText, false);
                            Extension.Visible(txt_shanghaizhi_h44_t1);
                        }
                        else if (score.heroes_war_score.rank <= 3)
                        {
                            SetLanguageSprite(img_paiming_bai_num4, "nobattle", GameData.DataLayer.Instance.heroesWarData.GetRank3Icon(score.heroes_war_score.rank));
                            Extension.Visible(img_paiming_bai_num4);
                            Extension.Visible(_rankText, false);
                        }

                    }
                    else
                    {
                        Extension.Visible(cont_chenggong, false);
                        Extension.Visible(cont_jiangli, false);
                        Extension.Visible(cont_shibai);
                        SetLanguageSprite(img_txt_tiaozhanshibai, "battle", "text_tower_lose");
                        // The failure explanation appears only when the rank is negative.
                        Extension.Visible(txt_shuoming_h36_t1, score.heroes_war_score.rank < 0);
                    }

                    Extension.Visible(cont_jiangli);
                    // Each prize becomes an ItemData built from item_id and count, and
                    // UpdateItemData(false) runs on it before display.
                    List<GameData.ItemData> items = new List<GameData.ItemData>();
                    if (score.prize_show_item != null)
                    {
                        for (int i = 0; i < score.prize_show_item.Count; i++)
                        {
                            GameData.ItemData itemData = new GameData.ItemData();
                            itemData.m_nItemID = score.prize_show_item[i].item_id;
                            itemData.count = score.prize_show_item[i].count;
                            itemData.UpdateItemData(false);
                            items.Add(itemData);
                        }
                    }
                    for (int i = 0; i < items.Count; i++)
                    {
                        // Icons are pooled under cont_Content at 0.6 scale, one for each prize.
                        UEItemIcon item = UEItemIcon.GetItemIconInPool(cont_Content.transform, new Vector3(0.6f, 0.6f, 0.6f));
                        item.Show(items[i], true);
                    }
                    // The score is stored only when change_rank is positive; otherwise the model
                    // keeps its earlier value.
                    if (score.heroes_war_score.change_rank > 0)

                        GameModel.ModelLayer.Instance.heroesWarModel._HeroesWarScoreResult = score.heroes_war_score;
                }
                else//升级结算
                {
                    Extension.Visible(cont_chenggong, false);
                    Extension.Visible(cont_shibai, false);
                    Extension.Visible(cont_jiangli, false);
                    Extension.Visible(cont_up);
                    // The rank-up layout reads its rank label from a different child path than the
                    // success layout.
                    _rankText = UIExtention.FindChild<Text>(m_uiTrans, "safetyarea/center/up/updongtian_paiming01");
                    SetLanguageSprite(img_cmn_txt_tiaozhanchenggong_1, "nobattle", "text_paimingtisheng");
                    HeroesWarScoreInfo scorceResult = param[1] as HeroesWarScoreInfo;

                    _rankText.text = scorceResult.rank.ToString();
                    if (scorceResult != null)
                    {
                        // Ranks 1, 2 and 3 each have their own badge, and every other rank up to
                        // 10, zero and negatives included, uses the 04 badge. For example, rank 7
                        // uses 04 and rank 25 falls to 05.
                        if (scorceResult.rank == 1)
                        {
                            SetSprite(img_mark, "ugui_heroswar_atlas", "icon_dongzhu_paiming01_size140");
                        }
                        else if (scorceResult.rank == 2)
                        {
                            SetSprite(img_mark, "ugui_heroswar_atlas", "icon_dongzhu_paiming02_size140");
                        }
                        else if (scorceResult.rank == 3)
                        {
                            SetSprite(img_mark, "ugui_heroswar_atlas", "icon_dongzhu_paiming03_size140");
                        }
                        else if (scorceResult.rank <= 10)
                        {
                            SetSprite(img_mark, "ugui_heroswar_atlas", "icon_dongzhu_paiming04_size140");
                        }
                        else
                        {
                            SetSprite(img_mark, "ugui_heroswar_atlas", "icon_dongzhu_paiming05_size140");
                        }
                    }
                    // The rank-up path always clears the stored score result.
                    GameModel.ModelLayer.Instance.heroesWarModel._HeroesWarScoreResult = null;
                }
            }



        }

        public override void Hide()
        {
            base.Hide();
        }
        #endregion


    }
}
