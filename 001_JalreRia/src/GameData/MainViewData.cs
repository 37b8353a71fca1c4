/*
 * Serves the main screen's button layout from the MainButton table. The private Buttons property
 * builds one MainButtonInfo per row on first use and caches the dictionary. The public methods
 * then filter it by area, copy a button's system list, toggle visibility, or set red points from a
 * server bit mask. Those changes stay in the cache for later calls.
 */
using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>The buttons of the main screen (table MainButton, keyed by MainViewButtonType), by area.</summary>
    public partial class MainViewData
    {
        /// <summary>
        /// Null until Buttons is first read; after that it is never rebuilt here.
        /// </summary>
        Dictionary<MainViewButtonType, MainButtonInfo> m_dicButtons;

        Dictionary<MainViewButtonType, MainButtonInfo> Buttons
        {
            get
            {
                if (m_dicButtons == null)
                {
                    m_dicButtons = new Dictionary<MainViewButtonType, MainButtonInfo>();
                    foreach (StrucCTblMainButton row in tablemgr.Instance.g_oTblMainButton.m_hTblMainButton.Values)
                    {
                        MainButtonInfo info = new MainButtonInfo
                        {
                            type = (MainViewButtonType)row.m_nID,
                            pos = row.m_nPos,
                            sortId = row.m_nSortId,
                            name = row.m_strName ?? "",
                            icon = row.m_strIcon ?? "",
                            objectName = row.m_strObjectName ?? "",
                            soundId = row.m_strSound ?? "",
                            dynamicVisible = row.m_nDynamicVisible != 0,
                            visible = row.m_nVisible != 0,
                            lockState = row.m_nLockState,
                            redPointId = TableText.Ints(row.m_strRedPointIds),
                        };
                        // System ids are parsed numbers cast to ENSystemID without a range check.
                        foreach (int id in TableText.Ints(row.m_strSystemIds))
                        {
                            info.systemIds.Add((ENSystemID)id);
                        }
                        m_dicButtons[info.type] = info;
                    }
                }
                return m_dicButtons;
            }
        }

        /// <summary>The visible buttons of an area, by sortId.</summary>
        public List<MainButtonInfo> GetButtonInfoByPos(int pos)
        {
            List<MainButtonInfo> list = new List<MainButtonInfo>();
            foreach (MainButtonInfo info in Buttons.Values)
            {
                if (info.pos == pos && info.visible)
                {
                    list.Add(info);
                }
            }
            // List.Sort is not stable, so buttons with equal sortId may come back in any order.
            list.Sort((a, b) => a.sortId.CompareTo(b.sortId));
            return list;
        }

        /// <summary>The systems that the button stands for (empty for an unknown button).</summary>
        public List<ENSystemID> GetSysidByType(MainViewButtonType type)
        {
            MainButtonInfo info;
            // Returns a copy, so callers can change the list without touching the cached button.
            return Buttons.TryGetValue(type, out info) ? new List<ENSystemID>(info.systemIds) : new List<ENSystemID>();
        }

        /// <summary>Shows or hides the button.</summary>
        public void SetButtonVisible(MainViewButtonType type, bool visible)
        {
            MainButtonInfo info;
            if (Buttons.TryGetValue(type, out info))
            {
                info.visible = visible;
            }
        }

        /// <summary>Lights the buttons whose red point bits are set in the server's mask, clears the rest.</summary>
        public void RefreshRedPont(int mask)
        {
            foreach (MainButtonInfo info in Buttons.Values)
            {
                bool on = false;
                foreach (int bit in info.redPointId)
                {
                    // The 0..31 check matters because C# masks an int shift count to five bits, so
                    // without it bit 32 would test bit 0. For example, with mask 5 (bits 0 and 2),
                    // a button with ids [2] lights and one with [1] does not.
                    if (bit >= 0 && bit < 32 && (mask & (1 << bit)) != 0)
                    {
                        on = true;
                    }
                }
                // Resetting before the test means a button whose bits are now clear loses its red
                // point.
                info.redPoint = RedPointData.Clear;
                if (on)
                {
                    info.redPoint.curRedPointType = RedPointType.NORMAL;
                }
            }
        }
    }
}
