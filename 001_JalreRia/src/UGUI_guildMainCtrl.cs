/*
 * Controller of the guild main page; it enters the guild chat room when it is notified. Between
 * InitCtrl and Finalized it listens for an S2CAgreeApplyNtf on ChooseTips and passes the notice's
 * channel and passports to ReqEnterRoom. ReqEnterRoom sends the enter request and records the
 * channel in the chat model at once, without waiting for the reply. The reply handler only logs
 * errors.
 */
using protocol;
using Global;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_guildMainCtrl : UGUIController
    {
        public static UGUI_guildMainCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildMainCtrl>();
            }
        }
        public override void InitCtrl()
        {
            base.InitCtrl();

            // Must be removed with the same handler on teardown, which Finalized does.
            Messenger.AddListener<S2CAgreeApplyNtf>(DgMsgID.ChooseTips, OnEnterGuildChannel);

        }

        public override void Finalized()
        {
            Messenger.RemoveListener<S2CAgreeApplyNtf>(DgMsgID.ChooseTips, OnEnterGuildChannel);
            base.Finalized();

        }

        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
            DoUICricle();
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void OnEnterGuildChannel(S2CAgreeApplyNtf ntf)
        {
            if (ntf == null)
            {
                return;
            }

            // The room is recorded under the GUILD channel, using the channel and passports from
            // the notice.
            ReqEnterRoom(eServerChannel.GUILD, ntf.channel, ntf.passport, ntf.passport_ex);

        }

        //建筑进入聊天室
        public void ReqEnterRoom(eServerChannel eChannel, string channel, long password, long passwordEx)
        {
            C2ChtEnterRoomRequest proto = new C2ChtEnterRoomRequest();
            proto.channel = channel;
            proto.passport = password;
            proto.passport_ex = passwordEx;
            RpcNet.stubGateCht.EnterRoom(RpcNet.Instance.SetCallBack(OnC2ChtEnterRoomResponse), proto);
            // Recorded right after sending, so the chat model holds the channel even if the server
            // later rejects the request; the reply handler does not undo it.
            ModelLayer.Instance.uChatModel.SetServerChannel(eChannel, proto.channel);
        }


        /// <summary>
        /// Unlike the other guild controllers, no connection counter is involved, and a successful
        /// reply needs no further handling here.
        /// </summary>
        void OnC2ChtEnterRoomResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                LSLog.LogError(error.code + " C2ChtEnterRoomRequest " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2ChtEnterRoomRequest responseStub = null");
                return;
            }

        }
    }




}
