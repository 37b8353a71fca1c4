/*
 * Controls the guild treasure prayer window and is reached through Instance, which looks it up
 * from the UI layer. ReqC2SGuildTreasureRewardRequest raises the connect count, pops the window,
 * and sends a reward request for a drop_id to the game server, with
 * OnC2SGuildTreasureRewardResponse as the callback. The callback lowers the connect count, then
 * either shows the error code as a tip, logs a null response, or stores the returned player_info
 * and broadcasts the profile. When prizes come back, it also opens the item dialog.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameData;
using DG;
using protocol;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_guildTreasurePrayerCtrl : UGUIController
    {
        public static UGUI_guildTreasurePrayerCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildTreasurePrayerCtrl>(); }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        #region public set

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        void OnC2SGuildTreasureRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Decremented before any early return, so every response path balances the
            // AddConnectCount made when sending.
            this.SubtractConnectCount();

            if (errorStub != null)
            {
                var err = (Error)errorStub;
                // The error code itself is passed as the tip content.
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildTreasureRewardResponse == null");
                return;
            }
            C2SGuildTreasureRewardResponse response = null;
            // The cast and the nested field reads sit inside the try, so a response of the wrong
            // type or a missing nested object is logged by its message and not rethrown.
            try
            {
                response = (C2SGuildTreasureRewardResponse)responseStub;
                // player_info is replaced before any dialog opens, so views reading the model see
                // the new state.
                GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.player_info = response.info;
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_PLAYER_DATA_UPDATE, response.profile);

                // The reward dialog opens only when at least one prize item came back. The convert
                // list is passed as null when absent, and "text_Rewards" goes along as the third
                // argument.
                if(response.prize_show_item.prize_show_item != null && response.prize_show_item.prize_show_item.Count > 0)
                {
                    List<ConvertItem> convertItemList = null;
                    if(response.prize_show_item.show_convert_items != null)
                    {
                        convertItemList = response.prize_show_item.show_convert_items;
                    }
                    Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UE_Common_ItemDialogCtrl", new object[]{response.prize_show_item.prize_show_item, convertItemList, "text_Rewards" });
                }
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
        }

        public void ReqC2SGuildTreasureRewardRequest(int drop_id)
        {
            this.AddConnectCount();

            // The window is popped before the request is sent, so it closes whatever the server
            // answers.
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_POP, "UGUI_guildTreasurePrayerCtrl");
            C2SGuildTreasureRewardRequest request = new C2SGuildTreasureRewardRequest();
            request.drop_id = drop_id;
            RpcNet.stubGuild.GuildTreasureReward(
            RpcNet.Instance.SetCallBack(OnC2SGuildTreasureRewardResponse, ServerType.GameServer), request);
        }

        #endregion

    }
}
