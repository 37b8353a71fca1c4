/*
 * Wraps one UI root and exposes a scroll view, its content container, and an item container inside
 * that content. Each is found by path the first time it is read, and then cached. Create sets the
 * root and then calls OnCreate, which wires no events and just returns true, so nothing is looked
 * up until a property is read.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 公会动态信息
    /// 公会动态信息描述
    /// </summary>
    public  class UE_guildFeed: IMsgPipe
    {
        public GameObject m_objUI;//ui root prefab.
        protected Transform m_uiTrans;//ui root trans.
        #region ui Field
        //scv Element
        public UEScrollView scv_feedScrollView
        {
            get
            {
                if(_scv_feedScrollView==null)
                {
                    // The path is relative to the root set by SetObjUI. Reading this property
                    // before Create or SetObjUI leaves it with no transform to search.
                    _scv_feedScrollView = m_uiTrans.FindUEComponent<UEScrollView>("feedScrollView");
                }
                return _scv_feedScrollView;
            }
        }
        //ScrollView.scv_feedScrollView
        private UEScrollView _scv_feedScrollView;
        //container Element
        public UEContainer cont_feedContent
        {
            get
            {
                if(_cont_feedContent==null)
                {
                    // "Viewport/feedContent" follows the scroll view's child layout in the prefab.
                    // All three paths start with feedScrollView, so renaming that node breaks
                    // every lookup here.
                    _cont_feedContent = m_uiTrans.FindUEComponent<UEContainer>("feedScrollView/Viewport/feedContent");
                }
                return _cont_feedContent;
            }
        }
        //Content.feedContent
        private UEContainer _cont_feedContent;
        //container Element
        public UEContainer cont_feedItem
        {
            get
            {
                if(_cont_feedItem==null)
                {
                    // The item is looked up as a fixed child of the content, so only the child
                    // with exactly this name under feedContent is bound.
                    _cont_feedItem = m_uiTrans.FindUEComponent<UEContainer>("feedScrollView/Viewport/feedContent/feedItem");
                }
                return _cont_feedItem;
            }
        }
        //container.feedContent成员
        private UEContainer _cont_feedItem;
        #endregion

        #region flow method
        /// <summary>
        /// 最佳实践设计：初始化赋值调用
        /// </summary>
        /// <param name="objUI"></param>
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null only an error is logged. Any root from an earlier call stays in place, along
            // with the widgets already cached from it.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return;
            }
            Debug.LogError("SetObjUI objUI == null");
        }
        /// <summary>
        /// 创建：初始化赋值
        /// </summary>
        /// <param name="objUI">ui对象</param>
        /// <returns></returns>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// 创建后回调，用于初始化事件回调等
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCreate()
        {
            // Always returns true. No buttons or sliders are bound here.
            return true;
        }
        #endregion
        #region event method
        #endregion
    }
}
