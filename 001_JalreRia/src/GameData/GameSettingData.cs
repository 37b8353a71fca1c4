using System.Collections.Generic;

namespace GameData
{
    /// <summary>The tabs of the settings screen: account, sound, voice, graphics.</summary>
    public enum SettingPart
    {
        SETTING_zhanghu = 0,
        SETTING_shengyin = 1,
        SETTING_yuyin = 2,
        SETTING_huamian = 3,
    }

    /// <summary>A row of a settings tab: the tab's name, the row's title and its choices (text keys).</summary>
    public partial class gameSettingItem
    {
        public string nodeName = "";
        public string titleName = "";
        public List<string> options = new List<string>();
    }

    /// <summary>
    /// What the settings screen shows (Data/settings/gamesetting.json): the tab label keys in tab
    /// order and the rows of each tab.
    /// </summary>
    public partial class GameSettingData
    {
        /// <summary>The settings as the file holds them.</summary>
        public class Values
        {
            public List<string> keys = new List<string>();
            /// <summary>The rows of each tab, by the SettingPart name.</summary>
            public Dictionary<string, List<gameSettingItem>> parts = new Dictionary<string, List<gameSettingItem>>();
        }

        Values m_values;

        Values V
        {
            get { return m_values ?? (m_values = SettingsFile.Read<Values>("gamesetting")); }
        }

        /// <summary>The tab label keys, in tab order.</summary>
        public List<string> GetGameSettingKeys()
        {
            return new List<string>(V.keys);
        }

        /// <summary>The rows of the tab, in order (empty for a tab without rows).</summary>
        public List<gameSettingItem> getSettingPartData(SettingPart part)
        {
            List<gameSettingItem> items;
            return V.parts.TryGetValue(part.ToString(), out items) ? new List<gameSettingItem>(items) : new List<gameSettingItem>();
        }
    }
}
