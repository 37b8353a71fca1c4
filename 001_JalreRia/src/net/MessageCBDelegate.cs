using ProtoBuf;

namespace net.Controller
{
    /// <summary>The answer of a request: the request sent, and the response or the error (a protocol.Error).</summary>
    public delegate void MessageCBDelegate(IExtensible request, IExtensible response, IExtensible error);

    /// <summary>What SetCallBack hands to a stub method: the callback and the server the request goes to.</summary>
    public partial class CallBackInfo : protocol.IRpcController
    {
        public MessageCBDelegate callBack { get; private set; }
        public ServerType serverType { get; private set; }

        public CallBackInfo(MessageCBDelegate cb, ServerType type)
        {
            callBack = cb;
            serverType = type;
        }
    }
}
