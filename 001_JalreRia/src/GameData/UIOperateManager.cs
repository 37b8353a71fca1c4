using System;
using System.Collections.Generic;

namespace GameData
{
    /// <summary>UI operations that the game records (which button or page the player used).</summary>
    public enum EUIInputType
    {
        None = 0,
        BagUIClick = 1,
        BindUIClick = 2,
        OpenMarket = 3,
        UIMainBtn_YuanBao = 4,
        UITabClick = 5,
    }

    /// <summary>One recorded UI operation and when it happened (UTC).</summary>
    public struct UIOperateData
    {
        public EUIInputType type;
        public DateTime time;
    }

    /// <summary>Records the player's UI operations in order, for the reports that read them.</summary>
    public partial class UIOperateManager
    {
        static UIOperateManager s_instance;

        public static UIOperateManager Instance()
        {
            return s_instance ?? (s_instance = new UIOperateManager());
        }

        readonly List<UIOperateData> m_listData = new List<UIOperateData>();

        public void AddUIOperateData(EUIInputType type)
        {
            m_listData.Add(new UIOperateData { type = type, time = DateTime.UtcNow });
        }

        /// <summary>The operations recorded so far, oldest first.</summary>
        public List<UIOperateData> GetUIOperateData()
        {
            return new List<UIOperateData>(m_listData);
        }

        public void Clear()
        {
            m_listData.Clear();
        }
    }
}
