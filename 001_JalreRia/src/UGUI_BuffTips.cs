/*
 * Shows a scrolling list of buff entries that Show receives as its argument. The loop scroll view
 * calls ScrollCellIndex with a cell object and an index; each cell object gets one UGUI_BuffCell
 * wrapper, cached and reused, which is filled with the buff at that index. Update forwards the
 * per-frame tick to every cached cell. A tap on the touch area broadcasts a message that carries
 * the name UGUI_BuffTipCtrl.
 */
using UnityEngine;
using System.Collections.Generic;
using UEGUI;
using BattleLogic;
using System;

namespace JalreRia
{
    public class UGUI_BuffTips : UGUIBase
    {
        List<LSBuffInstanceData> m_buffs = new List<LSBuffInstanceData>();
        UELoopScrollView loopScrollView;
        UEButton touchArea;
        /// <summary>
        /// Keyed by the cell object, so a recycled cell keeps its wrapper. Entries are never
        /// removed here, so the dictionary grows to the number of distinct cell objects.
        /// </summary>
        Dictionary<GameObject, UGUI_BuffCell> buffDic = new Dictionary<GameObject, UGUI_BuffCell>();

        #region Functions

        public void OnClickArea(GameObject obj)
        {
            Messenger.Broadcast<string>(DgMsgID.UltimateIgnoreTouch, nameof(UGUI_BuffTipCtrl));
        }

        private void ScrollCellIndex(GameObject go, int index)
        {
            if (m_buffs == null)
            {
                return;
            }
            UGUI_BuffCell cell = null;
            if (!buffDic.TryGetValue(go, out cell))
            {
                cell = new UGUI_BuffCell(go, this);
                buffDic.Add(go, cell);
            }
            // An index past the end of the list leaves the cell showing whatever it last held.
            if (index < m_buffs.Count)
            {
                cell.SetView(m_buffs[index]);
            }
        }
        #endregion

        #region implements of uibase
        public override bool Create()
        {
            touchArea = m_uiTrans.FindChild<UEButton>("safetyarea/TouchUI");
            touchArea.AddClickAction(OnClickArea);
            loopScrollView = m_uiTrans.FindChild<UELoopScrollView>("safetyarea/topleft/ScrollView");
            loopScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The cast keeps a reference to the caller's list rather than a copy. A null argument
            // reuses the previous list, which is empty after Hide.
            if (arg != null)
                m_buffs = (List<LSBuffInstanceData>)arg;
            
            if (m_buffs == null)
                return;
            loopScrollView.itemCount = m_buffs.Count;
            loopScrollView.RefillCells();
        }

        public override void Hide()
        {
            base.Hide();
            // Because the list is the one Show was given, this also empties the caller's list.
            if (m_buffs != null)
                m_buffs.Clear();
        }

        public override void Update()
        {
            base.Update();
            foreach(var pair in buffDic)
            {
                if(pair.Value != null)
                    pair.Value.Update();
            }
        }
        #endregion
    }
}
