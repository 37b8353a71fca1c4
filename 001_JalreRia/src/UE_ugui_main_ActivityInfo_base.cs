/*
 * Binds a UI prefab instance to typed accessors for its nodes and connects three buttons to click
 * handlers that subclasses can override. Create first calls SetObjUI to store the root and its
 * transform. It then registers On_ClickBtn_openSV, On_ClickBtn_closeSV and On_ClickBtn_adver, and
 * returns whatever OnCreate returns. Each accessor finds its component under m_uiTrans by a fixed
 * relative path the first time it is read and caches it in a protected field, so a root must be
 * bound before any accessor is used. OnCreate, Hide, Destroy and the click handlers are hooks with
 * empty or trivial defaults.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;
using DG.Tweening;
using JalreRia;

namespace JalreRia
{
    public class UE_ugui_main_ActivityInfo_base: IMsgPipe
    {
    
		#region 节点定义
        /// <summary>
        /// Root of the bound hierarchy. SetObjUI treats a non-null value here as an earlier binding
        /// that must be torn down.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Transform of m_objUI. Every accessor resolves its relative path against it.
        /// </summary>
        protected Transform m_uiTrans;
        protected RectTransform _rt_huodongqu;
        public RectTransform rt_huodongqu
        {
            get
            {
                // Unity's overloaded == also treats a destroyed component as null, so a destroyed
                // cache is looked up again instead of being returned.
                if(_rt_huodongqu == null)
                {
                   // This accessor uses Transform.Find instead of FindUEComponent. The huodongqu
                   // child must exist, because Find returns null for a missing child and
                   // GetComponent would then be called on null.
                   _rt_huodongqu = m_uiTrans.Find("huodongqu").GetComponent<RectTransform>();
                }
                return _rt_huodongqu;
            }
        }
        protected RectTransform _rt_vipArea;
        public RectTransform rt_vipArea
        {
            get
            {
                if(_rt_vipArea == null)
                {
                   _rt_vipArea = m_uiTrans.Find("vipArea").GetComponent<RectTransform>();
                }
                return _rt_vipArea;
            }
        }
        protected UEScrollView _scv_huodongqu_ScrollView;
        public UEScrollView scv_huodongqu_ScrollView
        {
            get
            {
                if(_scv_huodongqu_ScrollView == null)
                {
                    // The path goes through the huodongqu node, so this scroll view is a child of
                    // the RectTransform that rt_huodongqu returns.
                    _scv_huodongqu_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("huodongqu/huodongqu_ScrollView");
                }
                return _scv_huodongqu_ScrollView;
            }
        }
        protected UEScrollView _scv_vip_ScrollView;
        public UEScrollView scv_vip_ScrollView
        {
            get
            {
                if(_scv_vip_ScrollView == null)
                {
                    _scv_vip_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("vipArea/vip_ScrollView");
                }
                return _scv_vip_ScrollView;
            }
        }
        protected UEContainer _cont_tongxingzheng;
        public UEContainer cont_tongxingzheng
        {
            get
            {
                if(_cont_tongxingzheng == null)
                {
                    _cont_tongxingzheng = m_uiTrans.FindUEComponent<UEContainer>("huodongqu/tongxingzheng");
                }
                return _cont_tongxingzheng;
            }
        }
        protected UETMPButton _btn_openSV;
        public UETMPButton btn_openSV
        {
            get
            {
                if(_btn_openSV == null)
                {
                    _btn_openSV = m_uiTrans.FindUEComponent<UETMPButton>("huodongqu/openSV");
                }
                return _btn_openSV;
            }
        }
        protected UETMPButton _btn_closeSV;
        public UETMPButton btn_closeSV
        {
            get
            {
                if(_btn_closeSV == null)
                {
                    _btn_closeSV = m_uiTrans.FindUEComponent<UETMPButton>("huodongqu/closeSV");
                }
                return _btn_closeSV;
            }
        }
        protected UETMPButton _btn_adver;
        public UETMPButton btn_adver
        {
            get
            {
                if(_btn_adver == null)
                {
                    _btn_adver = m_uiTrans.FindUEComponent<UETMPButton>("adver");
                }
                return _btn_adver;
            }
        }
        #endregion
        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI != null)
            {
                bool bReset = false;
                // On a rebind, the handlers are removed while m_uiTrans still points at the old
                // hierarchy, so the getters return the old cached buttons. Removing them after the
                // reassignment would target buttons on the new object instead.
                if(m_objUI != null)
                {
                    bReset = true;
                    btn_openSV.RemoveClickAction(On_ClickBtn_openSV);
                    btn_closeSV.RemoveClickAction(On_ClickBtn_closeSV);
                    btn_adver.RemoveClickAction(On_ClickBtn_adver);
                }
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                // The caches are cleared only after m_uiTrans changes, so the next read of each
                // accessor looks it up in the new hierarchy. Example: Create(a) then Create(b)
                // removes the three handlers from a's buttons, nulls all eight fields, and Create
                // then adds the handlers to buttons found under b.
                if(bReset)
                {
                    _rt_huodongqu = null;
                    _rt_vipArea = null;
                    _scv_huodongqu_ScrollView = null;
                    _scv_vip_ScrollView = null;
                    _cont_tongxingzheng = null;
                    _btn_openSV = null;
                    _btn_closeSV = null;
                    _btn_adver = null;
                }
            }
            else
            {
                // A null argument only logs an error. Any earlier binding stays as it was, and
                // Create still goes on to register handlers against it.
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// Handlers are added here and not in SetObjUI. Calling SetObjUI alone to rebind therefore
        /// removes the old registrations but adds none to the new buttons.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            btn_openSV.AddClickAction(On_ClickBtn_openSV);
            btn_closeSV.AddClickAction(On_ClickBtn_closeSV);
            btn_adver.AddClickAction(On_ClickBtn_adver);
            // The bool result comes only from OnCreate, whose base version returns true.
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
             return true;
        }
        public virtual void Hide()
        {

        }
        public override void Destroy()
        {
            
        }  
        public virtual void On_ClickBtn_openSV(GameObject go)
        {

        }
        public virtual void On_ClickBtn_closeSV(GameObject go)
        {

        }
        public virtual void On_ClickBtn_adver(GameObject go)
        {

        }
    }
}
