/*
 * Wraps one instantiated UI object and exposes typed components from its hierarchy. Create stores
 * the object through SetObjUI and then runs OnCreate, which binds the button's click to a virtual
 * handler. Each component property looks up its child path relative to m_uiTrans the first time it
 * is read and caches the result in a private field, so SetObjUI must run before any property is
 * read. Derived classes add behaviour by overriding OnCreate and the click handler.
 */
namespace JalreRia
{
    using GameData;
    using UEGUI;
    using UnityEngine;
    using UnityEngine.UI;
    using LitJson;

    public class UE_dailyCopyItem : IMsgPipe
    {
        /// <summary>
        /// Root GameObject set by SetObjUI. It is public, so callers can reach it directly after
        /// Create.
        /// </summary>
        public UnityEngine.GameObject m_objUI;
        /// <summary>
        /// Transform of m_objUI. Every relative path passed to FindUEComponent below starts from
        /// it, and it stays null until SetObjUI receives a non-null object.
        /// </summary>
        protected UnityEngine.Transform m_uiTrans;

        /// <summary>
        /// Backing cache for the button. The getter fills it on first read and reuses it for as
        /// long as it compares non-null.
        /// </summary>
        private UEGUI.UETMPButton _btn_item_button;
        public UEGUI.UETMPButton btn_item_button
        
        {
            get
            {
                if (_btn_item_button == null)
                {
                    _btn_item_button = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("item_button");
                }
                return _btn_item_button;
            }
        }
    
        /// <summary>
        /// Under "fenlei" there are three groups: fenlei_name, fenlei_name_highlight and
        /// tishi_h28_t3. Each holds its own text (txt_normal_name, txt_hight_name, txt_lock_name),
        /// so one item has three separate labels to keep in step.
        /// </summary>
        private UEGUI.UEContainer _cont_fenlei_name;
        public UEGUI.UEContainer cont_fenlei_name
        
        {
            get
            {
                if (_cont_fenlei_name == null)
                {
                    _cont_fenlei_name = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fenlei/fenlei_name");
                }
                return _cont_fenlei_name;
            }
        }
    
        private UEGUI.UEImage _img_cmn_btn_left_choose02_weixuanzh;
        public UEGUI.UEImage img_cmn_btn_left_choose02_weixuanzh
        
        {
            get
            {
                if (_img_cmn_btn_left_choose02_weixuanzh == null)
                {
                    _img_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
                }
                return _img_cmn_btn_left_choose02_weixuanzh;
            }
        }
    
        private UEGUI.UETMPText _txt_normal_name;
        public UEGUI.UETMPText txt_normal_name
        
        {
            get
            {
                if (_txt_normal_name == null)
                {
                    _txt_normal_name = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("fenlei/fenlei_name/txt_normal_name");
                }
                return _txt_normal_name;
            }
        }
    
        private UEGUI.UEContainer _cont_fenlei_name_highlight;
        public UEGUI.UEContainer cont_fenlei_name_highlight
        
        {
            get
            {
                if (_cont_fenlei_name_highlight == null)
                {
                    _cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fenlei/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight;
            }
        }
    
        private UEGUI.UEImage _img_cmn_btn_left_choose02;
        public UEGUI.UEImage img_cmn_btn_left_choose02
        
        {
            get
            {
                if (_img_cmn_btn_left_choose02 == null)
                {
                    _img_cmn_btn_left_choose02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fenlei/fenlei_name_highlight/cmn_btn_left_choose02");
                }
                return _img_cmn_btn_left_choose02;
            }
        }
    
        private UEGUI.UEImage _img_cmn_btn_left_choose02_xuanzhong;
        public UEGUI.UEImage img_cmn_btn_left_choose02_xuanzhong
        
        {
            get
            {
                if (_img_cmn_btn_left_choose02_xuanzhong == null)
                {
                    _img_cmn_btn_left_choose02_xuanzhong = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fenlei/fenlei_name_highlight/cmn_btn_left_choose02_xuanzhong");
                }
                return _img_cmn_btn_left_choose02_xuanzhong;
            }
        }
    
        /// <summary>
        /// Only the path string decides what is found, not the property name. The string must match
        /// the hierarchy exactly, including the "hight" spelling.
        /// </summary>
        private UEGUI.UETMPText _txt_hight_name;
        public UEGUI.UETMPText txt_hight_name
        
        {
            get
            {
                if (_txt_hight_name == null)
                {
                    _txt_hight_name = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("fenlei/fenlei_name_highlight/txt_hight_name");
                }
                return _txt_hight_name;
            }
        }
    
        private UEGUI.UETMPText _txt_tishi_h28_t3;
        public UEGUI.UETMPText txt_tishi_h28_t3
        
        {
            get
            {
                if (_txt_tishi_h28_t3 == null)
                {
                    _txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("fenlei/tishi_h28_t3");
                }
                return _txt_tishi_h28_t3;
            }
        }
    
        /// <summary>
        /// This image sits under tishi_h28_t3, the same node that txt_tishi_h28_t3 resolves to.
        /// </summary>
        private UEGUI.UEImage _img_cmn_btn_left_choose_suo;
        public UEGUI.UEImage img_cmn_btn_left_choose_suo
        
        {
            get
            {
                if (_img_cmn_btn_left_choose_suo == null)
                {
                    _img_cmn_btn_left_choose_suo = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fenlei/tishi_h28_t3/cmn_btn_left_choose_suo");
                }
                return _img_cmn_btn_left_choose_suo;
            }
        }
    
        private UEGUI.UETMPText _txt_lock_name;
        public UEGUI.UETMPText txt_lock_name
        
        {
            get
            {
                if (_txt_lock_name == null)
                {
                    _txt_lock_name = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("fenlei/tishi_h28_t3/txt_lock_name");
                }
                return _txt_lock_name;
            }
        }
    

        /// <summary>
        /// Stores the root and caches its transform. On null it only logs and keeps any earlier
        /// object and transform. Cached components are never cleared, so after a second call with a
        /// different object, properties already read still return parts of the first hierarchy.
        /// </summary>
        public virtual void SetObjUI( UnityEngine.GameObject objUI)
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

        /// <summary>
        /// SetObjUI must run first, because OnCreate reads btn_item_button, which needs m_uiTrans.
        /// Returns OnCreate's result, which is true here.
        /// </summary>
        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        
        protected virtual bool OnCreate()
        {
           // This is the first read of the button property, so it triggers that lookup. Binding
           // the virtual method means an override receives the clicks.
           btn_item_button.AddClickAction(On_ClickBtn_item_button);
            return true;
        }
    
        /// <summary>
        /// Receives the clicked button's GameObject. The body is empty here, so a click has no
        /// effect unless a derived class overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_item_button(UnityEngine.GameObject btnGo)
        {

        }

    }
}
