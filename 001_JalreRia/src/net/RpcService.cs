using System;
using ProtoBuf;

namespace net.Controller
{
    /// <summary>
    /// Base of the stub services (protocol.C2SxxxService): each method sends its request as
    /// "Service.Method" and waits for its response type.
    /// </summary>
    public partial class RpcService
    {
        public string ServiceName { get; private set; }

        protected RpcService(string serviceName)
        {
            ServiceName = serviceName;
        }

        protected void Call(string method, protocol.IRpcController callBack, IExtensible request, Type responseType, object userState)
        {
            RpcNet.Instance.Send(ServiceName + "." + method, callBack, request, responseType, userState);
        }
    }
}
