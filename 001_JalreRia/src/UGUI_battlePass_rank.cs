/*
 * Shows the battle-pass ranking list plus the player's own row, and lets the player like other
 * players. Show asks the controller for rank data using the season's rank type and parameter, and
 * the controller's response calls refreshView. refreshView stores the RankInfo2, recomputes the
 * likes left this week, rebuilds the scroll list and fills the own row. The scroll view calls
 * ScrollCellIndex for each visible cell, and one row controller per cell GameObject is kept in
 * m_RewardDic. A like goes through setItemLike to the controller, and its response calls
 * refreshLikelyView, which patches counts in place without rebuilding the list.
 */
using System;
using System.Collections.Generic;
using GameModel;
using protocol;
using Tableload;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_battlePass_rank : UE_battlePass_rank
    {
        /// <summary>
        /// Keyed by the cell GameObject's instance id, so a recycled cell reuses its row
        /// controller. Cleared on every list rebuild and on Hide.
        /// </summary>
        Dictionary<int, UGUI_battlePass_RankItem> m_RewardDic = new Dictionary<int, UGUI_battlePass_RankItem>();
        private List<RankItem2> m_scollList = new List<RankItem2>();
        private UGUI_battlePass_RankItem myRankItem;
        /// <summary>
        /// Holds up to 9 distinct recently shown indices. targetIndex is the smallest of them and
        /// is used as a scroll position when the list is refilled.
        /// </summary>
        private List<int> showIndexList = new List<int>();
        private RankInfo2 CurInfo;
        private BattlePassInfo curPassInfo;
        private int lastNum;
        private int targetIndex;

        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();

        BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }

        /// <summary>
        /// Callback from the scroll view for cell idx. For example, with indices 3 to 11 recorded,
        /// idx 12 evicts 3 and targetIndex becomes 4.
        /// </summary>
        void ScrollCellIndex(GameObject go, int idx)
        {
            if (idx > -1 && idx < m_scollList.Count)
            {
                if(!showIndexList.Contains(idx))
                {
                    if(showIndexList.Count >= 9)
                    {
                        showIndexList.RemoveAt(0);
                    }
                    showIndexList.Add(idx);
                    int value = idx;
                    foreach(int i in showIndexList)
                    {
                        if(i < value)
                        {
                            value = i;
                        }
                    }
                    targetIndex = value;
                }
                RankItem2 vo = null;
                if (idx < m_scollList.Count)
                {
                    vo = m_scollList[idx];
                    UGUI_battlePass_RankItem ctrl;
                    if (!m_RewardDic.TryGetValue(go.GetInstanceID(), out ctrl))
                    {
                        ctrl = new UGUI_battlePass_RankItem(go,this,setItemLike);
                        go.name = idx.ToString();
                        m_RewardDic.Add(go.GetInstanceID(), ctrl);
                    }
                    // curPassInfo and lastNum must already be set; refreshView assigns both before
                    // SetListView triggers these callbacks.
                    ctrl.InitView(vo, true,curPassInfo.like_player_ids,lastNum);
                }
            }
        }

        public override bool Create()
        {
            // Registers ScrollCellIndex before any item count is set, so the first refill finds
            // the callback in place.
            bool ret = base.OnCreate();
            scv_neirongScrollView.SetItemCall(ScrollCellIndex);
            return ret;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            int pssId = battlePassData.GetSeasonBattlePassId();
            BattlePassActivityConf conf = battlePassData.GetBattlePassActivityConf(pssId);
            (m_ctrl as UGUI_battlePass_rankCtrl).ReqC2SGetRank2Request(conf.rank_type,conf.rank_param);
        }

        //更新单个数据
        public void refreshLikelyView(Int64 uid, int num)
        {
            if (CurInfo != null)
            {
                foreach (RankItem2 item in CurInfo.rank_items)
                {
                    if (item.id == uid)
                    {
                        item.belike = num;
                        break;
                    }
                }
                if (CurInfo.rank_item_me.id == uid)
                {
                    CurInfo.rank_item_me.belike = num;
                }
            }
            int pssId = battlePassData.GetSeasonBattlePassId();
            curPassInfo = battlePassData.GetBattlePassInfo(pssId);
            BattlePassActivityConf conf = battlePassData.GetBattlePassActivityConf(pssId);
            // Likes left, clamped at zero, e.g. weekly_like_count 5 with 2 liked ids gives 3, and
            // with 7 liked ids gives 0.
            lastNum = conf.weekly_like_count - curPassInfo.like_player_ids.Count < 0 ? 0 : conf.weekly_like_count - curPassInfo.like_player_ids.Count;
            txt_cishu_h34_t1.text = lastNum.ToString();
            foreach(KeyValuePair<int,UGUI_battlePass_RankItem> kv in m_RewardDic)
            {
                kv.Value.refreshLikely(CurInfo, curPassInfo.like_player_ids, lastNum);
            }
            SetMyView();
        }


        public void refreshView(RankInfo2 rankInfo,bool bInit = true)
        {
            CurInfo = rankInfo;
            int pssId = battlePassData.GetSeasonBattlePassId();
            curPassInfo = battlePassData.GetBattlePassInfo(pssId);
            BattlePassActivityConf conf = battlePassData.GetBattlePassActivityConf(pssId);
            lastNum = conf.weekly_like_count - curPassInfo.like_player_ids.Count < 0 ? 0 : conf.weekly_like_count - curPassInfo.like_player_ids.Count;
            txt_cishu_h34_t1.text = lastNum.ToString();
            SetListView(bInit);
            SetMyView();

        }

        void SetListView(bool bInit = true)
        {
            // Zeroing the count and dropping the cached controllers first means every visible cell
            // gets a fresh controller bound to the new data.
            scv_neirongScrollView.itemCount = 0;
            foreach (var kv in m_RewardDic)
            {
                kv.Value.Hide();
            }
            m_RewardDic.Clear();
            m_scollList.Clear();
            for (int i = 0; i < CurInfo.rank_items.Count; i++)
            {
                m_scollList.Add(CurInfo.rank_items[i]);
            }
            scv_neirongScrollView.itemCount = m_scollList.Count;
            // With bInit false the refill starts one row above targetIndex, e.g. targetIndex 4
            // refills at 3. The controller's response uses the default true, which always starts
            // at 0.
            int showIndex = targetIndex > 0 ? targetIndex -1 : 0;
            int refillIndex = bInit ? 0 : showIndex;
            scv_neirongScrollView.RefillCells(refillIndex);
        }



        void SetMyView()
        {
            Transform tr = cont_wode.transform;
            // The own row is created once on cont_wode and reused. Unlike the list cells, it is
            // initialised with false.
            if (myRankItem == null)
            {
                myRankItem = new UGUI_battlePass_RankItem(tr.gameObject, this, setItemLike);
            }
            RankItem2 RankItem = CurInfo.rank_item_me;
            myRankItem.InitView(RankItem, false, curPassInfo.like_player_ids, lastNum);
        }

        public void setItemLike(RankItem2 rankItem)
        {
            int  pssId = battlePassData.GetSeasonBattlePassId();
            (m_ctrl as UGUI_battlePass_rankCtrl).ReqBPRankLikeRequest(pssId, rankItem.id);
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        /// <summary>
        /// Hides and forgets all cached rows and empties the scroll view before the base hide.
        /// </summary>
        public override void Hide()
        {
            foreach(KeyValuePair<int,UGUI_battlePass_RankItem> kv in m_RewardDic)
            {
                kv.Value.Hide();
            }
            m_RewardDic.Clear();
            scv_neirongScrollView.itemCount = 0;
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
    }
}
