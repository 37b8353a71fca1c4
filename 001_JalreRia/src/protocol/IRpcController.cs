using net.Controller;

namespace protocol
{
    /// <summary>What a stub method is given with its request: where the answer goes and which server the request is for.</summary>
    public interface IRpcController
    {
        MessageCBDelegate callBack { get; }
        ServerType serverType { get; }
    }
}
