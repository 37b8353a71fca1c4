/*
 * Controller that sends a C2SGuildCopyAllInfoRequest and relays the reply.
 * ReqC2SGuildCopyAllInfoRequest checks the system-open state and guild membership, raises the
 * connect count and registers OnC2SGuildCopyAllInfoResponse as the callback. The response handler
 * lowers the count again. It then either reports an error through the prompt tips controller, or
 * broadcasts the response and refreshes the chapter view if it is showing.
 */
using System;
using UnityEngine;
using DG.Tweening;
using Global;
using GameData;

/// <summary>
/// 工会战 章节
/// </summary>
namespace JalreRia
{
    public class UGUI_guildBattleChapterCtrl: UGUIController
    {
        /// <summary>
        /// 工会战 章节
        /// </summary>
        public static UGUI_guildBattleChapterCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildBattleChapterCtrl>();
            }
        }
      
        public override void InitCtrl()
	    {
            base.InitCtrl();
	    }
		
	    public override void Finalized ()
	    {   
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
        public void ReqC2SGuildCopyAllInfoRequest()
        {
            var systemData = GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)GameData.ENSystemID.EN_AllGuildPK);
            if (systemData == true)
            {
                if (GameData.DataLayer.Instance.pvmData != null && GameModel.GuildMyModelData.bHasGuild)
                {
                    // Raised before sending. The response handler lowers it first on every path,
                    // which keeps the pair balanced.
                    AddConnectCount();
                    protocol.C2SGuildCopyAllInfoRequest request = new protocol.C2SGuildCopyAllInfoRequest();
                    ((protocol.C2SGuildService)RpcNet.stubGuild).CopyAllInfo(RpcNet.Instance.SetCallBack(OnC2SGuildCopyAllInfoResponse), request, null);
                }
            }
            else
            {
                GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_AllGuildPK);
            }

        }

        public void OnC2SGuildCopyAllInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = errorStub as protocol.Error;
                // The prompt receives error.code; error.info reaches only the log.
                Global.Messenger.Broadcast<string, object>(DgMsgID.BC_UIMSGTYPE_G2U_CTRLSHOW_cs, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code.ToString() + " OnResGuildCopyAllInfo " + error.info);
            }
            else if (responseStub != null)
            {
                protocol.C2SGuildCopyAllInfoResponse response = null;
                try
                {
                    response = responseStub as protocol.C2SGuildCopyAllInfoResponse;
                    Messenger.Broadcast<protocol.C2SGuildCopyAllInfoResponse>(DgMsgID.BC_UIMSGTYPE_G2U_S2CGuildCopyAllInfoResponse, response);

                }
                catch (Exception e)
                {
                    // Returning here skips the chapter refresh, so the view is refreshed only
                    // after the broadcast completes without throwing.
                    LSLog.LogError(e.Message);
                    return;
                }
                // Runs after the broadcast, so its listeners have handled the response before
                // SetChapters. Assumes a shown viewer is a UGUI_guildBattleChapterView.
                if (viewer != null && viewer.IsShow)
                {
                    ((viewer as UGUI_guildBattleChapterView)).SetChapters();
                }
            }
            else
            {
                LSLog.LogError(" responseStub == null");
            }
        }

    }
}
