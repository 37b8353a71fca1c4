// ========================================================
// ui代码由ue工具自动生成, 请勿修改
// ========================================================
using System;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
    /// <summary>
    /// Instances are bound to a GameObject supplied at runtime rather than to a fixed window.
    /// Calling Create again moves the same instance onto a different UI object.
    /// </summary>
    public class UE_ActivityTemp_DailyTaskRewardItem_base : IMsgPipe
    {
        /// <summary>
        /// This is the public handle to the bound object. m_uiTrans is its transform and the root
        /// that every property path below is resolved from, so SetObjUI always changes the two
        /// together.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        #region M.远期? 采用getter的方式缓存
        /// <summary>
        /// SetObjUI resets all nine cache fields, so each lookup reruns against the newly bound
        /// object.
        /// </summary>
        private UEGUI.UEImage _img_icon_jingji_01;
        private UEGUI.UETMPText _txt_renwuneirong_h34_t5;
        private UEGUI.UETMPText _txt_title_h30_t5;
        private UEGUI.UETMPText _txt_expNum;
        private UEGUI.UEScrollView _scv_daojuScrollView;
        private UEGUI.UETMPButton _btn_qianwang_2nd01;
        private UEGUI.UETMPButton _btn_lingqu_2nd01;
        private UEGUI.UEContainer _con_lingqu_hongdian;
        private UEGUI.UETMPButton _btn_yilingqu_2nd01;

        public UEGUI.UEImage img_icon_jingji_01 { 
            get { 
                // The cast to UnityEngine.Object makes a destroyed component compare equal to
                // null, so it is searched for again. If the search finds nothing, it repeats on
                // every read.
                if((UnityEngine.Object)this._img_icon_jingji_01 == (UnityEngine.Object)null) { 
                    _img_icon_jingji_01 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "icon_jingji_01");
                }
                return _img_icon_jingji_01;
            } 
        }
        public UEGUI.UETMPText txt_renwuneirong_h34_t5 { 
            get { 
                if((UnityEngine.Object)this._txt_renwuneirong_h34_t5 == (UnityEngine.Object)null) { 
                    _txt_renwuneirong_h34_t5 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "renwuneirong_h34_t5");
                }
                return _txt_renwuneirong_h34_t5;
            } 
        }
        public UEGUI.UETMPText txt_title_h30_t5 { 
            get { 
                if((UnityEngine.Object)this._txt_title_h30_t5 == (UnityEngine.Object)null) { 
                    _txt_title_h30_t5 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "title_h30_t5");
                }
                return _txt_title_h30_t5;
            } 
        }
        public UEGUI.UETMPText txt_expNum { 
            get { 
                if((UnityEngine.Object)this._txt_expNum == (UnityEngine.Object)null) { 
                    _txt_expNum = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "exp/expNum");
                }
                return _txt_expNum;
            } 
        }
        public UEGUI.UEScrollView scv_daojuScrollView { 
            get { 
                if((UnityEngine.Object)this._scv_daojuScrollView == (UnityEngine.Object)null) { 
                    _scv_daojuScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, "daoju.ScrollView");
                }
                return _scv_daojuScrollView;
            } 
        }
        public UEGUI.UETMPButton btn_qianwang_2nd01 { 
            get { 
                if((UnityEngine.Object)this._btn_qianwang_2nd01 == (UnityEngine.Object)null) { 
                    _btn_qianwang_2nd01 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "qianwang_2nd01");
                }
                return _btn_qianwang_2nd01;
            } 
        }
        public UEGUI.UETMPButton btn_lingqu_2nd01 { 
            get { 
                if((UnityEngine.Object)this._btn_lingqu_2nd01 == (UnityEngine.Object)null) { 
                    _btn_lingqu_2nd01 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "lingqu_2nd01");
                }
                return _btn_lingqu_2nd01;
            } 
        }
        public UEGUI.UEContainer con_lingqu_hongdian { 
            get { 
                if((UnityEngine.Object)this._con_lingqu_hongdian == (UnityEngine.Object)null) { 
                    // The path lies under lingqu_2nd01, so this container is a child of that
                    // button's object.
                    _con_lingqu_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "lingqu_2nd01/hongdian");
                }
                return _con_lingqu_hongdian;
            } 
        }
        public UEGUI.UETMPButton btn_yilingqu_2nd01 { 
            get { 
                if((UnityEngine.Object)this._btn_yilingqu_2nd01 == (UnityEngine.Object)null) { 
                    _btn_yilingqu_2nd01 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "yilingqu_2nd01");
                }
                return _btn_yilingqu_2nd01;
            } 
        }
        #endregion

        /// <summary>
        /// Order matters here. Old listeners are removed while the caches and m_uiTrans still point
        /// at the previous object. If m_uiTrans were replaced first, the removals would look up the
        /// new object's buttons and the old buttons would keep their handlers.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument only logs an error. The previous binding, transform and caches are
            // left as they were.
            if (objUI != null)
            {
                // m_objUI is null before the first successful bind, so there is nothing to
                // unsubscribe. Because GameObject uses Unity's equality, a previous object that
                // has since been destroyed also counts as null, and no removal is attempted.
                if (m_objUI != null)
                {
                    // 代码创建UI重复调用Create时，先将之前的事件监听移除（只移除Activity中的，代码中请自行移除）
                    this.btn_qianwang_2nd01.RemoveClickAction(this.On_ClickBtn_qianwang_2nd01);
                    this.btn_lingqu_2nd01.RemoveClickAction(this.On_ClickBtn_lingqu_2nd01);
                    this.btn_yilingqu_2nd01.RemoveClickAction(this.On_ClickBtn_yilingqu_2nd01);
                }
                // Clearing every cache forces each property to search again under the new
                // transform. A stale entry would keep returning the previous object's component.
                this._img_icon_jingji_01 = null;
                this._txt_renwuneirong_h34_t5 = null;
                this._txt_title_h30_t5 = null;
                this._txt_expNum = null;
                this._scv_daojuScrollView = null;
                this._btn_qianwang_2nd01 = null;
                this._btn_lingqu_2nd01 = null;
                this._con_lingqu_hongdian = null;
                this._btn_yilingqu_2nd01 = null;
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            } else {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Binding must come before subscribing, because SetObjUI alone attaches no handlers. For
        /// example, Create(a) then Create(b) removes the handlers from a's three buttons, clears
        /// the caches, binds to b and adds the handlers to b's buttons. With a null argument, the
        /// error is logged and OnCreate still runs against the earlier binding.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);

            return OnCreate();
        }

        /// <summary>
        /// This method attaches the three button handlers and always returns true. It relies on
        /// SetObjUI having set m_uiTrans, since each property reads it on first access.
        /// </summary>
        protected virtual bool OnCreate()
        {
            this.btn_qianwang_2nd01.AddClickAction(this.On_ClickBtn_qianwang_2nd01);
            this.btn_lingqu_2nd01.AddClickAction(this.On_ClickBtn_lingqu_2nd01);
            this.btn_yilingqu_2nd01.AddClickAction(this.On_ClickBtn_yilingqu_2nd01);
            return true;
        }

        /// <summary>
        /// This handler for btn_qianwang_2nd01 is empty and does nothing unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void On_ClickBtn_qianwang_2nd01(GameObject btnGo)
        {
        }

        /// <summary>
        /// This handler for btn_lingqu_2nd01 is empty, like the other two, and receives the
        /// GameObject argument from the click action.
        /// </summary>
        public virtual void On_ClickBtn_lingqu_2nd01(GameObject btnGo)
        {
        }

        /// <summary>
        /// This handler for btn_yilingqu_2nd01 is also empty. All three handlers are removed and
        /// re-added together by SetObjUI and OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_yilingqu_2nd01(GameObject btnGo)
        {
        }
    }
}
