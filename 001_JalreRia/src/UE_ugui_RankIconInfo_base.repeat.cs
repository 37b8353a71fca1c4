/*
 * Binds to one rank icon GameObject and exposes twelve UEGUI components by lazily resolved paths:
 * a portrait and a frame image, two score texts, six star images under @group/xing1 to xing6, a
 * quality image and an element image. SetObjUI or Create must run first, since every lookup starts
 * from the stored transform. Hide forwards to the OnUIHide hook, OnDestroy drops only the object
 * reference, and IsVisible reads the object's own active flag. RefreshVaribles walks all twelve
 * properties, so any component not yet cached is looked up before it is refreshed.
 */
using System;
using UnityEngine;
using UE = global::UEGUI;

namespace JalreRia
{
    public partial class UE_ugui_RankIconInfo_base
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;

        private global::UEGUI.UEImage _img_wj_sunwukong;
        public global::UEGUI.UEImage img_wj_sunwukong
        {
            get
            {
                // The cache test uses ReferenceEquals, so a component destroyed with its object
                // stays cached, while a field that is still null is searched for again on each
                // read.
                if ((UnityEngine.Object.ReferenceEquals(_img_wj_sunwukong, null)))
                    _img_wj_sunwukong = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"wj_sunwukong");
                return _img_wj_sunwukong;
            }
        }

        private global::UEGUI.UEImage _img_common_daojukuang06_02;
        public global::UEGUI.UEImage img_common_daojukuang06_02
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_common_daojukuang06_02, null)))
                    _img_common_daojukuang06_02 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"common_daojukuang06_02");
                return _img_common_daojukuang06_02;
            }
        }

        private global::UEGUI.UETMPText _txt_yingxiongzhi_text_h30;
        public global::UEGUI.UETMPText txt_yingxiongzhi_text_h30
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_txt_yingxiongzhi_text_h30, null)))
                    _txt_yingxiongzhi_text_h30 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UETMPText>(m_uiTrans,"yingxiongzhi_text_h30");
                return _txt_yingxiongzhi_text_h30;
            }
        }

        private global::UEGUI.UETMPText _txt_yingxiongzhiAdd_text_h30;
        public global::UEGUI.UETMPText txt_yingxiongzhiAdd_text_h30
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_txt_yingxiongzhiAdd_text_h30, null)))
                    _txt_yingxiongzhiAdd_text_h30 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UETMPText>(m_uiTrans,"yingxiongzhiAdd_text_h30");
                return _txt_yingxiongzhiAdd_text_h30;
            }
        }

        private global::UEGUI.UEImage _img_xing01;
        public global::UEGUI.UEImage img_xing01
        {
            get
            {
                // Each star image has the same child name inside its own numbered group, so the
                // six paths differ only in the group name.
                if ((UnityEngine.Object.ReferenceEquals(_img_xing01, null)))
                    _img_xing01 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/xing1/xing_1_01");
                return _img_xing01;
            }
        }

        private global::UEGUI.UEImage _img_xing02;
        public global::UEGUI.UEImage img_xing02
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_xing02, null)))
                    _img_xing02 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/xing2/xing_1_01");
                return _img_xing02;
            }
        }

        private global::UEGUI.UEImage _img_xing03;
        public global::UEGUI.UEImage img_xing03
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_xing03, null)))
                    _img_xing03 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/xing3/xing_1_01");
                return _img_xing03;
            }
        }

        private global::UEGUI.UEImage _img_xing04;
        public global::UEGUI.UEImage img_xing04
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_xing04, null)))
                    _img_xing04 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/xing4/xing_1_01");
                return _img_xing04;
            }
        }

        private global::UEGUI.UEImage _img_xing05;
        public global::UEGUI.UEImage img_xing05
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_xing05, null)))
                    _img_xing05 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/xing5/xing_1_01");
                return _img_xing05;
            }
        }

        private global::UEGUI.UEImage _img_xing06;
        public global::UEGUI.UEImage img_xing06
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_xing06, null)))
                    _img_xing06 = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/xing6/xing_1_01");
                return _img_xing06;
            }
        }

        private global::UEGUI.UEImage _img_pinzhi01_big;
        public global::UEGUI.UEImage img_pinzhi01_big
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_pinzhi01_big, null)))
                    _img_pinzhi01_big = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/pinzhi01_big");
                return _img_pinzhi01_big;
            }
        }

        private global::UEGUI.UEImage _img_huo;
        public global::UEGUI.UEImage img_huo
        {
            get
            {
                if ((UnityEngine.Object.ReferenceEquals(_img_huo, null)))
                    _img_huo = UEGUI.UnityExtensions.FindUEComponent<global::UEGUI.UEImage>(m_uiTrans,"@group/huo");
                return _img_huo;
            }
        }

        public virtual void Hide()
        {
            // Hide only delegates to OnUIHide, whose base body is empty, so it does not deactivate
            // m_objUI unless a subclass adds that to the hook.
            OnUIHide();
        }

        public virtual void OnDestroy()
        {
            // Only the object reference is cleared; m_uiTrans and the cached components stay set,
            // so property reads after this still return the old references.
            m_objUI = null;
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // On null the error is logged and the earlier binding is kept; a new object does not
            // reset components already cached.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
                Debug.LogError("SetObjUI objUI == null");
        }

        public virtual bool IsVisible()
        {
            // Unity's == also treats a destroyed object as null, so a destroyed view reports not
            // visible; activeSelf ignores whether parent objects are active.
            if (m_objUI == null)
                return false;
            return m_objUI.activeSelf;
        }

        public virtual bool Create(GameObject objUI)
        {
            // Binding happens before OnCreate so that overrides can already read the component
            // properties.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            return true;
        }

        protected virtual void OnUIHide()
        {
        }

        protected void RefreshVaribles()
        {
            // Reading each property here triggers its path lookup if it has not been cached yet,
            // so this order is the order in which uncached components are first found.
            img_wj_sunwukong.RefreshImage();
            img_common_daojukuang06_02.RefreshImage();
            txt_yingxiongzhi_text_h30.RefreshText();
            txt_yingxiongzhiAdd_text_h30.RefreshText();
            img_xing01.RefreshImage();
            img_xing02.RefreshImage();
            img_xing03.RefreshImage();
            img_xing04.RefreshImage();
            img_xing05.RefreshImage();
            img_xing06.RefreshImage();
            img_pinzhi01_big.RefreshImage();
            img_huo.RefreshImage();
        }
    }

} //end of namespace
