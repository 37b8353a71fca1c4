using Global;
using ProtoBuf;
using protocol;

namespace GameModel
{
    public partial class PkModuleModel
    {
        /// <summary>Asks the server for the PK info (section, stars, free fights) again.</summary>
        public void InitModelInfoData()
        {
            RpcNet.stubDynamicS.PKAllInfo(RpcNet.Instance.SetCallBack(OnPKAllInfo), new C2SPKAllInfoRequest());
        }

        private void OnPKAllInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null || responseStub == null)
                return;
            C2SPKAllInfoResponse response = (C2SPKAllInfoResponse)responseStub;
            // The model takes it through its own listener, with the other listeners.
            Messenger.Broadcast<PKInfo>(DgMsgID.MSG_PK_INFO_RESPONSE, response.pkinfo);
        }
    }
}
