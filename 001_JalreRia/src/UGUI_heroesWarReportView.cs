/*
 * Lists battle reports in a recycling scroll view. Create registers ScrollCellIndex as the cell
 * callback. Show takes the model's _AllBattleRecords, shows an empty-state container when there
 * are none, and sets the item count before RefillCells. Each cell GameObject gets one
 * UGUI_heroWarReportItem, keyed by its instance ID, and that item is reused whenever the scroll
 * view recycles the cell for another index.
 */
using System.Collections.Generic;

using UEGUI;

using UnityEngine;
namespace JalreRia
{
    public class UGUI_heroesWarReportView : UE_ugui_herosWarReport
    {
        Dictionary<int, UGUI_heroWarReportItem> _reportDic = new Dictionary<int, UGUI_heroWarReportItem>();
        List<GameModel.BattleRecords> _records = new List<GameModel.BattleRecords>();
        void ScrollCellIndex(GameObject go, int idx)
        {
            // Indexes past the end of _records are ignored.
            if (idx < _records.Count)
            {
                GameModel.BattleRecords time = _records[idx];
                UGUI_heroWarReportItem item;

                if (!_reportDic.TryGetValue(go.GetInstanceID(), out item))
                {
                    item = new UGUI_heroWarReportItem(go, this);
                    // The name is set only when the item is first created, so a recycled cell
                    // keeps the index it was first given.
                    go.name = idx.ToString();
                    _reportDic.Add(go.GetInstanceID(), item);
                }

                item.SetView(time);
            }
        }
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            global::Global.Messenger.Broadcast<string>(DgMsgID.UIVIEW_CLOSE, "UGUI_heroesWarReportCtrl");
        }

        public override bool Create()
        {
            lscv_daojuScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg != null) {
                GameModel.HeroesWarReportType _WarReportType = (GameModel.HeroesWarReportType)arg;
            }
            // Reverse works in place on the model's list, and _records then points at that same
            // list, not at a copy.
            GameModel.ModelLayer.Instance.heroesWarModel._AllBattleRecords.Reverse();
            _records = GameModel.ModelLayer.Instance.heroesWarModel._AllBattleRecords;
            if (_records == null || _records.Count == 0)
            {
                Extension.Visible(cont_wu, true);
                // With no records the scroll view is still refilled, with a count of zero.
                lscv_daojuScrollView.itemCount = 0;
                lscv_daojuScrollView.RefillCells();
                return;
            }
            else
            {
                Extension.Visible(cont_wu, false);
            }

            lscv_daojuScrollView.itemCount = _records.Count;
            lscv_daojuScrollView.RefillCells();
        }

        public override void Hide()
        {
            base.Hide();
        }

    }
}
