// Protocol contracts: the request for the main and branch task list (Mission service).
using ProtoBuf;

namespace protocol
{
    [ProtoContract]
    public partial class C2SGetCommonMissionListRequest : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
