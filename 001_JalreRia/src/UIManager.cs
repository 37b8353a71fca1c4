/*
 * Holds the current UILayer in a static singleton; CreateInstance discards any earlier instance
 * along with its layer. GetLayer returns null until SetLayer runs, and GameGuiManager's UI-system
 * lookup depends on it.
 */
using UnityEngine;

namespace JalreRia
{
    public partial class UIManager
    {
        private UILayer m_uilayer;

        private static UIManager m_tSingleton;

        /// <summary>
        /// 创建实例
        /// </summary>
        public static UIManager CreateInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
            m_tSingleton = new UIManager();
            return m_tSingleton;
        }

        /// <summary>
        /// 获取单例
        /// </summary>
        public static UIManager Instance()
        {
            return m_tSingleton;
        }

        /// <summary>
        /// 释放
        /// </summary>
        public static void ReleaseInstance()
        {
            if (m_tSingleton != null)
            {
                m_tSingleton = null;
            }
        }

        public void SetLayer(UILayer layer)
        {
            m_uilayer = layer;
        }

        public UILayer GetLayer()
        {
            return m_uilayer;
        }
    }
}
