/*
 * Handles the network side of the guild treasure panels. A MSG_SHOW_GUILD_TREASURE message
 * requests the treasure data. The response is stored whole in the guild model and then opens
 * either the prayer panel or the treasure panel, as IsClaimed decides. The set-up and divide
 * responses later replace only global_info inside that stored object, so they depend on the first
 * request having filled it. Each request raises the connect count and each callback lowers it
 * first; the divide request returns on a null dictionary before raising it.
 */
using Global;
using GameData;
using protocol;
using net;
using Tableload;
using System.Collections.Generic;
using System;
using GameModel;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_guildTreasureCtrl : UGUIController
    {
        public static UGUI_guildTreasureCtrl Instance
        {
            get
            {
                // Fetched from UIManager's current layer on every access.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildTreasureCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();

            Messenger.AddListener(DgMsgID.MSG_SHOW_GUILD_TREASURE, OnGuildTreasureInfo);
        }

        public override void Finalized()
        {
            // The listener is removed before the base teardown runs.
            Messenger.RemoveListener(DgMsgID.MSG_SHOW_GUILD_TREASURE, OnGuildTreasureInfo);
            base.Finalized();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void OnGuildTreasureInfo()
        {
            ReqC2SGuildTreasureRequest();
        }

        //是否已领取
        private bool IsClaimed(C2SGuildTreasureResponse res)
        {
            bool ret = false;

            // A null response gives false.
            if (null == res)
            {
                ret = false;
            }
            else
            {
                // Looks for the local player's member entry by comparing player_id with the id
                // from the player model.
                for (int i = 0; i < res.global_info.member_list.Count; i++)
                {
                    if (res.global_info.member_list[i].player_id == ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrID_PlayerId))
                    {
                        // This is true only when that entry's last_week_reward_count is above zero
                        // and player_info.is_treasure_reward is false. For example, a count of 2
                        // with false gives true, while a count of 0 gives false whatever the flag.
                        if (res.global_info.member_list[i].last_week_reward_count > 0 && !res.player_info.is_treasure_reward)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        private void OnC2SGuildTreasureResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Lowered before any check, so every outcome balances the request's AddConnectCount.
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                //错误提示
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildTreasureResponse == null");
                return;
            }
            C2SGuildTreasureResponse info = null;
            try
            {
                info = (C2SGuildTreasureResponse)responseStub;
                // Stored before the panel choice, so both panels and the later set-up and divide
                // responses can read it from the model.
                ModelLayer.Instance.guildMyModel._GuildTreasure = info;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            
            // When this is true, DoUICricle(false) runs and the prayer panel opens; when it is
            // false, the treasure panel opens.
            if (IsClaimed(info))
            {
                DoUICricle(false);
                Messenger.Broadcast(DgMsgID.MSG_SHOW, "UGUI_guildTreasurePrayerCtrl");
            }
            else
            {
                Messenger.Broadcast(DgMsgID.MSG_SHOW, "UGUI_guildTreasureCtrl");
            }
        }

        /// <summary>
        /// 进入宝物展示界面
        /// </summary>
        public void ReqC2SGuildTreasureRequest()
        {
            AddConnectCount();

            var guildStub = RpcNet.stubGuild;

            C2SGuildTreasureRequest param = new C2SGuildTreasureRequest();
            guildStub.GuildTreasure(RpcNet.Instance.SetCallBack(OnC2SGuildTreasureResponse), param);
        }

        private void OnC2SGuildTreasureSetUpResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                //错误提示
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildTreasureSetUpResponse == null");
                return;
            }
            C2SGuildTreasureSetUpResponse info = null;
            try
            {
                info = (C2SGuildTreasureSetUpResponse)responseStub;
                // Only global_info is replaced, so _GuildTreasure must already be set by an
                // earlier treasure response.
                ModelLayer.Instance.guildMyModel._GuildTreasure.global_info = info.info;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // A visible treasure view is shown again so it draws the new settings.
            if (viewer != null && viewer.IsShow)
            {
                ((UGUI_guildTreasureView)viewer).Show();
            }
        }

        /// <summary>
        /// 宝物拍卖设置
        /// </summary>
        /// <param name="_rule">Rule.</param>
        public void ReqC2SGuildTreasureSetUpRequest(int _rule,int _index)
        {
            AddConnectCount();
            var guildStub = RpcNet.stubGuild;
            C2SGuildTreasureSetUpRequest param = new C2SGuildTreasureSetUpRequest();
            // _rule is sent as treasure_rule and _index as active_type.
            param.treasure_rule = _rule;
            param.active_type = _index;
            guildStub.GuildTreasureSetUp(RpcNet.Instance.SetCallBack(OnC2SGuildTreasureSetUpResponse), param);
        }

        private void OnC2SGuildTreasureDivideResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                //错误提示
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildTreasureDivideResponse == null");
                return;
            }
            C2SGuildTreasureDivideResponse info = null;
            try
            {
                info = (C2SGuildTreasureDivideResponse)responseStub;
                // Stores the new global info but redraws no view.
                ModelLayer.Instance.guildMyModel._GuildTreasure.global_info = info.info;
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
         }

        /// <summary>
        /// 宝物分配
        /// </summary>
        /// <param name="_distDic">Count per player.</param>
        public void ReqC2SGuildTreasureDivideRequest(Dictionary<long, int> _distDic)
        {
            // A null dictionary returns before AddConnectCount, so no callback is needed to lower
            // the count.
            if (null == _distDic)
                return;
            AddConnectCount();
            var guildStub = RpcNet.stubGuild;
            C2SGuildTreasureDivideRequest param = new C2SGuildTreasureDivideRequest();
            // Each dictionary pair becomes one divide entry, so {1001: 2, 1002: 1} sends two
            // entries; an empty dictionary still sends a request with an empty list.
            foreach (KeyValuePair<long, int> item in _distDic)
            {
                GuildTreasureDivede _oneDivede = new GuildTreasureDivede();
                _oneDivede.player_id = item.Key;
                _oneDivede.count = item.Value;
                param.divide_list.Add(_oneDivede);
            }
            guildStub.GuildTreasureDivide(RpcNet.Instance.SetCallBack(OnC2SGuildTreasureDivideResponse), param);
        }
    }
}
