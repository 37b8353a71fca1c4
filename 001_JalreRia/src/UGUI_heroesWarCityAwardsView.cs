/*
 * Shows the reward list for one city in a recycling scroll view. Show takes a city id, loads that
 * city's reward rows and reads a guild id from the top entry of the model's rank list. It then
 * refills the scroll view, which calls ScrollCellIndex for each visible cell. Each cell is bound
 * to a UGUI_lordAwardItem wrapper kept per GameObject.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Global;
using DG.Tweening;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_heroesWarCityAwardsView : UE_ugui_herosWarCityAwards 
    {
        /// <summary>
        /// Keyed by GameObject instance id, so a recycled cell keeps its wrapper and only receives
        /// new data.
        /// </summary>
        private Dictionary<int, UGUI_lordAwardItem> _dic = new Dictionary<int, UGUI_lordAwardItem>();

        private List<Tableload.StrucCTblHerosWarReward> _rewards = new List<Tableload.StrucCTblHerosWarReward>();

        public long _OwnerGuild;

        private void ScrollCellIndex(GameObject go, int idx)
        {
            if(idx < _rewards.Count)
            {
                Tableload.StrucCTblHerosWarReward data = _rewards[idx];

                // SetView gets the next row's rank minus one. For example, rows ranked 1, 4 and 11
                // give cell 0 the pair 1 and 3, and cell 1 the pair 4 and 10. With no next row it
                // passes -1.
                int nextRankItemCount = 0;
                if (idx + 1 < _rewards.Count)
                {
                    nextRankItemCount = _rewards[idx + 1].m_nRank;
                }

                UGUI_lordAwardItem item;
                if (!_dic.TryGetValue(go.GetInstanceID(), out item))
                {
                    item = new UGUI_lordAwardItem(go,this);
                    go.name = idx.ToString();
                    _dic.Add(go.GetInstanceID(), item);
                }
                item.SetView(data, nextRankItemCount-1);
            }
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.C_UGUICtrlHide, "UGUI_heroesWarCityAwardsCtrl");

        }


        public override bool Create()
        {
            // Registers ScrollCellIndex as the per-cell fill callback that RefillCells drives.
            this.lscv_paimingxinxScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }


        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
            {
                return;
            }
            int cityId = (int)arg;
            _rewards = DataLayer.Instance.heroesWarData.GetCityAwards(cityId);
            if(_rewards == null)
            {
                _rewards = new List<Tableload.StrucCTblHerosWarReward>();
                _OwnerGuild = 0;
                lscv_paimingxinxScrollView.itemCount = 0;
                lscv_paimingxinxScrollView.RefillCells(0);
                return;
            }

            // _OwnerGuild stays 0 unless the top-ranked entry has a profile that yields a guild id
            // value.
            _OwnerGuild = 0;
            if (ModelLayer.Instance.heroesWarModel.RankList.Count > 0 && ModelLayer.Instance.heroesWarModel.RankList[0].profile != null)
            {
                var requestItemInfo = ModelLayer.Instance.heroesWarModel.GetStrValue(PlayerAttrID.ePA_HeroWarGuildId, ModelLayer.Instance.heroesWarModel.RankList[0].profile);
                if (requestItemInfo != null) _OwnerGuild = requestItemInfo.int_value;
            }
            // There is one fewer cell than reward rows. The last row only serves as the next-rank
            // bound for the cell before it.
            lscv_paimingxinxScrollView.itemCount = _rewards.Count - 1;
            lscv_paimingxinxScrollView.RefillCells(0);
            
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
