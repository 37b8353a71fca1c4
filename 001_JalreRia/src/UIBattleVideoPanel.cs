/*
 * Lists recorded battles and lets the player start a replay. UIBattleVideoPanel works out the list
 * kind (single PVP or PVE) from what Show receives and asks the spectator model for replays it
 * already holds. If that list has entries, it fills the scroll view; if it is empty, it asks
 * UIBattleVideoCtrl to connect to the watch server. The scroll view calls back once per cell, and
 * each cell GameObject keeps one UILeftBattleVideoItem that is reused on every refill and laid out
 * for 1v1, 2v2 or non-PVP rooms. Pressing a cell's button broadcasts a room exit with
 * EPlayExitType.Switch, then a replay request for that cell's room.
 */
using GameData;
using GameModel;
using UEGUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    /// <summary>
    /// Wraps one pooled scroll-view cell and rebinds it to whichever replay the panel hands it.
    /// </summary>
    public class UILeftBattleVideoItem : UE_watchvideo
    {
        /// <summary>
        /// Stays null until SetView receives a non-null info, and while it is null On_btn_creatroom
        /// ignores presses.
        /// </summary>
        ReplayWatchUnitInfo m_rInfo;
        UIBattleVideoPanel m_parent;
        public UILeftBattleVideoItem(GameObject go, UIBattleVideoPanel parent)
        {
            Create(go);
            m_parent = parent;
        }
        /// <summary>
        /// Cells are recycled, so every optional container is hidden first; otherwise a PVP cell
        /// reused for a PVE replay would still show the VS image and PVP player area. A null info
        /// returns before anything changes, which keeps the previous view and m_rInfo.
        /// </summary>
        public void SetView(ReplayWatchUnitInfo info)
        {
            if (info == null)
                return;
            //隐藏所有UI
            cont_watch.Visible(false);
            cont_roomheat.Visible(false);
            cont_playerarea_pve.Visible(false);
            cont_playerarea_pvp.Visible(false);
            img_vs.Visible(false);
            //赋值使用
            m_rInfo = info;
            //是否pvp
            if (info.matchType == MatchType.PVP_1v1)
            {
                img_vs.Visible(true);
                cont_playerarea_pvp.Visible(true);
                txt_levelname.text = info.room_name;
                txt_levelname_1.text = "1v1";
                // Seat layout: 1v1 shows cont_arcade_seat_1 and cont_arcade_seat__2 and hides the
                // other two, while 2v2 shows all four.
                cont_arcade_seat_1.Visible(true);
                cont_arcade_seat_2.Visible(false);
                cont_arcade_seat__2.Visible(true);
                cont_arcade_seat__3.Visible(false);
                //左侧第一个头像
                protocol.ReplayPlayer playerLeft1 = info.GetPlayerByPos(eCampKind.CampKind_player, 1);
                // The template lookup uses only the player's first buddy; a player with an empty
                // buddies list skips the lookup and jhData is left unset.
                BuddyJHData hmLeft1Data = new BuddyJHData();
                if (playerLeft1.buddies.Count > 0)
                    hmLeft1Data.jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(playerLeft1.buddies[0].template_id);
                //右侧第一个头像
                protocol.ReplayPlayer playerRight1 = info.GetPlayerByPos(eCampKind.CampKind_enemy, 1);
                BuddyJHData hmRight1Data = new BuddyJHData();
                if (playerRight1.buddies.Count > 0)
                    hmRight1Data.jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(playerRight1.buddies[0].template_id);
            }
            else if (info.matchType == MatchType.PVP_2v2)
            {
                img_vs.Visible(true);
                cont_playerarea_pvp.Visible(true);
                txt_levelname.text = info.room_name;
                txt_levelname_1.text = "2v2";
                cont_arcade_seat_1.Visible(true);
                cont_arcade_seat_2.Visible(true);
                cont_arcade_seat__2.Visible(true);
                cont_arcade_seat__3.Visible(true);
                //左侧第一个头像
                protocol.ReplayPlayer playerLeft1 = info.GetPlayerByPos(eCampKind.CampKind_player, 1);
                BuddyJHData hmLeft1Data = new BuddyJHData();
                if (playerLeft1.buddies.Count > 0)
                    hmLeft1Data.jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(playerLeft1.buddies[0].template_id);
                                
                //左侧第二个头像
                protocol.ReplayPlayer playerLeft2 = info.GetPlayerByPos(eCampKind.CampKind_player, 2);
                // Position 2 is the second seat in the player camp; its lookup runs only when that
                // player has at least one buddy.
                if (playerLeft2.buddies.Count > 0)
                    hmLeft1Data.jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(playerLeft2.buddies[0].template_id);
                
                //右侧第一个头像
                protocol.ReplayPlayer playerRight1 = info.GetPlayerByPos(eCampKind.CampKind_enemy, 1);
                if (playerRight1.buddies.Count > 0)
                    hmLeft1Data.jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(playerRight1.buddies[0].template_id);

                protocol.ReplayPlayer playerRight2 = info.GetPlayerByPos(eCampKind.CampKind_enemy, 2);
                if (playerRight2.buddies.Count > 0)
                    hmLeft1Data.jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(playerRight2.buddies[0].template_id);
            }
            else
            {
                //不是PVP用PVE 自由房休闲
                img_vs.Visible(false);
                // Every match type other than PVP_1v1 and PVP_2v2 reaches this branch. The mode
                // label is cleared so a "1v1" or "2v2" left from the cell's last use does not
                // stay.
                cont_playerarea_pve.Visible(true);
                txt_levelname_1.text = "";
                txt_levelname.text = info.room_name;

                // PVE-camp players at seats 1 to 4 are collected in seat order.
                List<protocol.ReplayPlayer> buddyParam = new List<protocol.ReplayPlayer>();
                //先放置主将头像
                buddyParam.Add(info.GetPlayerByPos(eCampKind.CampKind_pve, 1));
                buddyParam.Add(info.GetPlayerByPos(eCampKind.CampKind_pve, 2));
                buddyParam.Add(info.GetPlayerByPos(eCampKind.CampKind_pve, 3));
                buddyParam.Add(info.GetPlayerByPos(eCampKind.CampKind_pve, 4));

            }
        }

       
        /// <summary>
        /// The exit broadcast goes out before the replay broadcast, and the replay message carries
        /// the room id and the total time of the stored replay.
        /// </summary>
        public override void On_btn_creatroom(GameObject obj)
        {
            if (m_rInfo == null)
                return;
            UICircleCtrl.OpenCircle();
            Global.Messenger.Broadcast<EPlayExitType>(DgMsgID.DM_ID_LOBBY_EXIT_ROOM, EPlayExitType.Switch);
            Global.Messenger.Broadcast<long, int>(DgMsgID.DM_ID_COM_BATTLE_REPLAY, m_rInfo.room_id, m_rInfo.total_time);
        }
    }
    /// <summary>
    /// Panel holding the replay scroll list and the PVP/PVE tab buttons.
    /// </summary>
    public class UIBattleVideoPanel : UE_ugui_watchfight_video
    {
        /// <summary>
        /// Keyed by cell GameObject, so each distinct cell gets one wrapper, created on first use
        /// and never removed.
        /// </summary>
        Dictionary<GameObject, UILeftBattleVideoItem> dic = new Dictionary<GameObject, UILeftBattleVideoItem>();
        EVideoListType m_eType = GameData.EVideoListType.SinglePVP;
        LobbyRoomType m_lType = LobbyRoomType.PVP;
        /// <summary>
        /// Null until Show or a tab handler fetches from the model; ScrollCellIndex indexes into it
        /// directly.
        /// </summary>
        List<ReplayWatchUnitInfo> m_ReplayVideos = null;
        /// <summary>
        /// Stored by Show. The tab handlers overwrite its subCate, and ShowReplayList reads it.
        /// </summary>
        private VideoCategories m_vCat;
        /// <summary>
        /// idx comes from the scroll view and stays below m_ReplayVideos.Count because
        /// ShowReplayList sets itemCount from that same list.
        /// </summary>
        void ScrollCellIndex(GameObject go, int idx)
        {
            UILeftBattleVideoItem item = null;
            if (dic.TryGetValue(go, out item) == false)
            {
                item = new UILeftBattleVideoItem(go, this);
                dic.Add(go, item);
            }
            item.SetView(m_ReplayVideos[idx]);
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // The callback must be registered before any RefillCells, or the cells would be drawn
            // without data.
            lscv_watch_video.SetItemCall(ScrollCellIndex);
            return true;
        }

        /// <summary>
        /// Re-reads the list from the model instead of reusing m_ReplayVideos, so the view matches
        /// what the model holds now. itemCount is set before RefillCells so every callback index is
        /// in range.
        /// </summary>
        public void ShowReplayList()
        {
            m_ReplayVideos = ModelLayer.Instance.gameSpectatorModel.GetReplayVideo(m_eType, m_vCat.subCate);
            lscv_watch_video.itemCount = m_ReplayVideos.Count;
            lscv_watch_video.RefillCells();
        }
        public override void Show(object arg = null)
        {
            // With no argument the panel opens on the PVE list with MatchType.None. Otherwise arg
            // is cast to VideoCategories; UIGameSpectatorPanel.On_btn_vedio passes one whose
            // mainType is its current room type.
            if(null == arg)
            {
                m_vCat = new VideoCategories();
                m_lType = LobbyRoomType.PVE;
                m_vCat.mainType = m_lType;
                m_vCat.subCate = MatchType.None;
            }
            else
            {
                m_vCat = (VideoCategories)arg;
                m_lType = m_vCat.mainType;
            }
            base.Show(arg);
            btn_tog_deep.Visible(false);
            // Only LobbyRoomType.PVP selects the SinglePVP list and tab 0; every other type
            // selects the PVE list and tab 1.
            if (m_lType == LobbyRoomType.PVP)
            {
                m_eType = GameData.EVideoListType.SinglePVP;
                this.btnGroup_buttogroup.currentIndex = 0;
            }
            else
            {
                m_eType = GameData.EVideoListType.PVE;
                this.btnGroup_buttogroup.currentIndex = 1;
            }
            m_ReplayVideos = ModelLayer.Instance.gameSpectatorModel.GetReplayVideo(m_eType, m_vCat.subCate);
            // A non-empty cached list is shown at once; an empty one leads to a watch-server
            // connection for the same list kind.
            if (m_ReplayVideos.Count > 0)
            {
                ShowReplayList();
                return;
            }
            UIBattleVideoCtrl.Instance.ConnectWatchServer(m_eType);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_btn_return_1(GameObject obj)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DM_ID_COM_BATTLE_VIDEO_CLOSE, "UIBattleVideoCtrl");
        }

        /// <summary>
        /// Switches to the single-PVP list and clears the sub-category, then takes the same
        /// show-or-connect path as Show; m_lType is not changed.
        /// </summary>
        public override void On_btn_tog_freefight(GameObject obj)
        {
            m_eType = GameData.EVideoListType.SinglePVP;
            m_vCat.subCate = MatchType.None;
            m_ReplayVideos = ModelLayer.Instance.gameSpectatorModel.GetReplayVideo(m_eType, m_vCat.subCate);
            if (m_ReplayVideos.Count > 0)
            {
                ShowReplayList();
                return;
            }
            UIBattleVideoCtrl.Instance.ConnectWatchServer(m_eType);
        }

        /// <summary>
        /// Same as the free-fight tab, but for the PVE list.
        /// </summary>
        public override void On_btn_tog_arcade(GameObject obj)
        {
            m_eType = GameData.EVideoListType.PVE;
            m_vCat.subCate = MatchType.None;
            m_ReplayVideos = ModelLayer.Instance.gameSpectatorModel.GetReplayVideo(m_eType, m_vCat.subCate);
            if (m_ReplayVideos.Count > 0)
            {
                ShowReplayList();
                return;
            }
            UIBattleVideoCtrl.Instance.ConnectWatchServer(m_eType);
        }

        public override void On_btn_bg_fullscreen(GameObject obj)
        {
        }

        /// <summary>
        /// Connects to the watch server for the current list kind without checking the cache first.
        /// </summary>
        public override void On_btn_Button(GameObject obj)
        {
            UIBattleVideoCtrl.Instance.ConnectWatchServer(m_eType);
        }
    }
}
