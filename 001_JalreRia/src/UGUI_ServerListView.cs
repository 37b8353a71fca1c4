/*
 * Draws the server selection screen as two recycling scroll lists, one of tabs and one of servers,
 * and reports clicks back to the controller through the BroadcastToCtrl delegate. OnCreate turns
 * template objects into the cell prototypes of each LoopScrollRect and registers callbacks that
 * bind data to a cell by index. The controller pushes data in with ShowTabs and ShowServerList,
 * and each of these resizes its content area before refilling or refreshing cells. Each recycled
 * cell GameObject gets one ServerTab or ServerItem wrapper, stored in a dictionary keyed by
 * instance ID. The wrapper caches the cell's child components and rebinds them to the data at the
 * cell's index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_ServerListView : UE_ugui_server
    {
        /// <summary>
        /// TabClick carries the tab type and page number; ServerClick carries a server id.
        /// </summary>
        public delegate void UIServerListEventAction(eUIServerListEvent type, params object[] param);
        /// <summary>
        /// Set by the controller's Show; while it is null, BrodcastToCtrl drops every event.
        /// </summary>
        public UIServerListEventAction BroadcastToCtrl;

        /// <summary>
        /// Keyed by cell GameObject instance ID, so a recycled cell keeps the same wrapper.
        /// </summary>
        private Dictionary<int, ServerTab> m_tabs = new Dictionary<int, ServerTab>();
        private Dictionary<int, ServerItem> m_items = new Dictionary<int, ServerItem>();
        private int m_itemCount = 10;
        
        /// <summary>
        /// Holds the list passed to ShowTabs by reference; the cell callback reads it by index.
        /// </summary>
        private List<ServerListTabInfo> lstServerListTabInfos = new List<ServerListTabInfo>();
        private List<HttpDes> lstServerListInfos = new List<HttpDes>();

        private GameObject m_tabPrefab;
        private GameObject m_itemPrefab;
        private eServerListTabType m_lastTabType;
        private int m_lastTabId;
        /// <summary>
        /// Records which tab last filled the server list, so showing the same tab again only
        /// refreshes cells; it is false until the first ShowServerList.
        /// </summary>
        private bool m_hasLastTab;
        protected override bool OnCreate()
        {
            base.OnCreate();
            // A copy of the template toggle becomes the tab cell prototype under the content
            // object, and the template itself is hidden.
            GameObject go = GameObject.Instantiate(this.tog_item_1.gameObject);
            go.transform.SetParent(this.cont_Content_1.transform);
            go.transform.localScale = this.tog_item_1.transform.localScale;
            this.tog_item_1.Visible(false);
            this.lscv_areaScrollView.GetComponent<LoopScrollRect>().Cell = go.transform;
            this.lscv_areaScrollView.SetItemCall(TagScrollCellIndex);

            GameObject go1 = GameObject.Instantiate(this.cont_item.gameObject);
            go1.transform.SetParent(this.cont_Content.transform);
            go1.transform.localScale = this.cont_item.transform.localScale;
            this.cont_item.Visible(false);
            this.lscv_ScrollView.GetComponent<LoopScrollRect>().Cell = go1.transform;
            // The server list gets the same setup with its own template and ServerScrollCellIndex.
            this.lscv_ScrollView.SetItemCall(ServerScrollCellIndex);

            img_xianshidian3.SetGray(true, false);
            return true;
        }
        void TagScrollCellIndex(GameObject go, int idx)
        {
            // An index past the current data leaves the cell untouched.
            if (idx < lstServerListTabInfos.Count)
            {
                ServerListTabInfo showData = lstServerListTabInfos[idx];
                ServerTab tab;
                // The wrapper is created once per cell GameObject and only rebound after that.
                if (!m_tabs.TryGetValue(go.GetInstanceID(), out tab))
                {
                    tab = new ServerTab(go, OnTabItem);
                    m_tabs.Add(go.GetInstanceID(), tab);
                }
                tab.Show(showData);
            }
        }

        void ServerScrollCellIndex(GameObject go, int idx)
        {
            if (idx < lstServerListInfos.Count)
            {
                HttpDes showData = lstServerListInfos[idx];
                ServerItem item;
                if (!m_items.TryGetValue(go.GetInstanceID(), out item))
                {
                    // Component lookups happen in ServerItem.Show, so the wrapper starts empty.
                    item = new ServerItem();
                    m_items.Add(go.GetInstanceID(), item);
                }

                item.Show(showData, go, OnServerItem);
            }
        }

        private void ShowLastServer()
        {
            if (HttpServer.hCurServer != null)
            {
                var text = HttpServer.hCurServer.strDes;

                // When the description has a space, only its second word is shown, so "12 North
                // Gate" shows "North"; a description without spaces is shown whole.
                var spl = text.Split(' ');
                if (spl.Length > 1)
                {
                    txt_tx_lastserver_name.text = spl[1];
                }
                else
                {
                    txt_tx_lastserver_name.text = text;
                }
            }
            else
            {
                // With no current server, the HaveNone prompt is shown.
                txt_tx_lastserver_name.text = GameData.PromptData.GetPrompt("HaveNone");
            }
        }

        public override void Hide()
        {
            base.Hide();
            Rest();
        }

        public void ShowTabs(List<ServerListTabInfo> infos,bool bInit)
        {
            lstServerListTabInfos = infos;
            if (infos.Count > 0)
            {
                this.cont_left.Visible();
                this.lscv_ScrollView.Visible();
                this.lscv_areaScrollView.itemCount = infos.Count;
                RectTransform parent = this.lscv_areaScrollView.GetComponent<RectTransform>();
                GridLayoutGroup grid = cont_Content_1.GetComponent<GridLayoutGroup>();
                RectTransform trans = cont_Content_1.GetComponent<RectTransform>();
                int count = infos.Count;
                // The height covers all tab rows, the gaps between them and the padding. For
                // example, 5 tabs of 80 with spacing 10 and no padding give 5*80+4*10 = 440, and
                // the result is never smaller than the viewport height.
                float height = count * grid.cellSize.y + (count - 1) * grid.spacing.y + grid.padding.top + grid.padding.bottom;
                if (height < parent.sizeDelta.y)
                {
                    height = parent.sizeDelta.y;
                }
                trans.sizeDelta = new Vector2(trans.sizeDelta.x, height);
                // Cells are refilled before the first-tab selection below, so the wrappers in
                // m_tabs hold the new tabs.
                lscv_areaScrollView.scrollRect.RefillCells();
                if (bInit)
                {
                    foreach (var KVPair in m_tabs)
                    {
                        // Only wrappers that already exist can be switched on; the one whose name
                        // matches the first tab is turned on.
                        if (KVPair.Value.m_info.tabName == lstServerListTabInfos[0].tabName)
                        {
                            KVPair.Value.SetOn();
                        }
                    }
                }
                ShowLastServer();
            }
            else
            {
                // With no tabs, both the tab panel and the server list are hidden.
                this.cont_left.Visible(false);
                this.lscv_ScrollView.Visible(false);
            }
        }

        public void ChosenFirstTab()
        {
            Rest();
        }

        public void ShowServerList(eServerListTabType tabType, int tabId, List<HttpDes> httpDesInfos)
        {
            lstServerListInfos = httpDesInfos;
            // Every wrapped cell is hidden first. Cells that receive a server in
            // ServerScrollCellIndex are made visible again by ServerItem.Show.
            foreach (ServerItem item in m_items.Values)
            {
                item.Hide();
            }
            lscv_ScrollView.itemCount = lstServerListInfos.Count;
            // Showing the same tab again only refreshes the existing cells; a different tab
            // resizes the content and refills it.
            if(m_hasLastTab && m_lastTabType == tabType && m_lastTabId == tabId)
            {
                lscv_ScrollView.RefreshCells();
            }
            else
            {
                m_hasLastTab = true;
                m_lastTabType = tabType;
                m_lastTabId = tabId;
                RectTransform parent = this.lscv_ScrollView.GetComponent<RectTransform>();
                GridLayoutGroup grid = cont_Content.GetComponent<GridLayoutGroup>();
                RectTransform trans = cont_Content.GetComponent<RectTransform>();
                // Rows use integer division plus one, so 7 servers give 7/2+1 = 4 rows and 8 give
                // 5. The same minimum-height rule as the tab list applies.
                int count = Mathf.CeilToInt(lstServerListInfos.Count / 2) + 1;
                float height = count * grid.cellSize.y + (count - 1) * grid.spacing.y + grid.padding.top + grid.padding.bottom;
                if (height < parent.sizeDelta.y)
                {
                    height = parent.sizeDelta.y;
                }
                trans.sizeDelta = new Vector2(trans.sizeDelta.x, height);
                lscv_ScrollView.RefillCells();
            }
        }

        void OnServerItem(string id)
        {
            BrodcastToCtrl(eUIServerListEvent.ServerClick, id);
        }

        void OnTabItem(eServerListTabType tabType, int id)
        {
            BrodcastToCtrl(eUIServerListEvent.TabClick, tabType, id);
            // After the click is forwarded, the server list moves back to index 0.
            lscv_ScrollView.MoveToIndex(0, 1000);
        }

        private void Rest()
        {
            
        }

        public GameObject Instantiate(GameObject prefab, Transform parent)
        {
            // The copy goes under the given parent with zero local position and unit scale, and is
            // placed last in sibling order.
            GameObject go = GameObject.Instantiate(prefab);
            go.transform.SetParent(parent);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.SetAsLastSibling();
            return go;
        }

        private void BrodcastToCtrl(eUIServerListEvent type, params object[] param)
        {
            if (BroadcastToCtrl != null)
                BroadcastToCtrl(type, param);
        }

        public override void On_ClickBtn_refresh(UnityEngine.GameObject btnGo)
        {
            // Refresh reruns the three list requests through the controller, which reopens the
            // loading circle.
            base.On_ClickBtn_refresh(btnGo);
            (m_ctrl as UGUI_ServerListCtrl).RequestAllServerList();
        }

        public override void On_ClickBtn_close(UnityEngine.GameObject btnGo)
        {
            // Closing goes through the controller's name-based broadcast, not a direct hide.
            UGUI_ServerListCtrl.Close();
        }

        /// <summary>
        /// Wraps one tab cell: a toggle and two title labels, with the plain label shown while
        /// selected and the high label while not.
        /// </summary>
        class ServerTab
        {
            public GameObject gameObject;
            public UEToggle btn_tab;
            UETMPText txt_title;
            UETMPText txt_title_high;
            public ServerListTabInfo m_info;

            private Callback<eServerListTabType, int> m_callback;
            public ServerTab(GameObject go, Callback<eServerListTabType, int> callback)
            {
                this.gameObject = go;
                m_callback = callback;
                btn_tab = go.transform.GetComponent<UEToggle>();
                // The toggle action is added once, in the constructor, and the wrapper lives as
                // long as its cell.
                btn_tab.AddToggleAction(On_Click_Tab);
                txt_title = go.transform.FindUEComponent<UETMPText>("area/Checkmark/title_h34");
                txt_title_high = go.transform.FindUEComponent<UETMPText>("area/Checkmark/title_h34_high");
            }

            public void Show(ServerListTabInfo info)
            {
                m_info = info;
                // Both labels get the same text; the toggle state decides which one is visible.
                txt_title_high.text = txt_title.text = info.tabName;
            }

            public void Show(bool show)
            {
                // Unity's object test also skips a destroyed GameObject.
                if (this.gameObject)
                    this.gameObject.SetActive(show);
            }

            public void SetOn()
            {
                btn_tab.isOn = true;
            }

            private void On_Click_Tab(bool value)
            {
                if(value)
                {
                    txt_title_high.Visible(false);
                    txt_title.Visible();
                    // Page number and type are read at click time, so the callback reports
                    // whichever tab is bound now.
                    int index = m_info.index;
                    eServerListTabType type = m_info.tabType;
                    if (m_callback != null)
                        m_callback(type, index);
                }
                else
                {
                    txt_title_high.Visible();
                    txt_title.Visible(false);
                }
            }
        }

        /// <summary>
        /// Wraps one server cell, and Show rebinds it each time the list places the cell.
        /// </summary>
        class ServerItem
        {
            public GameObject gameObject;
            UEImage bg_green;
            UEImage bg_red;
            UETMPText m_serverName;
            UETMPText m_serverNo;
            UEButton btn_server;
            public UEImage bg;
            Transform m_fullTag;
            Transform m_newTag;
            Transform m_lastTag;
            Transform m_fullIcon;
            Transform m_efficiencyIcon;
            Transform m_closedIcon;
            Callback<string> m_callback;

            HttpDes m_info;
            public ServerItem()
            {

            }
            
            public void Show(HttpDes info, GameObject go, Callback<string> callback = null)
            {
                this.m_info = info;
                this.m_callback = callback;
                this.gameObject = go;
                // A cell hidden by ShowServerList becomes visible again here and is renamed to the
                // server id.
                gameObject.SetActive(true);
                gameObject.name = m_info.strId;
                // The click action is added only on the first Show, so a reused cell does not
                // register it again; the other lookups repeat on every Show.
                if (btn_server == null)
                {
                    btn_server = go.transform.FindUEComponent<UEButton>("server");
                    btn_server.AddClickAction(On_Click_Server);
                }
                bg = go.transform.FindUEComponent<UEImage>("server/di");
                this.bg_green = go.transform.FindUEComponent<UEImage>("server/di/di_green");
                this.bg_red = go.transform.FindUEComponent<UEImage>("server/di/di_red");
                this.m_serverName = go.transform.FindUEComponent<UETMPText>("server/title_h34");
                this.m_serverNo = go.transform.FindUEComponent<UETMPText>("server/txt_server_num");
                this.m_fullTag = go.transform.Find("server/jiaobiao_full");
                this.m_newTag = go.transform.Find("server/jiaobiao_new");
                this.m_lastTag = go.transform.Find("server/jiaobiao_last");

                this.m_fullIcon = go.transform.Find("server/dian3");
                this.m_efficiencyIcon = go.transform.Find("server/dian2");
                this.m_closedIcon = go.transform.Find("server/dian1");
                // The maintenance icon is always grayed.
                this.m_closedIcon.GetComponent<UEImage>().SetGray(true, false);
                string[] server_strings = info.strDes.Split(' ');
                if (server_strings.Length > 1)
                {
                    this.m_serverName.text = server_strings[1];
                }
                else
                {
                    this.m_serverName.text = info.strDes;
                }
                
                this.m_serverNo.text = info.strId;
                bool bIsNew = false;
                bool bIsFull = false;
                bool bIsChosen = info.IsChosen;
                // Chosen overrides full, and full overrides new. A chosen server shows neither
                // state; a full, unchosen one gets the red background and no new tag; only an
                // unchosen, non-full server can show the new tag.
                bIsFull = !bIsChosen ? info.IsFull : false;
                bIsNew = !bIsChosen && !bIsFull ? info.IsNew : false;
                this.m_newTag.Visible(bIsNew);
                if (bIsFull)
                {
                    this.bg_red.Visible();
                    this.bg_green.Visible(false);
                }
                else
                {
                    this.bg_red.Visible(false);
                    this.bg_green.Visible();
                }
                eServerListState state = info.GetServerState();
                // Full or Busy shows one status dot, Smooth another, and MainTain a third along
                // with a grayed background; any other state shows none.
                this.m_fullIcon.Visible(state == eServerListState.Full || state == eServerListState.Busy);
                this.m_efficiencyIcon.Visible(state == eServerListState.Smooth);
                this.m_closedIcon.Visible(state == eServerListState.MainTain);
                bg.SetGray(state == eServerListState.MainTain, true);
            }

            public void Hide()
            {
                // gameObject is only set once Show has run.
                gameObject.SetActive(false);
            }

            private void On_Click_Server(GameObject btn)
            {
                // Sends the id of the server bound at the moment of the click.
                if (m_callback != null)
                    m_callback(m_info.strId);
            }

        }
    }
}
