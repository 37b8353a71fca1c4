/*
 * Lazily created singleton that opens "UIItemSmallTipCtrl" for an item.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Tips管理器
    /// </summary>
    public class UITipsManager
    {
        private static UITipsManager m_wingManage;

        /// <summary>
        /// 单例
        /// </summary>
        public static UITipsManager Instance()
        {
            if (m_wingManage == null)
            {
                m_wingManage = new UITipsManager();
            }
            return m_wingManage;
        }

        /// <summary>
        /// 弹出奖励Tips
        /// </summary>
        public void ShowRewardTip(GameObject go,ItemData itemData)
        {
            // Packs the item data, the clicked object's transform and that transform's parent.
            ItemParentPos tips = new ItemParentPos();
            tips.ParentData = itemData;
            tips.ItemTran = go.transform;
            tips.ItemParent = go.transform.parent;
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UIItemSmallTipCtrl", tips);
        }
    }
}
