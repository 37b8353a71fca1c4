using System.Collections.Generic;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.drawCardModel: the recruit pools' draw info by
    /// draw type (from each draw result and the wish-list update), the claimed recruit task ids,
    /// and the player's recruit screen choices.
    /// </summary>
    public partial class DrawCardModel
    {
        // Draw info of each pool, by draw_type.
        private Dictionary<int, CardDrawInfo> m_cardDrawDic = new Dictionary<int, CardDrawInfo>();
        // Recruit task ids whose reward was claimed.
        private HashSet<int> m_doneTaskIds = new HashSet<int>();

        /// <summary>The player ticked "skip animation" on the recruit screen.</summary>
        public bool BSkipAnim { get; set; }

        /// <summary>The player chose not to see the high recruit price tip again.</summary>
        public bool highRecruitHideTip;

        public DrawCardModel()
        {
            ModelLayer.Listen<CardDrawInfo>(DgMsgID.OnRecruitResultReceive, UpdateCardDrawInfo);
        }

        /// <summary>All pools' draw info, by draw type.</summary>
        public Dictionary<int, CardDrawInfo> getCardDrawDic()
        {
            return m_cardDrawDic;
        }

        /// <summary>Stores (or replaces) the draw info of its pool.</summary>
        public void UpdateCardDrawInfo(CardDrawInfo info)
        {
            if (info == null)
            {
                return;
            }
            m_cardDrawDic[info.draw_type] = info;
        }

        /// <summary>Marks a recruit task's reward as claimed.</summary>
        public void setTaskStatue(int taskId)
        {
            m_doneTaskIds.Add(taskId);
        }

        public bool IsTaskDone(int taskId)
        {
            return m_doneTaskIds.Contains(taskId);
        }
    }
}
