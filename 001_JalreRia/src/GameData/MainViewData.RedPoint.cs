using System.Collections.Generic;

namespace GameData
{
    public partial class MainViewData
    {
        /// <summary>Lights the buttons behind the red points the server sent (those that are on), clears the rest.</summary>
        public void RefreshRedPont(List<protocol.RedPoint> redPoints)
        {
            HashSet<int> on = new HashSet<int>();
            if (redPoints != null)
                foreach (protocol.RedPoint p in redPoints)
                    if (p != null && p.type > 0)
                        on.Add(p.type);
            foreach (MainButtonInfo info in Buttons.Values)
            {
                bool lit = false;
                foreach (int id in info.redPointId)
                    lit |= on.Contains(id);
                info.redPoint = RedPointData.Clear;
                if (lit)
                    info.redPoint.curRedPointType = RedPointType.NORMAL;
            }
        }
    }
}
