using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace GameModel
{
    /// <summary>A notice of the login screen: its title and text.</summary>
    public partial class NoticeInfo
    {
        public string id = "";
        public string title = "";
        public string content = "";
        /// <summary>false: the notice is in the file but not to be shown</summary>
        public bool bShow = true;
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.noticeData: the platform map (which notice folder a
    /// platform reads) and the notices of the login screen, both parsed from the notice server's
    /// XML files; the ids of the notices the player has seen are kept in PlayerPrefs.
    /// </summary>
    public partial class NoticeData
    {
        private const string SEEN_KEY = "NoticeSeen";

        private readonly Dictionary<string, string> m_dicPlatformMap = new Dictionary<string, string>();
        private readonly List<NoticeInfo> m_listNotice = new List<NoticeInfo>();

        /// <summary>platform_map.xml: &lt;platform name="..." dest="..."/&gt; rows.</summary>
        public void ParsePlatFormMapXML(string text)
        {
            m_dicPlatformMap.Clear();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            foreach (XmlNode node in doc.GetElementsByTagName("platform"))
            {
                string name = Attr(node, "name");
                if (!string.IsNullOrEmpty(name))
                    m_dicPlatformMap[name] = Attr(node, "dest");
            }
        }

        /// <summary>the notice folder of a platform, null when the map doesn't name it</summary>
        public string GetDestPlatform(string platform)
        {
            string dest;
            if (platform != null && m_dicPlatformMap.TryGetValue(platform, out dest) && !string.IsNullOrEmpty(dest))
                return dest;
            return null;
        }

        /// <summary>notice.xml: &lt;notice id="..." title="..." show="1"&gt;text&lt;/notice&gt; rows.</summary>
        public void ParseXML(string text)
        {
            m_listNotice.Clear();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            foreach (XmlNode node in doc.GetElementsByTagName("notice"))
            {
                NoticeInfo info = new NoticeInfo();
                info.id = Attr(node, "id");
                info.title = Attr(node, "title");
                info.content = node.InnerText.Trim();
                info.bShow = Attr(node, "show") != "0";
                m_listNotice.Add(info);
            }
        }

        /// <summary>the notices to show, in the file's order</summary>
        public List<NoticeInfo> GetShowNoticeList()
        {
            List<NoticeInfo> list = new List<NoticeInfo>();
            foreach (NoticeInfo info in m_listNotice)
                if (info.bShow)
                    list.Add(info);
            return list;
        }

        /// <summary>remembers the shown notices as seen</summary>
        public void SaveNoticeData()
        {
            List<string> ids = new List<string>();
            foreach (NoticeInfo info in GetShowNoticeList())
                ids.Add(info.id);
            PlayerPrefs.SetString(SEEN_KEY, string.Join("|", ids.ToArray()));
        }

        /// <summary>true when every notice to show was seen before</summary>
        public bool AllNoticeSeen()
        {
            List<string> seen = new List<string>(PlayerPrefs.GetString(SEEN_KEY, "").Split('|'));
            foreach (NoticeInfo info in GetShowNoticeList())
                if (!seen.Contains(info.id))
                    return false;
            return true;
        }

        private static string Attr(XmlNode node, string name)
        {
            XmlAttribute a = node.Attributes != null ? node.Attributes[name] : null;
            return a != null ? a.Value : "";
        }
    }
}
