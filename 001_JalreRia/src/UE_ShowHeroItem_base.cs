/*
 * Binds a UI GameObject and gives access to seven of its child widgets: five UEImage, one
 * UEScrollView_horizontal and one UESlider. Create stores the object through SetObjUI and then
 * runs the OnCreate hook, which here only returns true. Each property finds its widget by a path
 * relative to the bound transform the first time it is read, then keeps it in its backing field.
 * The object must therefore be bound before any property is read. No events are wired here.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

namespace JalreRia
{
    public class UE_ShowHeroItem_base : IMsgPipe
    {
        public GameObject m_objUI;
        /// <summary>
        /// Set only by SetObjUI, and every property lookup starts from it, so it must be non-null
        /// before any getter runs.
        /// </summary>
        protected Transform m_uiTrans;
        
        private UEImage _img_common_daojukuang06_03;
        /// <summary>
        /// Lazy lookup: the first read searches "daojukuang/common_daojukuang06_03", and later
        /// reads return the cached field until it compares equal to null again.
        /// </summary>
        public UEImage img_common_daojukuang06_03
        {
            get
            {
                // UnityEngine.Object overloads ==, so a component that has been destroyed also
                // counts as null here and triggers a fresh search.
                if(_img_common_daojukuang06_03 == null)
                {
                    _img_common_daojukuang06_03 = m_uiTrans.FindUEComponent<UEImage>("daojukuang/common_daojukuang06_03");
                }

                return _img_common_daojukuang06_03;
            }
        }

        private UEImage _img_wj_sunwukong_size60;
        public UEImage img_wj_sunwukong_size60
        {
            get
            {
                if(_img_wj_sunwukong_size60 == null)
                {
                    _img_wj_sunwukong_size60 = m_uiTrans.FindUEComponent<UEImage>("wj_sunwukong_size60");
                }

                return _img_wj_sunwukong_size60;
            }
        }

        private UEImage _img_pinzhi01_xiao02;
        public UEImage img_pinzhi01_xiao02
        {
            get
            {
                if(_img_pinzhi01_xiao02 == null)
                {
                    _img_pinzhi01_xiao02 = m_uiTrans.FindUEComponent<UEImage>("pinzhi_xiao02/pinzhi01_xiao02");
                }

                return _img_pinzhi01_xiao02;
            }
        }

        private UEScrollView_horizontal _cont_StarScrollView;
        public UEScrollView_horizontal cont_StarScrollView
        {
            get
            {
                if(_cont_StarScrollView == null)
                {
                    // This getter uses Transform.Find and then GetComponent, unlike the other
                    // getters. Transform.Find returns null for a missing path, and calling
                    // GetComponent on that null throws.
                    _cont_StarScrollView = m_uiTrans.Find("xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
                }

                return _cont_StarScrollView;
            }
        }

        private UEImage _img_huo_xiao01;
        public UEImage img_huo_xiao01
        {
            get
            {
                if(_img_huo_xiao01 == null)
                {
                    _img_huo_xiao01 = m_uiTrans.FindUEComponent<UEImage>("wuxing_xiao01/huo_xiao01");
                }

                return _img_huo_xiao01;
            }
        }

        private UEImage _img_jiaose_zhezhao;
        public UEImage img_jiaose_zhezhao
        {
            get
            {
                if(_img_jiaose_zhezhao == null)
                {
                    _img_jiaose_zhezhao = m_uiTrans.FindUEComponent<UEImage>("jiaose_zhezhao");
                }

                return _img_jiaose_zhezhao;
            }
        }

        private UESlider _slider_xueliang_jindutiao_big;
        public UESlider slider_xueliang_jindutiao_big
        {
            get
            {
                if(_slider_xueliang_jindutiao_big == null)
                {
                    _slider_xueliang_jindutiao_big = m_uiTrans.FindUEComponent<UESlider>("xueliang_jindutiao_big");
                }

                return _slider_xueliang_jindutiao_big;
            }
        }

      
        /// <summary>
        /// On null it only logs, leaving any earlier binding in place. Rebinding does not clear the
        /// cached widget fields, so values already cached still point into the previous object.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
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
            // Binding comes before OnCreate so that overrides of OnCreate can read the widget
            // properties.
            SetObjUI(objUI);
            
            return OnCreate();
        }

        /// <summary>
        /// Override point for subclasses, and its result becomes Create's return value.
        /// </summary>
        protected virtual bool OnCreate()
        {
            
            return true;
        }
    }
}
