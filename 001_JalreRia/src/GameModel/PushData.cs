using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>A push notification topic: its tag and whether a new player has it on.</summary>
    public partial class PushInfo
    {
        public string tag = "";
        public bool defaultOpen;
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.pushData: the push topics, from
    /// Data/settings/push.json.
    /// </summary>
    public partial class PushData
    {
        private class PushFile
        {
            public List<PushInfo> push = new List<PushInfo>();
        }

        private List<PushInfo> m_listPush;

        /// <summary>the push topics (read once)</summary>
        public List<PushInfo> _listPush
        {
            get
            {
                if (m_listPush == null)
                {
                    PushFile file = SettingsFile.Read<PushFile>("push");
                    m_listPush = file.push ?? new List<PushInfo>();
                }
                return m_listPush;
            }
        }
    }
}
