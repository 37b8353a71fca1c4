/*
 * Exposes single settings from the Misc table as typed properties. Every property reads through
 * the static GetString, which fetches the row on each access and strips quotes and surrounding
 * spaces. GetMiscIntValue and GetIntList then parse that text, so nothing is cached and each read
 * repeats the lookup and parse.
 */
using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// The game's single settings, each a row of the Misc table (id eMiscParamID, value m_strValue).
    /// A missing row reads as 0, "" or an empty list.
    /// </summary>
    public partial class MiscData
    {
        /// <summary>
        /// Static, so callers can read a setting without going through DataLayer.Instance.miscData.
        /// </summary>
        public static string GetString(eMiscParamID id)
        {
            StrucCTblMisc row = tablemgr.Instance.g_oTblMisc.Get((int)id);
            // Every double-quote character is removed, inner ones too, before trimming; a quoted "
            // 30 " therefore reads as 30.
            return row == null || row.m_strValue == null ? "" : row.m_strValue.Replace("\"", "").Trim();
        }

        public static int GetMiscIntValue(eMiscParamID id)
        {
            int value;
            // Missing and malformed values both read as 0: "abc" and "12.5" each give 0. As a
            // result, a setting that is truly 0 cannot be told apart from an absent row.
            return int.TryParse(GetString(id), out value) ? value : 0;
        }

        /// <summary>A list value: numbers separated by ';' or '|'; parts that are not numbers are left out.</summary>
        public static List<int> GetIntList(eMiscParamID id)
        {
            List<int> list = new List<int>();
            // Both ';' and '|' separate items, so "1;2|x|3" gives [1, 2, 3]. An empty or missing
            // value gives an empty list, because "" fails to parse.
            foreach (string part in GetString(id).Split(';', '|'))
            {
                int value;
                if (int.TryParse(part.Trim(), out value))
                {
                    list.Add(value);
                }
            }
            // A new list on every call, so callers may modify it freely.
            return list;
        }

        /// <summary>
        /// These instance properties only forward to the static helpers. Each access repeats the
        /// table lookup, so reading one inside a loop costs a parse per iteration.
        /// </summary>
        public int _GuildCopyTimesLimit { get { return GetMiscIntValue(eMiscParamID.GuildCopyTimesLimit); } }
        public int _HeroesWarMatrixCountDown { get { return GetMiscIntValue(eMiscParamID.HeroesWarMatrixCountDown); } }
        public int _nCreateGuild_BuyCost { get { return GetMiscIntValue(eMiscParamID.NCreateGuild_BuyCost); } }
        public int _nCreateGuild_VIPLimit { get { return GetMiscIntValue(eMiscParamID.NCreateGuild_VIPLimit); } }
        public int _nGuildCopyTimesRecoverTime { get { return GetMiscIntValue(eMiscParamID.NGuildCopyTimesRecoverTime); } }
        public int _nGuildDayDiscussLimit { get { return GetMiscIntValue(eMiscParamID.NGuildDayDiscussLimit); } }
        public int _nKof_EndTime { get { return GetMiscIntValue(eMiscParamID.NKof_EndTime); } }
        public int _nKof_GameNoticeTime { get { return GetMiscIntValue(eMiscParamID.NKof_GameNoticeTime); } }
        public int _nLevelTeam_MaxBattleTimes { get { return GetMiscIntValue(eMiscParamID.NLevelTeam_MaxBattleTimes); } }
        public int _nLevelTeam_StageChangeCountDown { get { return GetMiscIntValue(eMiscParamID.NLevelTeam_StageChangeCountDown); } }
        /// <summary>
        /// Scene ids are stored as ints; an unset row gives scene id 0.
        /// </summary>
        public int fightReadyUISceneId { get { return GetMiscIntValue(eMiscParamID.FightReadyUISceneId); } }
        public int friendOneConsumeCount { get { return GetMiscIntValue(eMiscParamID.FriendOneConsumeCount); } }
        public int friendOneConsumeItemID { get { return GetMiscIntValue(eMiscParamID.FriendOneConsumeItemID); } }
        public int friendTenConsumeCount { get { return GetMiscIntValue(eMiscParamID.FriendTenConsumeCount); } }
        public int friendTenConsumeItemID { get { return GetMiscIntValue(eMiscParamID.FriendTenConsumeItemID); } }
        public int heroLayoutUISceneId { get { return GetMiscIntValue(eMiscParamID.HeroLayoutUISceneId); } }
        /// <summary>
        /// Intervals, day limits, prices and consume counts are all plain ints here; whatever unit
        /// they carry is fixed by the table, not by this code.
        /// </summary>
        public int highFreeInterval { get { return GetMiscIntValue(eMiscParamID.HighFreeInterval); } }
        public int highMaxDayCount { get { return GetMiscIntValue(eMiscParamID.HighMaxDayCount); } }
        public int highOneConsumeCount { get { return GetMiscIntValue(eMiscParamID.HighOneConsumeCount); } }
        public int highOneConsumeItemID { get { return GetMiscIntValue(eMiscParamID.HighOneConsumeItemID); } }
        public int highOnePrice { get { return GetMiscIntValue(eMiscParamID.HighOnePrice); } }
        public int highTenConsumeCount { get { return GetMiscIntValue(eMiscParamID.HighTenConsumeCount); } }
        public int highTenConsumeItemID { get { return GetMiscIntValue(eMiscParamID.HighTenConsumeItemID); } }
        public int limitMaxDayCount { get { return GetMiscIntValue(eMiscParamID.LimitMaxDayCount); } }
        public int MaxVideoStoreCapacityLimit { get { return GetMiscIntValue(eMiscParamID.MaxVideoStoreCapacityLimit); } }
        public int normalFreeInterval { get { return GetMiscIntValue(eMiscParamID.NormalFreeInterval); } }
        public int normalFreeTimesDay { get { return GetMiscIntValue(eMiscParamID.NormalFreeTimesDay); } }
        public int normalOneConsumeCount { get { return GetMiscIntValue(eMiscParamID.NormalOneConsumeCount); } }
        public int normalOneConsumeItemId { get { return GetMiscIntValue(eMiscParamID.NormalOneConsumeItemId); } }
        public int normalOnePrice { get { return GetMiscIntValue(eMiscParamID.NormalOnePrice); } }
        public int normalTenConsumeCount { get { return GetMiscIntValue(eMiscParamID.NormalTenConsumeCount); } }
        public int normalTenConsumeItemId { get { return GetMiscIntValue(eMiscParamID.NormalTenConsumeItemId); } }
        public int timelimitFreeInterval { get { return GetMiscIntValue(eMiscParamID.TimelimitFreeInterval); } }
        public int timelimitOneConsumeCount { get { return GetMiscIntValue(eMiscParamID.TimelimitOneConsumeCount); } }
        public int timelimitOneConsumeItemID { get { return GetMiscIntValue(eMiscParamID.TimelimitOneConsumeItemID); } }
        public int timelimitTenConsumeCount { get { return GetMiscIntValue(eMiscParamID.TimelimitTenConsumeCount); } }
        public int timelimitTenConsumeItemID { get { return GetMiscIntValue(eMiscParamID.TimelimitTenConsumeItemID); } }

        /// <summary>
        /// Raw text settings, returned unparsed after quote stripping and trimming; callers split
        /// them themselves.
        /// </summary>
        public string _GuildBossAttributeAddtion { get { return GetString(eMiscParamID.GuildBossAttributeAddtion); } }
        public string _GuildCountAttrAddtion { get { return GetString(eMiscParamID.GuildCountAttrAddtion); } }
        public string _HeroesWarMatrixCost { get { return GetString(eMiscParamID.HeroesWarMatrixCost); } }

        /// <summary>
        /// Each read builds a new list from the current Misc value.
        /// </summary>
        public List<int> _arcadeCopyList { get { return GetIntList(eMiscParamID.ArcadeCopyList); } }
        public List<int> ComboImageColorStageList { get { return GetIntList(eMiscParamID.ComboImageColorStageList); } }
    }
}
