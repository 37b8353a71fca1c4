// Protocol contracts (Mission service): the list of the player's missions.
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGetCommonMissionListRequest : IExtensible
    {
        /// <summary>
        /// The request declares no fields, so only unknown fields held in the extension store would
        /// travel with it.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    public partial class C2SMissionService
    {
        public void GetCommonMissionList(IRpcController controller, C2SGetCommonMissionListRequest request, object userState = null)
        {
            // The string must match the remote method name exactly. The typeof argument names the
            // message type expected in reply, and controller and userState are handed to Call as
            // given. The method returns nothing, so the reply is not delivered through this
            // method's return value.
            Call("GetCommonMissionList", controller, request, typeof(C2SGetCommonMissionListResponse), userState);
        }
    }
}
