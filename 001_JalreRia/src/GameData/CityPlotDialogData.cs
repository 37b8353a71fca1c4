/*
 * Builds a city-scene plot dialog from the PlotDialog table rows of one dialog id.
 * GetPlotDialogInfo sorts the rows by unit id and converts each row into a CityPlotDialogUnit. It
 * parses each row's choice text into text-key and next-unit pairs. It files the units in a
 * dictionary keyed by unit id while tracking the highest id seen.
 */
using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A line of a plot dialog: who speaks, what, how it is shown, and the choices of a choice line (text key to next unit).</summary>
    public partial class CityPlotDialogUnit
    {
        public int nUnitId;
        public DialogUnitType type;
        public bool bIsSimple;
        public bool bCanSkip;
        public bool bReturnBgm;
        public int actorType;
        public long actorId;
        public int camFollow;
        public float waitNextTime;
        public string strName = "";
        public string strIcon = "";
        public string strLabel = "";
        public string strDialogBg = "";
        public string strMusic = "";
        public string strVoiceId = "";
        public List<KeyValuePair<string, int>> choiceList = new List<KeyValuePair<string, int>>();
    }

    /// <summary>A plot dialog: its units by unit id (from 1), and the last unit id.</summary>
    public partial class CityPlotDialogInfo
    {
        public int nDialogID;
        /// <summary>
        /// This is the highest unit id, not a count: units 1, 2 and 5 give 5, and there is no unit
        /// 3 in the dictionary.
        /// </summary>
        public int nMaxUnit;
        public Dictionary<int, CityPlotDialogUnit> dictDialogUnit = new Dictionary<int, CityPlotDialogUnit>();
    }

    public partial class CitySceneData
    {
        /// <summary>The dialog (table PlotDialog), units in unit order; null for an unknown dialog.</summary>
        public CityPlotDialogInfo GetPlotDialogInfo(int dialogId)
        {
            List<StrucCTblPlotDialog> rows = tablemgr.Instance.g_oTblPlotDialog.Get(dialogId);
            if (rows == null)
            {
                return null;
            }
            // Sorting a copy keeps the table's own row list in its stored order.
            List<StrucCTblPlotDialog> sorted = new List<StrucCTblPlotDialog>(rows);
            sorted.Sort((a, b) => a.m_nUnitID.CompareTo(b.m_nUnitID));
            // A row list that exists but is empty gets past the null check and yields a dialog
            // with no units and nMaxUnit 0.
            CityPlotDialogInfo info = new CityPlotDialogInfo { nDialogID = dialogId };
            foreach (StrucCTblPlotDialog row in sorted)
            {
                CityPlotDialogUnit unit = new CityPlotDialogUnit
                {
                    nUnitId = row.m_nUnitID,
                    type = (DialogUnitType)row.m_nType,
                    bIsSimple = row.m_nIsSimple != 0,
                    bCanSkip = row.m_nCanSkip != 0,
                    bReturnBgm = row.m_nReturnBgm != 0,
                    actorType = row.m_nActorType,
                    actorId = row.m_nActorID,
                    camFollow = row.m_nCamFollow,
                    waitNextTime = row.m_nWaitNextTime,
                    strName = row.m_strName ?? "",
                    strIcon = row.m_strIcon ?? "",
                    strLabel = row.m_strLabel ?? "",
                    strDialogBg = row.m_strDialogBg ?? "",
                    strMusic = row.m_strMusic ?? "",
                    strVoiceId = row.m_strVoiceId ?? "",
                };
                // Choice text is "key;next|key;next": "a;3|b;5" adds (a, 3) and (b, 5). A part
                // whose second field is not an integer is skipped, and fields after the second are
                // ignored.
                if (!string.IsNullOrEmpty(row.m_strChoices))
                {
                    foreach (string part in row.m_strChoices.Split('|'))
                    {
                        string[] kv = part.Split(';');
                        int next;
                        if (kv.Length >= 2 && int.TryParse(kv[1], out next))
                        {
                            unit.choiceList.Add(new KeyValuePair<string, int>(kv[0], next));
                        }
                    }
                }
                // This uses indexer assignment, so a later row with the same unit id replaces the
                // earlier one.
                info.dictDialogUnit[unit.nUnitId] = unit;
                info.nMaxUnit = System.Math.Max(info.nMaxUnit, unit.nUnitId);
            }
            return info;
        }
    }
}
