using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// One screen in the history: its controller key, the argument it was shown with and its
    /// impower.
    /// </summary>
    public partial class UIHistoryData
    {
        public string key;
        public object data;
        public eUIImpower impower;

        public UIHistoryData(string strKey, object arg, eUIImpower eImpower)
        {
            key = strKey;
            data = arg;
            impower = eImpower;
        }
    }

    /// <summary>
    /// What the player has opened, kept so that screens can be brought back:
    /// - the show list: keys of the screens shown now, oldest first;
    /// - windows (shown with impower immediately) with the panels shown over each of them,
    ///   the current window being winKey;
    /// - the stack of screens opened with ShowNew, and the screens waiting to be hidden once the
    ///   screen that replaces them is up.
    /// </summary>
    public static partial class UIHistory
    {
        private static readonly List<string> m_listShow = new List<string>();
        private static readonly List<UIHistoryData> m_listWindow = new List<UIHistoryData>();
        private static readonly Dictionary<string, Dictionary<string, UIHistoryData>> m_dictPanel =
            new Dictionary<string, Dictionary<string, UIHistoryData>>();
        private static readonly List<UIHistoryData> m_listNew = new List<UIHistoryData>();
        // new screen -> the screen it replaces
        private static readonly Dictionary<string, string> m_dictDelayHide = new Dictionary<string, string>();

        /// <summary>Key of the current window, "" when none.</summary>
        public static string winKey = "";

        public static List<string> showList
        {
            get { return m_listShow; }
        }

        public static void Show(string key, object arg, eUIImpower impower)
        {
            AddShowKey(key);
            UIHistoryData data = new UIHistoryData(key, arg, impower);
            if (impower == eUIImpower.immediately)
            {
                m_listWindow.RemoveAll(w => w.key == key);
                m_listWindow.Add(data);
                winKey = key;
            }
            else if (!string.IsNullOrEmpty(winKey))
            {
                Dictionary<string, UIHistoryData> panels;
                if (!m_dictPanel.TryGetValue(winKey, out panels))
                {
                    panels = new Dictionary<string, UIHistoryData>();
                    m_dictPanel[winKey] = panels;
                }
                panels[key] = data;
            }
        }

        public static void Hide(string key)
        {
            RemoveShowKey(key);
            Dictionary<string, UIHistoryData> panels;
            if (!string.IsNullOrEmpty(winKey) && m_dictPanel.TryGetValue(winKey, out panels))
                panels.Remove(key);
            if (key == winKey)
            {
                m_listWindow.RemoveAll(w => w.key == key);
                m_dictPanel.Remove(key);
                winKey = m_listWindow.Count > 0 ? m_listWindow[m_listWindow.Count - 1].key : "";
            }
        }

        /// <summary>Drops the key from the ShowNew stack.</summary>
        public static void RemoveStrKey(string key)
        {
            m_listNew.RemoveAll(h => h.key == key);
        }

        public static void ShowNew(string key, object arg, eUIImpower impower)
        {
            AddShowKey(key);
            m_listNew.RemoveAll(h => h.key == key);
            m_listNew.Add(new UIHistoryData(key, arg, impower));
        }

        /// <summary>
        /// Takes the closed screen off the stack and pops the entry below it: the screen to bring
        /// back (null when there is none).
        /// </summary>
        public static UIHistoryData HideNew(string key)
        {
            RemoveShowKey(key);
            for (int i = m_listNew.Count - 1; i >= 0; i--)
            {
                if (m_listNew[i].key == key)
                {
                    m_listNew.RemoveAt(i);
                    break;
                }
            }
            if (m_listNew.Count == 0)
                return null;
            UIHistoryData last = m_listNew[m_listNew.Count - 1];
            m_listNew.RemoveAt(m_listNew.Count - 1);
            return last;
        }

        /// <summary>The newest entry of the ShowNew stack, or null.</summary>
        public static UIHistoryData GetLastView()
        {
            return m_listNew.Count > 0 ? m_listNew[m_listNew.Count - 1] : null;
        }

        /// <summary>Key of the shown screen index places from the newest (0: the newest), or "".</summary>
        public static string GetLastShowKey(int index)
        {
            int i = m_listShow.Count - 1 - index;
            return i >= 0 && i < m_listShow.Count ? m_listShow[i] : "";
        }

        public static void AddShowKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return;
            m_listShow.Remove(key);
            m_listShow.Add(key);
        }

        public static void RemoveShowKey(string key)
        {
            m_listShow.Remove(key);
        }

        public static void AddDelayHideUI(string newKey, string oldKey)
        {
            m_dictDelayHide[newKey] = oldKey;
        }

        public static string GetDelayHideUIName(string newKey)
        {
            string oldKey;
            return m_dictDelayHide.TryGetValue(newKey, out oldKey) ? oldKey : "";
        }

        public static void RemoveDelayHideUI(string newKey)
        {
            m_dictDelayHide.Remove(newKey);
        }

        /// <summary>The window entry of the given window key, or null.</summary>
        public static UIHistoryData GetLastWindowHistoryData(string key)
        {
            for (int i = m_listWindow.Count - 1; i >= 0; i--)
            {
                if (m_listWindow[i].key == key)
                    return m_listWindow[i];
            }
            return null;
        }

        /// <summary>The panels shown over the given window, or null.</summary>
        public static Dictionary<string, UIHistoryData> GetLastPanelHistoryData(string key)
        {
            return GetPanelHistoryDict(key);
        }

        public static Dictionary<string, UIHistoryData> GetPanelHistoryDict(string key)
        {
            Dictionary<string, UIHistoryData> panels;
            if (key == null || !m_dictPanel.TryGetValue(key, out panels))
                return null;
            return panels;
        }

        /// <summary>Records a screen brought back from history: it is shown again with its data.</summary>
        public static void ShowLastView(string key, object data, eUIImpower impower)
        {
            AddShowKey(key);
            if (impower == eUIImpower.immediately)
                winKey = key;
        }

        /// <summary>Replaces the data that the screen's entries will be brought back with.</summary>
        public static void ReplaceHistoryData(string key, params object[] data)
        {
            foreach (UIHistoryData h in m_listNew)
                if (h.key == key) h.data = data;
            foreach (UIHistoryData h in m_listWindow)
                if (h.key == key) h.data = data;
            foreach (Dictionary<string, UIHistoryData> panels in m_dictPanel.Values)
            {
                UIHistoryData h;
                if (panels.TryGetValue(key, out h))
                    h.data = data;
            }
        }

        public static void ClearTotalHistory()
        {
            m_listShow.Clear();
            m_listWindow.Clear();
            m_dictPanel.Clear();
            m_listNew.Clear();
            m_dictDelayHide.Clear();
            winKey = "";
        }
    }
}
