/*
 * Shows live lobby rooms that the player can watch. UIGameSpectatorPanel builds one
 * UIGameSpectatorCenter in OnCreate. On Show it picks PVP or PVE, redraws from model data, resets
 * the sub-tab to its first entry and asks the server for a fresh list through UIGameSpectatorCtrl.
 * When that reply arrives, the controller calls the panel's ShowRoomList, which redraws the
 * center. The center fills a horizontal grid with UIGameSpectatorRoomItem wrappers reused per
 * cell; each shows the room name, heat, watcher count and match label, and sends a watch-enter
 * request when pressed.
 */
using GameModel;
using protocol;
using UEGUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// One room cell in the spectator grid, rebound by SetView whenever the scroll view reuses it.
    /// </summary>
    public class UIGameSpectatorRoomItem : UE_watchfight_teaminfo
    {
        
        protocol.LobbyRoomUnitInfo m_info;
        /// <summary>
        /// Set by SetView from the room's match id; On_btn_creatroom uses it to choose the lobby
        /// type it sends.
        /// </summary>
        private GameData.MatchType mType;

        public UIGameSpectatorCenter m_parent;
        public GameObject m_obj;
        public UIGameSpectatorRoomItem(GameObject go, UIGameSpectatorCenter parent)
        {
            Create(go);
            m_obj = go;
            m_parent = parent;
        }

        /// <summary>
        /// 设置右侧可视化UI配置
        /// </summary>
        private void SetIconDetail(GameData.MatchType mType)
        {
            // Members are split by camp value: camp 5 or 1 goes to the first list, camp 6 to the
            // second, and any other camp to neither.
            List<protocol.MatchmakingMemberInfo> camp5List = new List<MatchmakingMemberInfo>();
            List<protocol.MatchmakingMemberInfo> camp6List = new List<MatchmakingMemberInfo>();
            for (int i = 0; i < m_info.members_info.Count; i++)
            {
                if(m_info.members_info[i].camp == 5 || m_info.members_info[i].camp == 1)
                {
                    camp5List.Add(m_info.members_info[i]);
                }
                else if(m_info.members_info[i].camp == 6)
                {
                    camp6List.Add(m_info.members_info[i]);
                }
            }
            #region pve
            // Every type other than PVP_1v1 and PVP_2v2 gets the PVE layout without the VS image.
            if (mType != GameData.MatchType.PVP_1v1 && mType != GameData.MatchType.PVP_2v2)
            {
                cont_playerarea_pve.Visible(true);
                cont_playerarea_pvp.Visible(false);
                img_vs.Visible(false);
            }
            #endregion
            #region PVP
            else
            {
                cont_playerarea_pvp.Visible(true);
                cont_playerarea_pve.Visible(false);
                img_vs.Visible(true);
            }
            #endregion
        }
        /// <summary>
        /// A null info returns before anything changes. The match type is found from the room's
        /// match_id through matchModuleData, and it decides both the layout and the mode label.
        /// </summary>
        public void SetView(protocol.LobbyRoomUnitInfo info)
        {
            if (info == null)
                return;
            //赋值使用
            m_info = info;

            //左侧UI赋值
            txt_levelname.text = info.room_name;

            mType = (GameData.MatchType)GameData.DataLayer.Instance.matchModuleData.GetTypeByMatchId(m_info.match_id);
            //右侧UI配置
            SetIconDetail(mType);
            //右侧赋值
            txt_roomheat.text = info.heat_nubmer.ToString();
            txt_roomheat_1.text = info.watcher_nubmer.ToString();
            if (mType == GameData.MatchType.PVP_1v1)
            {
                this.txt_levelname_1.text = "1v1";
                return;
            }
            if (mType == GameData.MatchType.PVP_2v2)
            {
                txt_levelname_1.text = "2v2";
                return;
            }
            // Cleared because the cell may have shown "1v1" or "2v2" for an earlier room.
            this.txt_levelname_1.text = "";
           
        }

        public override void On_btn_creatroom(GameObject obj)
        {
            if (m_info == null)
                return;

            // 1v1 and 2v2 rooms are entered as PVP; every other match type is entered as PVE.
            GameModel.LobbyRoomType lType = LobbyRoomType.PVP;
            if (mType == GameData.MatchType.PVP_1v1 || mType == GameData.MatchType.PVP_2v2)
                lType = LobbyRoomType.PVP;
            else
                lType = LobbyRoomType.PVE;
            UIGameSpectatorCtrl.Instance.SendC2SLobbyWatchEnterRequest(m_info.room_id, lType);
        }

    }
    public class UIGameSpectatorCenter : UE_watchfight_center
    {
        /// <summary>
        /// Keyed by cell GameObject, so each cell keeps one wrapper across refills.
        /// </summary>
        private Dictionary<GameObject, UIGameSpectatorRoomItem> dic = new Dictionary<GameObject, UIGameSpectatorRoomItem>();
        GameObject m_obj = null;
        UIGameSpectatorPanel m_parent;
        GameModel.LobbyRoomType m_lType;
        /// <summary>
        /// Null until the model first returns a non-null list, and ScrollCellIndex does nothing
        /// while it is null.
        /// </summary>
        private List<protocol.LobbyRoomUnitInfo> m_ReList;

        void ScrollCellIndex(GameObject go, int idx)
        {
            if(m_ReList == null )
            {
                return;
            }
            UIGameSpectatorRoomItem item = null;
            if (dic.TryGetValue(go, out item) == false)
            {
                item = new UIGameSpectatorRoomItem(go, this);
                dic.Add(go, item);
            }
            item.SetView(m_ReList[idx]);
        }

        public UIGameSpectatorCenter(GameObject go, UIGameSpectatorPanel parent)
        {
            Create(go);
            m_obj = go;
            m_parent = parent;

            // The cell callback is registered here, once, and the grid is set to fill rows left to
            // right starting at the upper left.
            lscv_watchfight_listarea.SetItemCall(ScrollCellIndex);

            //调整listArea 水平排布
            lscv_watchfight_listarea.layoutGroup.startAxis = GridLayoutGroup.Axis.Horizontal;
            lscv_watchfight_listarea.layoutGroup.childAlignment = TextAnchor.UpperLeft;
        }

        /// <summary>
        /// The type is stored before the request is sent, so the ShowRoomList triggered by the
        /// reply reads the list for this same type.
        /// </summary>
        public void ReqRoomListFromServer(GameModel.LobbyRoomType lType)
        {
            m_lType = lType;
            UIGameSpectatorCtrl.Instance.SendC2SLobbyRoomInfoListRequest(lType);
        }
        /// <summary>
        /// The 1v1/2v2 tab group and the two divider lines show only for PVP.
        /// </summary>
        void SetTitle()
        {
            if(m_lType == LobbyRoomType.PVP)
            {
                btnGroup_tabarea.Visible(true);

                m_uiTrans.Find("img_line").Visible(true);
                m_uiTrans.Find("img_line01").Visible(true);
            }
            else
            {
                m_uiTrans.Find("img_line").Visible(false);
                m_uiTrans.Find("img_line01").Visible(false);

                btnGroup_tabarea.Visible(false);
            }
        }
        /// <summary>
        /// If the model returns null, the previous list and item count stay on screen. The tab
        /// handlers pass _1v1 or _2v2 to filter the list, and everything else uses ALL.
        /// </summary>
        public void ShowRoomList(GameModel.FreeBattleType fType = FreeBattleType.ALL)
        {
            SetTitle();
            var tempList = ModelLayer.Instance.gameSpectatorModel.GetListByLobbyType(m_lType, fType);
            if (tempList == null)
                return;
            m_ReList = tempList;
            lscv_watchfight_listarea.itemCount = m_ReList.Count;
            lscv_watchfight_listarea.RefillCells();
        }

        public void SetNormalState()
        {
        }

        public override void On_btn_tabarea_toggle_all(GameObject obj)
        {
            ShowRoomList(GameModel.FreeBattleType.ALL);
        }

        public override void On_btn_tabarea_toggle_1v1(GameObject obj)
        {
            ShowRoomList(GameModel.FreeBattleType._1v1);
        }

        public override void On_btn_tabarea_toggle_2v2(GameObject obj)
        {
            ShowRoomList(GameModel.FreeBattleType._2v2);
        }
    }
    /// <summary>
    /// 旁观者模式面板
    /// </summary>
    public class UIGameSpectatorPanel : UE_ugui_watchfight_main
    {
        /// <summary>
        /// Null until OnCreate runs, so ShowRoomList and Show check it first.
        /// </summary>
        UIGameSpectatorCenter m_gameSpCenter;

        protected override bool OnCreate()
        {
            base.OnCreate();
            m_gameSpCenter = new UIGameSpectatorCenter(cont_watchfight_center.gameObject, this);
            return true;
        }

        public void ShowRoomList()
        {
            if (m_gameSpCenter != null)
                m_gameSpCenter.ShowRoomList();

        }
        GameModel.LobbyRoomType m_Type = LobbyRoomType.PVP;
        public override void Show(object arg = null)
        {
            base.Show(arg);
            btn_tog_deep.Visible(false);

            // With no argument the screen opens on PVP; otherwise arg must be a boxed
            // LobbyRoomType.
            if(arg == null)
            {
                m_Type = LobbyRoomType.PVP;
            }
            else
            {
                m_Type = (GameModel.LobbyRoomType)arg;
            }
           
            if (m_Type == LobbyRoomType.PVP)
            {
                btnGroup_buttogroup.currentIndex = 0;
            }
            else
            {
                btnGroup_buttogroup.currentIndex = 1;
            }

            if (m_gameSpCenter != null)
            {
                // The redraw happens before ReqRoomListFromServer, so it uses the type stored by
                // the previous request. The list for m_Type appears when the server reply calls
                // ShowRoomList again.
                m_gameSpCenter.ShowRoomList();
                m_gameSpCenter.btnGroup_tabarea.currentIndex = 0;
                m_gameSpCenter.ReqRoomListFromServer(m_Type);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_btn_return_1(GameObject obj)
        {
            // The close message is broadcast after a 0.2 second delay.
            UETimerManager.Instance.DelayInvoke(0.2f, () =>
            {
                Global.Messenger.Broadcast<string>(DgMsgID.DM_ID_LOBBY_BATTLE_BATTLESPECTATORE_CLOSE, "UIGameSpectatorCtrl");
            });
        }

        /// <summary>
        /// Only the server request is made here; the grid redraws when the reply arrives.
        /// </summary>
        public override void On_btn_tog_freefight(GameObject obj)
        {
            m_Type = LobbyRoomType.PVP;
            m_gameSpCenter.ReqRoomListFromServer(m_Type);
        }

        public override void On_btn_tog_arcade(GameObject obj)
        {
            m_Type = LobbyRoomType.PVE;
            m_gameSpCenter.ReqRoomListFromServer(m_Type);
        }

        /// <summary>
        /// Sends a VideoCategories, which is the type UIBattleVideoPanel.Show casts its argument
        /// to, with the current room type and no sub-category.
        /// </summary>
        public override void On_btn_vedio(GameObject obj)
        {           
            VideoCategories param = new VideoCategories();
            param.mainType = m_Type;
            param.subCate = GameData.MatchType.None;
            Global.Messenger.Broadcast<string, object>(DgMsgID.DM_ID_COM_BATTLE_VIDEO_OPEN, "UIBattleVideoCtrl", param);
        }
    }
}
