/*
 * Wraps one UI object and exposes its named child components through properties that look each one
 * up on first read and keep it. A caller runs Create with the root GameObject. Create stores that
 * root through SetObjUI and then runs OnCreate, which reads btn_meixuanzhong and attaches
 * On_ClickBtn_meixuanzhong to it. Every property resolves against m_uiTrans, so none should be
 * read before SetObjUI has stored a non-null root. Behaviour comes from subclasses that override
 * OnCreate or the click handler.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using GameData;
using LitJson;
using UEGUI;
using JalreRia;

namespace JalreRia
{
    public class UE_dailyTopItem : IMsgPipe
    {
        /// <summary>
        /// Root passed to SetObjUI. Because it is public, code can assign it directly, but doing so
        /// does not update m_uiTrans.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Transform of m_objUI, set in the same step; every lookup path below is resolved from it.
        /// </summary>
        protected Transform m_uiTrans;

        /// <summary>meixuanzhong</summary>
        private UETMPButton _btn_meixuanzhong;

        /// <summary>xuanzhong_highlight</summary>
        private UEContainer _cont_xuanzhong_highlight;

        /// <summary>xuanzhong</summary>
        private UEImage _img_xuanzhong;

        /// <summary>fenleititle_s38</summary>
        private UETMPText _txt_fenleititle_s38;

        /// <summary>shuliang_h30</summary>
        private UETMPText _txt_shuliang_h30;

        /// <summary>icon_jingji_big</summary>
        private UEImage _img_icon_jingji_big;

        /// <summary>icon_juqing_big</summary>
        private UEImage _img_icon_juqing_big;

        /// <summary>icon_tiaozhan_big</summary>
        private UEImage _img_icon_tiaozhan_big;

        /// <summary>icon_richang_big</summary>
        private UEImage _img_icon_richang_big;

        /// <summary>redpoint</summary>
        private UEImage _img_redpoint;
        
        public UETMPButton btn_meixuanzhong 
        {
            get 
            {  
                // The lookup runs only while the field is null. A null result is not remembered,
                // so it is retried on the next read. A component that was found is kept even if
                // SetObjUI later switches to another root.
                if (_btn_meixuanzhong == null)
                {
                    _btn_meixuanzhong = m_uiTrans.FindUEComponent<UETMPButton>("meixuanzhong");
                }
                return _btn_meixuanzhong;
            }
        }
        
        public UEContainer cont_xuanzhong_highlight 
        {
            get 
            {  
                if (_cont_xuanzhong_highlight == null)
                {
                    _cont_xuanzhong_highlight = m_uiTrans.FindUEComponent<UEContainer>("xuanzhong_highlight");
                }
                return _cont_xuanzhong_highlight;
            }
        }
        
        public UEImage img_xuanzhong 
        {
            get 
            {  
                if (_img_xuanzhong == null)
                {
                    // Unlike the other paths here, this one is nested: it names xuanzhong inside
                    // the xuanzhong_highlight child.
                    _img_xuanzhong = m_uiTrans.FindUEComponent<UEImage>("xuanzhong_highlight/xuanzhong");
                }
                return _img_xuanzhong;
            }
        }
        
        public UETMPText txt_fenleititle_s38 
        {
            get 
            {  
                if (_txt_fenleititle_s38 == null)
                {
                    _txt_fenleititle_s38 = m_uiTrans.FindUEComponent<UETMPText>("fenleititle_s38");
                }
                return _txt_fenleititle_s38;
            }
        }
        
        public UETMPText txt_shuliang_h30 
        {
            get 
            {  
                if (_txt_shuliang_h30 == null)
                {
                    _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h30");
                }
                return _txt_shuliang_h30;
            }
        }
        
        public UEImage img_icon_jingji_big 
        {
            get 
            {  
                if (_img_icon_jingji_big == null)
                {
                    _img_icon_jingji_big = m_uiTrans.FindUEComponent<UEImage>("icon_jingji_big");
                }
                return _img_icon_jingji_big;
            }
        }
        
        public UEImage img_icon_juqing_big 
        {
            get 
            {  
                if (_img_icon_juqing_big == null)
                {
                    _img_icon_juqing_big = m_uiTrans.FindUEComponent<UEImage>("icon_juqing_big");
                }
                return _img_icon_juqing_big;
            }
        }
        
        public UEImage img_icon_tiaozhan_big 
        {
            get 
            {  
                if (_img_icon_tiaozhan_big == null)
                {
                    _img_icon_tiaozhan_big = m_uiTrans.FindUEComponent<UEImage>("icon_tiaozhan_big");
                }
                return _img_icon_tiaozhan_big;
            }
        }
        
        public UEImage img_icon_richang_big 
        {
            get 
            {  
                if (_img_icon_richang_big == null)
                {
                    _img_icon_richang_big = m_uiTrans.FindUEComponent<UEImage>("icon_richang_big");
                }
                return _img_icon_richang_big;
            }
        }
        
        public UEImage img_redpoint 
        {
            get 
            {  
                if (_img_redpoint == null)
                {
                    _img_redpoint = m_uiTrans.FindUEComponent<UEImage>("redpoint");
                }
                return _img_redpoint;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null root is only logged, and the earlier m_objUI and m_uiTrans stay as they were.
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

        /// <summary>
        /// Nothing here checks whether SetObjUI accepted the object. OnCreate runs either way, and
        /// its result is returned to the caller.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// The base version always returns true. An override that still wants the button wired must
        /// call this base method.
        /// </summary>
        protected virtual bool OnCreate()
        {
            // add on click event
            btn_meixuanzhong.AddClickAction(On_ClickBtn_meixuanzhong);
            return true;
        }

        /// <summary>
        /// OnCreate registers this as a method group on the instance, so the call is virtually
        /// dispatched. An override here receives the clicks without being registered again.
        /// </summary>
        public virtual void On_ClickBtn_meixuanzhong(GameObject btnGo)
        {
            // click event
        }
    }
}
