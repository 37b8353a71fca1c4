/*
 * Lets the player browse every entry of the header table, see which ones the bag holds, and ask
 * the main server to switch the equipped head picture. UpdateDatas merges the header data with the
 * bag contents into m_listFinalHeader, which the scrolling list draws cell by cell through
 * InitializeHeadItem and the nested ImageIcon wrappers. Clicking a cell highlights it and calls
 * DisPlayHeadInfo, which fills the detail area and records confirmItemID for the confirm button.
 * ChangeHeader sends that id, and ResChangeHeader refreshes the markers. DisPlayHeadInfo draws
 * into iconRight, which Show fetches before its first call.
 */
using System.Collections.Generic;
using Global;
using UnityEngine;
using UnityEngine.UI;
using protocol;
using ProtoBuf;
using UEGUI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UIChangeHeadPicPanel : UE_ugui_playerpanel_changetx
    {
        /// <summary>
        /// Header table keyed by item id, giving the name and description that DisPlayHeadInfo
        /// shows; UpdateDatas replaces this initial dictionary with headerData.m_dicHeader.
        /// </summary>
        private Dictionary<int, HeaderTemplate> m_dicHeader = new Dictionary<int, HeaderTemplate>();
        private List<ItemData> m_listHeader = new List<ItemData>();

        /// <summary>
        /// Heads the bag holds, taken from bagModel.m_listHeader; UpdateDatas sorts it by item id
        /// and flags each entry as owned.
        /// </summary>
        private List<ItemData> m_listHadHeader = new List<ItemData>();
        /// <summary>
        /// Maps owned item ids to templates; UpdateDatas rebuilds it and uses it only to test which
        /// table entries are missing from the bag. A repeated id in the bag list makes Add throw,
        /// and a bag id absent from the header table makes the indexer throw.
        /// </summary>
        private Dictionary<int, HeaderTemplate> m_dicHadHeader = new Dictionary<int, HeaderTemplate>();

        /// <summary>
        /// Table entries the bag lacks, built as new ItemData objects; ImageIcon.Show scans it to
        /// mark a cell as not obtained.
        /// </summary>
        private List<ItemData> m_listNotHadHeader = new List<ItemData>();
        /// <summary>
        /// Display order for the scrolling list: owned heads first, then unowned ones, each by
        /// ascending id, so a cell's realIndex indexes straight into it.
        /// </summary>
        private List<ItemData> m_listFinalHeader = new List<ItemData>();

        /// <summary>
        /// Maps item ids to ItemData from headerData.m_listHeader, used for the large icon in
        /// DisPlayHeadInfo.
        /// </summary>
        private Dictionary<int, ItemData> m_dicItemData = new Dictionary<int,ItemData>();

        /// <summary>
        /// Head currently equipped; DisPlayHeadInfo compares against it to keep the confirm button
        /// hidden for the head already in use.
        /// </summary>
        private ItemData m_CurShowHead = new ItemData();
        /// <summary>
        /// Also the equipped head; ImageIcon.Show compares cell ids with it to draw the on-display
        /// marker. Show and a successful change set both fields to the same value.
        /// </summary>
        private ItemData mainPanelShowHead = new ItemData();

        /// <summary>
        /// Builds the collections and the cell wrapper cache before wiring the list callback. The
        /// full-screen background is made to receive raycasts so that a click on it closes the
        /// panel through On_btn_middle_close.
        /// </summary>
        protected override bool OnCreate()
        {
            UpdateDatas();
            siglHeadDict = new Dictionary<GameObject, ImageIcon>();
            lscv_attr_root.SetItemCall(InitializeHeadItem);
            img_bg_fullscreen.image.GetComponent<Image>().raycastTarget = true;         
            img_bg_fullscreen.AddClickAction(On_btn_middle_close);

           
            return base.OnCreate();
        }
        /// <summary>
        /// Maps each recycled list cell to its wrapper, so it grows with the number of cell objects
        /// the list creates, not with the number of heads.
        /// </summary>
        Dictionary<GameObject, ImageIcon> siglHeadDict;

        /// <summary>
        /// Item callback of the scrolling list. A realIndex outside m_listFinalHeader hides the
        /// cell; for example, with 5 heads an index of 5 or -1 hides it. Otherwise the wrapper for
        /// that cell object is reused or created and redrawn with the head at that index.
        /// </summary>
        public void InitializeHeadItem(GameObject go, int realIndex)
        {
            if (realIndex < 0 || realIndex > m_listFinalHeader.Count - 1)
            {
                go.Visible(false);
                return;
            }
            else
            {
                go.Visible();
            }
            ImageIcon image;
            if (!siglHeadDict.TryGetValue(go, out image))
            {
                image = new ImageIcon(go, this);
                siglHeadDict[go] = image;
            }

            ItemData data = m_listFinalHeader[realIndex];
            image.Show(data);
        }
        PlayerModel m_playerData;
        private PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                {
                    return m_playerData;
                }
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }
        private HeaderData headerData
        {
            get
            {
                return DataLayer.Instance.headerData;
            }
        }

        private BagModelData bagModel
        {
            get
            {
                return ModelLayer.Instance.bagModel;
            }
        }

        /// <summary>
        /// Wraps one list cell and its pooled round icon, reading marker state from the owning
        /// panel's fields.
        /// </summary>
        private class ImageIcon
        {

            public UIChangeHeadPicPanel parent;

            public GameObject p;

            public UEItemIconRound icon;

            public ImageIcon(GameObject go, UIChangeHeadPicPanel par)
            {
                this.p = go;
                this.parent = par;
            }

            /// <summary>
            /// Each call takes an icon from the pool under the cell. The equipped head gets the
            /// display marker; any other head has that marker cleared and is marked not obtained
            /// only when its id appears in m_listNotHadHeader. The click handler is reattached
            /// every time.
            /// </summary>
            public void Show(ItemData data)
            {
                icon = UEItemIconRound.GetItemIconInPool(p.transform);
                icon.Show(data);
                if (data.m_nItemID == parent.mainPanelShowHead.m_nItemID)
                {
                    icon.ShowOnDisplay();
                }
                else
                {
                    icon.ObtainNoShow();
                    foreach (ItemData temp in parent.m_listNotHadHeader)
                    {
                        if (temp.m_nItemID == data.m_nItemID)
                        {
                            icon.ShowNoObtain();
                            break;
                        }
                    }
                }
                icon.OnClickAction = ClickHead;
            }

            /// <summary>
            /// Clears the highlight on every cached wrapper and highlights those whose current data
            /// matches the clicked id, so only cells the list has built are affected, then
            /// refreshes the detail area.
            /// </summary>
            public void ClickHead(int ItemID)
            {
                foreach(KeyValuePair<GameObject, ImageIcon> temp in parent.siglHeadDict)
                {
                    temp.Value.icon.HideSelect();
                    if (temp.Value.icon.data.m_nItemID == ItemID)
                    {
                        temp.Value.icon.ShowSelect();
                    }
                }
                parent.DisPlayHeadInfo(ItemID);
            }

        }

        /// <summary>
        /// Head id sent by ChangeHeader; Show seeds it from its argument, and each DisPlayHeadInfo
        /// call replaces it with the head being viewed.
        /// </summary>
        private int confirmItemID;

        /// <summary>
        /// arg is unboxed to int, so it must be a boxed int; a null or any other type throws. Data
        /// is rebuilt before the item count is set, and iconRight is fetched before DisPlayHeadInfo
        /// draws into it, which opens the detail view on the equipped head.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            UpdateDatas();
            confirmItemID = (int)arg;
            mainPanelShowHead = headerData.GetItemDataByID(playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_headerID));
            m_CurShowHead = mainPanelShowHead;
            lscv_attr_root.itemCount = m_listFinalHeader.Count;
            // RefillCells rebuilds the visible cells, which calls InitializeHeadItem for each
            // index.
            lscv_attr_root.RefillCells();
            iconRight = UEItemIconRound.GetItemIconInPool(cont_p_1.transform);
            DisPlayHeadInfo(m_CurShowHead.m_nItemID);
        }


        UEItemIconRound iconRight;
        /// <summary>
        /// Both dictionary lookups throw if ItemID is not in the header table. The confirm button
        /// ends up visible only for an owned head other than the equipped one: with owned {101,
        /// 102} and 101 equipped, viewing 102 shows it, while viewing 101 or an unowned 105 keeps
        /// it hidden.
        /// </summary>
        public void DisPlayHeadInfo(int ItemID)
        {
            ItemData iconData = m_dicItemData[ItemID];
            iconRight.Show(iconData);
            HeaderTemplate data = m_dicHeader[ItemID];
            txt_text.text = data.m_strName;
            txt_textapproach.text = data.m_strDescription;
            confirmItemID = ItemID;
            btn_approach.Visible(false);
            for (int i = 0; i < m_listHadHeader.Count; i++)
            {
                if (ItemID == m_listHadHeader[i].m_nItemID && ItemID != m_CurShowHead.m_nItemID)
                {
                    btn_approach.Visible(true);
                    return;
                }
            }
        }

        /// <summary>
        /// Example: table ids {101, 102, 103} and bag [103, 101] give owned [101, 103], unowned
        /// [102] and a final list of [101, 103, 102], with m_bisHasHeader true for the first two
        /// and false for 102.
        /// </summary>
        void UpdateDatas()
        {
            m_dicHeader = headerData.m_dicHeader;
            m_listHeader = headerData.m_listHeader;
            m_listHadHeader = bagModel.m_listHeader;

            m_dicHadHeader.Clear();
            foreach (ItemData item in m_listHadHeader)
            {
                m_dicHadHeader.Add(item.m_nItemID, m_dicHeader[item.m_nItemID]);
            }

            m_listNotHadHeader.Clear();
            foreach (KeyValuePair<int, HeaderTemplate> temp in m_dicHeader)
            {
                if (!m_dicHadHeader.ContainsKey(temp.Key))
                {
                    ItemData data = new ItemData();
                    data.m_nItemID = temp.Key;
                    data.UpdateItemData();
                    m_listNotHadHeader.Add(data);
                }
            }

            m_listHadHeader.Sort(delegate(ItemData x, ItemData y)
            {
                return x.m_nItemID.CompareTo(y.m_nItemID);
            });

            m_listNotHadHeader.Sort(delegate(ItemData x, ItemData y)
            {
                return x.m_nItemID.CompareTo(y.m_nItemID);
            });

            m_listFinalHeader.Clear();

            foreach (ItemData data in m_listHadHeader)
            {
                data.m_bisHasHeader = true;
                m_listFinalHeader.Add(data);
            }

            foreach (ItemData data in m_listNotHadHeader)
            {
                data.m_bisHasHeader = false;
                m_listFinalHeader.Add(data);
            }
            m_dicItemData.Clear();
            foreach (ItemData data in m_listHeader)
            {
                m_dicItemData.Add(data.m_nItemID, data);
            }
        }

        /// <summary>
        /// Empties only the collections that UpdateDatas fills itself; the lists and the dictionary
        /// taken from headerData and bagModel are reassigned on the next UpdateDatas.
        /// </summary>
        void ClearDatas()
        {
            m_dicHadHeader.Clear();
            m_listNotHadHeader.Clear();
            m_listFinalHeader.Clear();
            m_dicItemData.Clear();
        }

        public override void Hide()
        {
            ClearDatas();
            base.Hide();
        }
        public override void On_btn_approach(GameObject obj)
        {
            ChangeHeader();
        }

        /// <summary>
        /// Sends confirmItemID to the main server; ResChangeHeader handles the reply.
        /// </summary>
        void ChangeHeader()
        {
            C2SHeadIconRequest request = new C2SHeadIconRequest();
            request.head_id = confirmItemID;
            RpcNet.stubPlayerS.HeadIconChange(RpcNet.Instance.SetCallBack(ResChangeHeader, ServerType.MainSvr), request);
        }

        /// <summary>
        /// An error stub pops up its code but does not stop processing, so a reply carrying both an
        /// error and a response also runs the success path. After the refresh broadcasts, the
        /// equipped head is re-read from player attributes rather than taken from confirmItemID,
        /// and the cells are redrawn to move the display marker. UpdateDatas is not rerun, so the
        /// owned and unowned lists keep their state from Show. A response of another type fails the
        /// cast and is only logged.
        /// </summary>
        void ResChangeHeader(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.Popup_UI, "UGUI_Prompt_TipsCtrl", error.code);
            }
            if (responseStub == null)
            {
                return;
            }
            C2SHeadIconResponse stub = null;
            try
            {
                stub = (C2SHeadIconResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.PlayerDataRefresh, stub.profile);
                Global.Messenger.Broadcast(DgMsgID.PlayerDataRefreshHeadIcon);
                mainPanelShowHead = GetCurMainPanelHead();
                m_CurShowHead = mainPanelShowHead;
                btn_approach.Visible(false);
                lscv_attr_root.itemCount = m_listFinalHeader.Count;
                lscv_attr_root.RefillCells();
                Global.Messenger.Broadcast<string, object>(DgMsgID.Popup_UI, "UGUI_Prompt_TipsCtrl", "key_PlayerInfoPanel_ChangeHeadPicSuccess");
            }
            catch (System.Exception ex)
            {
                ILog.LogException(ex);
            }
        }
        public ItemData GetCurMainPanelHead()
        {
            int curid = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_headerID);
            return headerData.GetItemDataByID(curid);
        }
        /// <summary>
        /// Also reached by clicking the full-screen background; it closes the panel by broadcasting
        /// the controller name.
        /// </summary>
        public override void On_btn_middle_close(GameObject obj)
        {
            Global.Messenger.Broadcast(DgMsgID.Close_UI, "UIChangeHeadPicCtrl");

        }
    }

}
