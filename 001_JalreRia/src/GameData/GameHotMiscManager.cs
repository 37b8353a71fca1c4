using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// Values that the server may change while the game is out ("hot" settings): read first from
    /// Data/settings/hotmisc.json (name to value), then replaced by what the server sends.
    /// </summary>
    public partial class GameHotMiscManager
    {
        static GameHotMiscManager s_instance;

        public static GameHotMiscManager Instance()
        {
            return s_instance ?? (s_instance = new GameHotMiscManager());
        }

        Dictionary<string, string> m_dicValues;

        Dictionary<string, string> Values
        {
            get { return m_dicValues ?? (m_dicValues = SettingsFile.Read<Dictionary<string, string>>("hotmisc")); }
        }

        /// <summary>Sets a value as the server sent it.</summary>
        public void SetHotMiscValue(GameHotMiscType type, string value)
        {
            Values[type.ToString()] = value ?? "";
        }

        /// <summary>
        /// Takes the values the server sent (C2SHotMiscResponse.hot_misc_vals): entry i is the value
        /// of the GameHotMiscType numbered i + 1; an empty entry leaves that value as it was.
        /// </summary>
        public void RefreshHotMisctInfo(List<string> vals)
        {
            if (vals == null)
            {
                return;
            }
            for (int i = 0; i < vals.Count; i++)
            {
                if (!string.IsNullOrEmpty(vals[i]))
                {
                    SetHotMiscValue((GameHotMiscType)(i + 1), vals[i]);
                }
            }
        }

        /// <summary>The value, or "" when it has none.</summary>
        public string GetHotMiscStringValue(GameHotMiscType type)
        {
            string value;
            return Values.TryGetValue(type.ToString(), out value) ? value : "";
        }

        /// <summary>The value as a number, 0 when it has none or is not a number.</summary>
        public int GetHotMiscIntValue(GameHotMiscType type)
        {
            int value;
            return int.TryParse(GetHotMiscStringValue(type), out value) ? value : 0;
        }
    }
}
