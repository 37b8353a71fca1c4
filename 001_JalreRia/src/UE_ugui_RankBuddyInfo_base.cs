/*
 * Binds to a UI GameObject and exposes lazily found UEGUI components of a detail panel: a
 * container, a quality image, a name text, an element image and a horizontal star scroll view.
 * Create stores the object and its transform through SetObjUI, then returns whatever the OnCreate
 * hook reports. Every component property searches by a path relative to that stored transform, so
 * SetObjUI or Create must run before the first property read.
 */
using System;
using UnityEngine;
using UE = global::UEGUI;

namespace JalreRia
{
    public class UE_ugui_RankBuddyInfo_base : global::IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;

        private UEGUI.UEContainer _cont_detail;
        public UEGUI.UEContainer cont_detail
        {
            get
            {
                // ReferenceEquals tests only the C# reference, not Unity's destroyed-object
                // equality, so a cached component is kept even after it is destroyed, and the
                // lookup runs again on later reads only while the field is still null.
                if ((UnityEngine.Object.ReferenceEquals(_cont_detail, null)))
                    _cont_detail = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "detail");
                return _cont_detail;
            }
        }

        private UEGUI.UEImage _img_pinzhi01_big;
        public UEGUI.UEImage img_pinzhi01_big
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_pinzhi01_big, null)))
                    _img_pinzhi01_big = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "detail/pinzhi01_big");
                return _img_pinzhi01_big;
            }
        }

        private UEGUI.UETMPText _txt_name_h38;
        public UEGUI.UETMPText txt_name_h38
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_txt_name_h38, null)))
                    _txt_name_h38 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "detail/name_h38");
                return _txt_name_h38;
            }
        }

        private UEGUI.UEImage _img_huo;
        public UEGUI.UEImage img_huo
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_huo, null)))
                    _img_huo = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "detail/huo");
                return _img_huo;
            }
        }

        private UEGUI.UEScrollView_horizontal _scv_starScrollView;
        public UEGUI.UEScrollView_horizontal scv_starScrollView
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_scv_starScrollView, null)))
                    _scv_starScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(m_uiTrans, "detail/xing90/star_scrollView");
                return _scv_starScrollView;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null object logs an error and leaves the previous object, transform and cached
            // components unchanged; binding a new object does not clear components already cached
            // from the earlier one.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
                Debug.LogError("SetObjUI objUI == null");
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Hook for subclasses, run right after the object is bound; the base body reports success,
        /// so Create returns true unless an override says otherwise.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }

    }

} //end of namespace
