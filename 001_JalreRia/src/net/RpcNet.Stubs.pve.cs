// The Mission service's task list request.
using net.Controller;

namespace protocol
{
    public partial class C2SMissionService
    {
        public void GetCommonMissionList(IRpcController controller, C2SGetCommonMissionListRequest request, object userState = null)
        {
            Call("GetCommonMissionList", controller, request, typeof(C2SGetCommonMissionListResponse), userState);
        }
    }
}
