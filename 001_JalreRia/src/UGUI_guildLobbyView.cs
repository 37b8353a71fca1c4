/*
 * Shows the guild lobby: a scrolling list of guilds and a detail panel for the chosen one, with
 * its leader and up to two vice-leaders. On Show it reloads the list from the list model and grows
 * the pool of row objects to fit. It then shows details for the first guild, or an empty state
 * when there are none. Clicking a row calls ShowGuildInfo on this view, which stores that guild as
 * current, and the apply and leader buttons act on that stored state. Create builds the three head
 * widgets that SetLeader later fills, so it must run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using System.Linq;
using Global;

namespace JalreRia
{
    public class UGUI_guildLobbyView : UE_ugui_guildLobby
    {
        //协会列表
        List<UGUI_guildsItem> _guilds = new List<UGUI_guildsItem>();
        /// <summary>
        /// Row data, replaced from the model on each Show; row i displays entry i.
        /// </summary>
        List<GameModel.GuildDetailData> _guildlist = new List<GameModel.GuildDetailData>();

        /// <summary>
        /// Slot 0 is the leader's head and slots 1 and 2 the vice-leaders'; all three are built in
        /// Create.
        /// </summary>
        UGUI_Common_playerHead[] _roundleaders = new UGUI_Common_playerHead[3];
        /// <summary>
        /// Vice-leaders of the shown guild in server order; rebuilt by SetLeader, and the two
        /// vice-leader buttons index into it.
        /// </summary>
        List<protocol.MemberInfo> _viceleaders = new List<protocol.MemberInfo>();

        /// <summary>
        /// Guild currently in the detail panel, set by ShowGuildInfo and read by the apply button.
        /// </summary>
        GameModel.GuildDetailData _guildDetailData;
        /// <summary>
        /// Null until a guild with a leader-title member is shown; SetLeader overwrites it only
        /// when it finds such a member.
        /// </summary>
        protocol.MemberInfo leader;

        /// <summary>
        /// 会长信息
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_guildLeader(UnityEngine.GameObject btnGo)
        {
            if (leader == null)
            {
                return;
            }
            UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(leader.player_id);
        }

        /// <summary>
        /// 副会长信息
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_viceLeader1(UnityEngine.GameObject btnGo)
        {
            // Index 0 exists only when at least one vice-leader was found; otherwise the click
            // does nothing.
            if (_viceleaders.Count > 0)
            {
                UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(_viceleaders[0].player_id);
            }
        }

        public override void On_ClickBtn_viceLeader2(UnityEngine.GameObject btnGo)
        {
            if (_viceleaders.Count > 1)
            {
                UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(_viceleaders[1].player_id);
            }

        }

        /// <summary>
        /// Lets the player open the create page if they hold a month or forever VIP card, or if the
        /// attribute read into vip reaches the configured limit; otherwise a localized requirement
        /// tip is shown.
        /// </summary>
        private void CreateGuild()
        {
            List<GameModel.VipCardType> _viptype = new List<GameModel.VipCardType>() { GameModel.VipCardType.Month, GameModel.VipCardType.Forever };
            // A true result skips the level check and opens the create page directly.
            if (GameModel.ModelLayer.Instance.vipData.GetVipPrivilege(ref _viptype))
            {
                Messenger.Broadcast<string>(DgMsgID.OpenPage, "UGUI_guildCreateCtrl");
                return;
            }
            int _nCreateGuild_VIPLimit = GameData.DataLayer.Instance.miscData._nCreateGuild_VIPLimit;
            int vip = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt((GameData.PlayerAttrID)103);

            // The comparison is inclusive: with a limit of 3, a value of 3 passes and 2 falls
            // through to the tip.
            if (vip >= _nCreateGuild_VIPLimit)
            {
                Messenger.Broadcast<string>(DgMsgID.OpenPage, "UGUI_guildCreateCtrl");
                return;
            }

            string text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_createRequire_desc");
            Messenger.Broadcast<string, object>(DgMsgID.ClickPageBtn, "UGUI_Prompt_TipsCtrl", text);
        }

        /// <summary>
        /// Both create buttons share the same checks in CreateGuild.
        /// </summary>
        public override void On_ClickBtn_chuangjian(UnityEngine.GameObject btnGo)
        {
            CreateGuild();

        }

        public override void On_ClickBtn_guildCreate(UnityEngine.GameObject btnGo)
        {
            CreateGuild();

        }

        /// <summary>
        /// 申请加入
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_BTN_shenqing(UnityEngine.GameObject btnGo)
        {
            // Applies to the guild last passed to ShowGuildInfo, which Show sets to the first list
            // entry when the list is not empty.
            UGUI_guildLobbyCtrl.Instance.ReqC2SGuildApplyGuildRequest(_guildDetailData.nGuildId);
        }

        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.BackPage, "UGUI_guildLobbyCtrl");
        }

        /// <summary>
        /// Wraps the three head containers before base.Create; slot order must match the leader and
        /// vice-leader layout.
        /// </summary>
        public override bool Create()
        {
            

            _roundleaders[0] = new UGUI_Common_playerHead();
            _roundleaders[0].Create(cont_ugui_common_playerHead.gameObject);
            _roundleaders[1] = new UGUI_Common_playerHead();
            _roundleaders[1].Create(cont_ugui_common_playerHead1.gameObject);
            _roundleaders[2] = new UGUI_Common_playerHead();
            _roundleaders[2].Create(cont_ugui_common_playerHead2.gameObject);
            return base.Create();
          
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// UISetViewEvent = 保存设置的文本
        /// 界面表显示回调事件,即界面表中配置了OnShowPageEvent,页面显示时会触发该接口
        /// </summary>
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);

            // Reloaded on every show, so changes made while the page was closed are picked up.
            _guildlist = GameModel.ModelLayer.Instance.guildListModel.GetAllGuildListData();
            // Rows must exist before ShowGuildLobbyInfo, because ShowGuildInfo marks the selected
            // row.
            ShowGuildList();

            ShowGuildLobbyInfo();

        }

        private void ShowGuildLobbyInfo()
        {
            if (_guildlist == null || _guildlist.Count == 0)
            {
                // Empty state: the placeholder is shown and both guild panels are hidden.
                cont_wu.Visible(true);
                cont_gonghuixin.Visible(false);
                cont_gonghuixinxi.Visible(false);
                return;
            }
            cont_wu.Visible(false);
            cont_gonghuixin.Visible(true);
            cont_gonghuixinxi.Visible(true);

            //每次打开协会列表，默认展示第一个协会信息
            ShowGuildInfo(_guildlist[0]);

        }
        

        /// <summary>
        /// Row objects are pooled: the pool grows to match the list but never shrinks, and unused
        /// rows are hidden. For example, with 5 guilds and 3 existing children, 2 clones are made;
        /// with 2 guilds and 3 children, none are made and the third row is hidden.
        /// </summary>
        private void ShowGuildList()
        {
            {
                int _child = cont_Content.transform.childCount;
                for (int i = 0; i < _guildlist.Count - _child; i++)
                {
                    GameObject go = UnityEngine.Object.Instantiate(cont_guilditem.gameObject);
                    // Setting parent this way keeps the world position, so local position and
                    // scale are reset right after.
                    go.transform.parent = cont_Content.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                }
            }

            {
                // Only children not yet wrapped get a new item, so _guilds stays in child order
                // across shows.
                int start = _guilds.Count;
                int end = cont_Content.transform.childCount;
                for (int i = start; i < end; i++)
                {
                    UGUI_guildsItem item = new UGUI_guildsItem(cont_Content.transform.GetChild(i).gameObject, this);
                    _guilds.Add(item);

                }
            }

            // Hiding every row first clears rows left over from a longer earlier list.
            foreach (UGUI_guildsItem item in _guilds)
            {
                item.SetVisible(false);
            }

            for (int i = 0; i < _guildlist.Count; i++)
            {
                if (i < _guilds.Count)
                {
                    _guilds[i].SetVisible(true);
                    _guilds[i].SetView(_guildlist[i]);
                }
            }
            

        }

        /// <summary>
        /// Each row compares its own guild id with this one, so only the matching row shows the
        /// highlight; the fields are then filled and the leaders set.
        /// </summary>
        public void ShowGuildInfo(GameModel.GuildDetailData guilddata)
        {
            if (guilddata == null)
            {
                return;
            }

            foreach (UGUI_guildsItem item in _guilds)
            {
                item.SetSelect(guilddata.nGuildId);
            }



            _guildDetailData = guilddata;
            txt_id_h28_t2.text = _guildDetailData.nGuildId.ToString();
            txt_guildname_s40_t1.text = _guildDetailData.sName;
            txt_guildPower.text = _guildDetailData.nFightScore.ToString();
            // The required power is shown with a prefix, e.g. 5000 becomes ">5000".
            txt_guildPowerPermission.text = string.Format(">{0}", _guildDetailData.nNeedPower);

            // Apply type 0 selects the "yes" text; any other value selects the "no" text.
            if (_guildDetailData.nApplyType == 0)
            {
                txt_joinpermission.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_guildpermission_yes"); 
            }
            else
            {
                txt_joinpermission.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_guildpermission_no");
            }
            txt_gonggao_h30_t2.text = _guildDetailData.AnnouceMent;

            SetLeader(guilddata._leaders);
        }

        /// <summary>
        /// Splits members by title into the leader and the vice-leader list. Both vice-leader slots
        /// are hidden first, and then one is shown per vice-leader found. For example, one
        /// vice-leader shows slot 1 with their info and leaves slot 2 hidden.
        /// </summary>
        private void SetLeader(List<protocol.MemberInfo> _leaders)
        {
            if(_leaders == null)
            {
                return;
            }

            if(_viceleaders == null)
            {
                _viceleaders = new List<protocol.MemberInfo>();
            }
            // Cleared so vice-leaders of a previously shown guild do not remain.
            _viceleaders.Clear();
            for (int i = 0; i < _leaders.Count; i++)
            {
                if (_leaders[i].title == (int)GuildLeaderType.GUILD_LEADER)
                {
                    leader = _leaders[i];
                }
                else if (_leaders[i].title == (int)GuildLeaderType.GUILD_VICELEADER)
                {
                    _viceleaders.Add(_leaders[i]);
                }

            }
            // Uses the leader from this call or, if none was found, the one kept from an earlier
            // call.
            _roundleaders[0].InitView(leader.show_info, this);
            for (int i = 0; i < 2; i++)
            {
                if (i == 0)
                {
                    cont_ugui_common_playerHead1.Visible(false);
                }
                else if (i == 1)
                {
                    cont_ugui_common_playerHead2.Visible(false);
                }
                if (i < _viceleaders.Count)
                {

                    if (i == 0)
                    {
                        cont_ugui_common_playerHead1.Visible(true);
                    }
                    else if (i == 1)
                    {
                        cont_ugui_common_playerHead2.Visible(true);
                    }
                    // Offset by one because slot 0 holds the leader.
                    _roundleaders[i+1].InitView(_viceleaders[i].show_info, this);
                }

            }

        }

        /// <summary>
        ///  界面表隐藏前回调OnHidePanel用于隐藏页面前做一些处理
        /// </summary>
        public override void Hide()
        {
            base.Hide();

        }
    }
}
