/*
 * Holds lazily found parts of one reward list entry: a title text, a scroll view and that scroll
 * view's content container, all under the child "list". Create stores the object through SetObjUI
 * and returns OnCreate's result. Here OnCreate always returns true, because no button needs a
 * handler.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_trialNormalRewardsItem : IMsgPipe
    {
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;
        private UETMPText _txt_title_h38_t5;
        public UETMPText txt_title_h38_t5 => _txt_title_h38_t5 != null ? _txt_title_h38_t5 : (_txt_title_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/title_h38_t5"));
        private UEScrollView _scv_jiangli_xinxiScrollView;
        public UEScrollView scv_jiangli_xinxiScrollView => _scv_jiangli_xinxiScrollView != null ? _scv_jiangli_xinxiScrollView : (_scv_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView>("list/jiangli_xinxiScrollView"));
        private UEContainer _cont_jiangli_xinxiScrollViewContent;
        /// <summary>
        /// The path runs through the scroll view's Viewport, so this container is a descendant of
        /// the object that scv_jiangli_xinxiScrollView returns.
        /// </summary>
        public UEContainer cont_jiangli_xinxiScrollViewContent => _cont_jiangli_xinxiScrollViewContent != null ? _cont_jiangli_xinxiScrollViewContent : (_cont_jiangli_xinxiScrollViewContent = m_uiTrans.FindUEComponent<UEContainer>("list/jiangli_xinxiScrollView/Viewport/jiangli_xinxiScrollViewContent"));

        public virtual void SetObjUI(GameObject objUI)
        {
           if( objUI != null)
           {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
           }
           else
           {
               Debug.LogError("SetObjUI objUI == null");
           }
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
