/*
 * Lists the hero war city rankings in a recycled scroll view. Create registers ScrollCellIndex as
 * the cell callback before the base setup runs. Each Show reloads CityInfos from the heroes war
 * model, toggles the empty-state container and sets the cell count before refilling. The scroll
 * view then calls ScrollCellIndex for each cell it lays out, and that call binds a
 * UGUI_lordRankItem wrapper to the cell's row. The close button hands control back by broadcasting
 * a SwitchUI message that names the ctrl.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_heroesWarCityRankView : UE_ugui_herosWarCityRank
    {
        /// <summary>
        /// Wrappers are keyed by GameObject instance id, so a recycled cell keeps one wrapper and
        /// only its data changes.
        /// </summary>
        Dictionary<int, UGUI_lordRankItem> _lordDic = new Dictionary<int, UGUI_lordRankItem>();
        private List<protocol.CityInfo> _list = new List<protocol.CityInfo>();

        void ScrollCellIndex(GameObject go, int idx)
        {
            // Indexes past the current list are skipped, which covers cells laid out after Show
            // shrinks the list.
            if (idx < _list.Count)
            {
                protocol.CityInfo rankInfo = _list[idx];

                UGUI_lordRankItem item;
                int id = go.GetInstanceID();
                if (!_lordDic.TryGetValue(id, out item))
                {
                    item = new UGUI_lordRankItem(go, this);
                    go.name = idx.ToString();
                    _lordDic.Add(id, item);
                }
                item.SetView(rankInfo);
            }
        }

        public override void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.SwitchUI, "UGUI_heroesWarCityRankCtrl");
        }
        public override bool Create()
        {
            lscv_paimingxinxScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            _list = GameModel.ModelLayer.Instance.heroesWarModel.CityInfos;
            if (_list == null || _list.Count == 0)
            {
                cont_wu.Visible(true);
                lscv_paimingxinxScrollView.itemCount = 0;
                lscv_paimingxinxScrollView.RefillCells();
                return;
            }
            else
            {
                cont_wu.Visible(false);
                lscv_paimingxinxScrollView.itemCount = _list.Count;
                lscv_paimingxinxScrollView.RefillCells();
            }
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
