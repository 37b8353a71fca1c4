/*
 * Drives the guild entry-requirements panel: it sends the server a join-check setting (automatic
 * or not, plus a power value) and handles the reply. Sending raises a connection counter that the
 * response handler lowers first. On success the cached guild data is updated, the guild home
 * panel's name is refreshed and a back message naming this controller is broadcast; on error a tip
 * shows the error code.
 */
using UnityEngine;
using Global;
using protocol;
using ProtoBuf;
using net.Controller;
using System;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_guildRequirementsCtrl : UGUIController
	{
		/// <summary>
		/// Looked up through the UI manager's current layer on each access rather than cached.
		/// </summary>
		public static UGUI_guildRequirementsCtrl Instance
		{
			get
			{
				return UIManager.Instance ().GetLayer ().GetUICtrl<UGUI_guildRequirementsCtrl> ();
			}
		}

		public override void InitCtrl ()
		{
			base.InitCtrl ();
		}

		public override void Finalized ()
		{
			base.Finalized ();


		}

		public override void Show (object arg = null)
		{
			base.Show (arg);


		}

		public override void Hide ()
		{
			base.Hide ();


		}

        /// <summary>
        /// 战队设置入会检查类型
        /// </summary>
        public void ReqC2SGuildSetCheckTypeRequest(bool isAuto, int power)
        {
            AddConnectCount(false);
            C2SGuildSetCheckTypeRequest msg = new C2SGuildSetCheckTypeRequest();
            // The flag is inverted into a code: isAuto true sends 0, false sends 1.
            msg.check_type = !isAuto ? 1 : 0;
            msg.check_param = power;
            ((C2SGuildService)RpcNet.stubGuild).GuildSetCheckType(RpcNet.Instance.SetCallBack(new MessageCBDelegate(OnC2SGuildSetCheckTypeResponse), default(ServerType)), msg, null);
        }

        private void OnC2SGuildSetCheckTypeResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Runs before any early return, so every reply balances the AddConnectCount call made
            // when sending.
            SubtractConnectCount();

            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.CTRL_SHOW, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            else if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildSetCheckTypeResponse == null");
                return;
            }

            C2SGuildSetCheckTypeResponse response = null;
            try
            {
                response = (C2SGuildSetCheckTypeResponse)responseStub;
            }
            catch (System.Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // The guild info from the reply is stored before the home panel's name is refreshed.
            ModelLayer.Instance.guildMyModel.UpdateData(response.guild_info, false);
            UGUI_guildHomeCtrl.Instance.ReGuildName();
            Messenger.Broadcast<string>(DgMsgID.BACK, "UGUI_guildRequirementsCtrl");
        }
	}
}
