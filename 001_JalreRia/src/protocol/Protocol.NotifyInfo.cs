// Protocol contracts (Player service): the notices the server has for the player when the main screen opens.
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SNotifyInfoRequest : IExtensible
    {
        /// <summary>
        /// The request carries no fields, so it is sent as an empty message.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public partial class C2SNotifyInfoResponse : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>the notices' texts, oldest first</summary>
        [ProtoMember(1)]
        public List<string> notices { get; } = new List<string>();
    }

    public partial class C2SPlayerService
    {
        /// <summary>
        /// The method returns void: the reply arrives through the RPC layer, tied to this call by
        /// controller and userState, not as a return value.
        /// </summary>
        public void NotifyInfo(IRpcController controller, C2SNotifyInfoRequest request, object userState = null)
        {
            // "NotifyInfo" names the Player service method to call, and the type tells the RPC
            // layer to decode the reply as C2SNotifyInfoResponse.
            Call("NotifyInfo", controller, request, typeof(C2SNotifyInfoResponse), userState);
        }
    }
}
