/*
 * Runs the server selection screen: it requests three server lists over HTTP, waits for their
 * replies, builds the tab list and passes the matching servers to its view. Show points the view's
 * event delegate at RecieveUIMsg and starts the requests. Each Server_Send_Json message counts as
 * one reply, and the third one refreshes the view and closes the loading circle. A tab click picks
 * a server list by tab type and sorts it before display. A server click checks the server's state
 * before storing it as the chosen server and closing the screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using Random = UnityEngine.Random;
using GameData;

namespace JalreRia
{
    public class UGUI_ServerListCtrl : UGUIController
    {
        /// <summary>
        /// One comparer serves both sort callbacks and is cleared at the start of every comparison,
        /// so no rule carries over from one pair to the next.
        /// </summary>
        private Sorter m_sorter = new Sorter();
        /// <summary>
        /// Servers per paged tab; 23 servers give the tabs 1--10, 11--20 and 21--23.
        /// </summary>
        private int m_itemCount = 10;

        private UGUI_ServerListView m_view = null;
        private List<ServerListTabInfo> m_tabInfos = new List<ServerListTabInfo>();
        /// <summary>
        /// The tab a refresh reopens; it starts on the recommended tab with index 0.
        /// </summary>
        private eServerListTabType lastSelectType = eServerListTabType.Newest;
        private int lastSelectIndex;
        /// <summary>
        /// Replies counted since the last batch of requests; the view updates once this reaches
        /// three.
        /// </summary>
        private int recive_server_response_num;

        public override void Show(object arg = null)
        {
            base.Show(arg);
            m_view = viewer as UGUI_ServerListView;
            m_view.BroadcastToCtrl = RecieveUIMsg;

            // Requests go out only once the view reports that it has loaded.
            if(IsViewLoadedComplete())
            {
                RequestAllServerList();
            }
        }
        public void RequestAllServerList()
        {
            // The loading circle stays open until UpdateServerListData has counted three replies.
            UICircleCtrl.OpenCircle();
            WorldManager.manHttp.GetServerListByType(eServerListUrlType.NormerServer);
            WorldManager.manHttp.GetServerListByType(eServerListUrlType.ChangeRole);
            WorldManager.manHttp.GetServerListByType(eServerListUrlType.StandByArea);
            // Reset after sending the three requests; UpdateServerListData adds one per reply.
            recive_server_response_num = 0;
        }

        public override void InitCtrl()
        {
            // Each list reply arrives as this message; Finalized removes the same handler, so the
            // two calls stay paired.
            Global.Messenger.AddListener<eServerListUrlType>(DgMsgID.Server_Send_Json, UpdateServerListData);

            base.InitCtrl();
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener<eServerListUrlType>(DgMsgID.Server_Send_Json, UpdateServerListData);

            base.Finalized();
        }

        private void UpdateView()
        {
            // Replies that arrive while the screen is hidden are ignored.
            if (!m_bIsShow)
                return;
            // The count is read before GetTabInfos rebuilds the list inside the ShowTabs argument,
            // so it reflects the previous build. On first load the list is empty and the first tab
            // is chosen; on a refresh the last selected tab is shown again.
            if (m_tabInfos.Count > 1)
            {
                if (m_view != null)
                    m_view.ShowTabs(GetTabInfos(), false);
                OnTabClick(lastSelectType, lastSelectIndex);
                return;
            }
            else
            {
                if (m_view != null)
                    m_view.ShowTabs(GetTabInfos(), true);
                ChosenFirst();
            }
        }

        public List<ServerListTabInfo> GetTabInfos()
        {
            // The list is rebuilt on every call, and each Insert(0, ...) puts the newest entry
            // first. The final order is mine (if present), then recommended, then the paged tabs
            // from the last page back to the first.
            m_tabInfos.Clear();

            // 每m_itemCount个ServerID作为一个页签，生成页签
            int pageCount = Mathf.CeilToInt(1.0f * HttpServer.lstAllServerList.Count / m_itemCount);
            // Pages come from HttpServer.lstAllServerList; an empty list gives no paged tabs.
            for (int i = 0; i < pageCount; i++)
            {
                int fromIndex = i * m_itemCount;
                int toIndex = (i + 1) * m_itemCount - 1;

                // The last page is clamped to the end of the list, so with 23 servers page 2 runs
                // from 20 to 22.
                if (toIndex >= HttpServer.lstAllServerList.Count)
                {
                    toIndex = HttpServer.lstAllServerList.Count - 1;
                }

                // Labels are one-based, so positions 20..22 show as 21--23, followed by the Area
                // prompt.
                string tabName = string.Format("{0}--{1}" + GameData.PromptData.GetPrompt("Area"), fromIndex + 1, toIndex + 1);

                ServerListTabInfo info = new ServerListTabInfo(eServerListTabType.Ongoing, tabName, fromIndex, toIndex);
                // The page number, not the position in m_tabInfos, identifies the tab in
                // GetServerList and in click events.
                info.SetIndex(i);
                m_tabInfos.Insert(0, info);
            }
            // 先添加推荐服
            ServerListTabInfo servernew = new ServerListTabInfo(eServerListTabType.Newest, GameData.PromptData.GetPrompt("RecommendServer"));
            m_tabInfos.Insert(0, servernew);
            // 添加我的服务器
            if (HttpServer.HasMineServer())
            {
                ServerListTabInfo mine = new ServerListTabInfo(eServerListTabType.Mine, GameData.PromptData.GetPrompt("MyServer"));
                m_tabInfos.Insert(0, mine);
            }

            return m_tabInfos;
        }

        public List<HttpDes> GetServerList(int index)
        {
            // Finds the paged tab with this page number. The bound checks keep GetRange inside the
            // current server list, which may have changed since the tabs were built.
            for (int i = 0; i < m_tabInfos.Count; i++)
            {
                ServerListTabInfo tabInfo = m_tabInfos[i];
                if (tabInfo.tabType == eServerListTabType.Ongoing && 
                    tabInfo.index == index&&tabInfo.indexStart>=0&&
                    tabInfo.indexEnd < HttpServer.lstAllServerList.Count)
                {
                    // Both ends are inclusive, so positions 10..19 give a count of 10.
                    int count = tabInfo.indexEnd - tabInfo.indexStart + 1;
                    return HttpServer.lstAllServerList.GetRange(tabInfo.indexStart, count);
                }
            }
            // An unknown page or an out-of-range tab gives an empty list rather than null.
            return new List<HttpDes>();
        }

        public List<HttpDes> GetRecommendServerList()
        {
            return HttpServer.lstRecommend;
        }

        public List<HttpDes> GetMineServerList()
        {
            return HttpServer.lstMyServerList;
        }

        private void ChosenFirst()
        {
            // m_tabInfos[0] is the mine tab when the player has one, otherwise the recommended
            // tab.
            if (m_tabInfos != null && m_tabInfos.Count> 0)
            {
                m_view.ChosenFirstTab();
                OnTabClick(m_tabInfos[0].tabType, m_tabInfos[0].index);
            }
        }
        #region On_ClickEvent
        private int OnSortNewServer(HttpDes server1, HttpDes server2)
        {
            // A null on either side compares as equal.
            if (server1 == null || server2 == null)
            {
                return 0;
            }
            m_sorter.Clear();
            // Status is compared first, and the zone id only breaks ties.
            m_sorter.AddSortRule(server1.ServerStatus, server2.ServerStatus, false);
            m_sorter.AddSortRule(server1.nZoneId, server2.nZoneId, false);
            return m_sorter.DoSort();
        }

        private int OnSortServer(HttpDes server1, HttpDes server2)
        {
            if (server1 == null || server2 == null)
            {
                return 0;
            }
            m_sorter.Clear();
            m_sorter.AddSortRule(server1.nZoneId, server2.nZoneId, false);
            return m_sorter.DoSort();
        }

        private void OnTabClick(eServerListTabType tabType, int index)
        {
            // Stored first so that a later refresh reopens this tab.
            lastSelectType = tabType;
            lastSelectIndex = index;
            LSSingleton<AudioManager>.Instance.PlayAudioByID("RAB_ui_xuanzeneibuxiaoyeqian", false, 1f);
            List<HttpDes> lstDes;
            switch (tabType)
            {
                case eServerListTabType.Ongoing:
                    lstDes = GetServerList(index);
                    // Paged tabs are ordered by zone id alone; the mine and recommended lists are
                    // ordered by status, then zone id.
                    lstDes.Sort(OnSortServer);
                    break;
                case eServerListTabType.Mine:
                    lstDes = GetMineServerList();
                    lstDes.Sort(OnSortNewServer);
                    break;
                case eServerListTabType.Newest:
                    lstDes = GetRecommendServerList();
                    lstDes.Sort(OnSortNewServer);
                    break;
                // An unknown tab type shows an empty list.
                default:
                    lstDes = new List<HttpDes>();
                    break;
            }
            m_view.ShowServerList(tabType, index, lstDes);
        }
        private void OnServerClick(string serverID)
        {
            LSSingleton<AudioManager>.Instance.PlayAudioByID("RAB_ui_xuanzeneibuxiaoyeqian", false, 1f);
            HttpDes server = HttpServer.GetServerInfo(serverID);
            // An id with no matching server does nothing.
            if (server != null)
            {
                eServerListState state = server.GetServerState();
                switch (state)
                {
                    // A server under maintenance is refused with a tip.
                    case eServerListState.MainTain:
                        ShowTip(GameData.DataExtension.GetLanguage("ServerMaintain"));
                        return;
                    case eServerListState.Full:
                        // A full server can still be entered by a player who already has a role on
                        // it; otherwise a tip is shown and nothing is chosen.
                        if (!server.bHasRole)
                        {
                            ShowTip(GameData.DataExtension.GetLanguage("ServerFullTip"));
                            return;
                        }
                        break;
                }
                // The choice is stored before the screen closes, and the LoginUI_ChoseSvr
                // broadcast comes last.
                HttpServer.SetChosenServer(server);
                Close();
                Global.Messenger.Broadcast(DgMsgID.LoginUI_ChoseSvr);
            }
        }
#endregion

        public void RecieveUIMsg(eUIServerListEvent eventType, params object[] paramArr)
        {
            // Events are dropped unless the view exists and is showing.
            if (!IsRecieveUIMSG())
                return;
            switch (eventType)
            {
                case eUIServerListEvent.TabClick:
                    // TabClick expects the tab type and an int page number; ServerClick expects a
                    // single string id.
                    OnTabClick((eServerListTabType)paramArr[0], (int)paramArr[1]);
                    break;
                case eUIServerListEvent.ServerClick:
                    OnServerClick((string)paramArr[0]);
                    break;
            }
        }

        private bool IsRecieveUIMSG()
        {
            return m_view != null && m_view.IsShow;
        }

        private void ShowTip(string str)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_CreateFloatTips, "UGUI_Prompt_TipsCtrl", str);
        }
        // 接收到协议之后的回调
        private void UpdateServerListData(eServerListUrlType urlType)
        {
            recive_server_response_num += 1;
            // Three matches the three requests in RequestAllServerList; any reply after the third
            // also triggers a refresh.
            if (recive_server_response_num >= 3)
            {
                UpdateView();
                UICircleCtrl.CloseCircle();
            }
        }
        public static void Open()
        {
            // The screen is opened and closed by name through the messenger.
            Global.Messenger.Broadcast<string>(DgMsgID.OpenUI, "UGUI_ServerListCtrl");
        }

        public static void Close()
        {
            Global.Messenger.Broadcast<string>(DgMsgID.CloseUI, "UGUI_ServerListCtrl");
        }
    }
}
