/*
 * Binds a UI GameObject for a selectable list entry and exposes seven child widgets under "node".
 * Each property looks its widget up on first read and caches it. Create stores the object through
 * SetObjUI and then calls OnCreate. OnCreate reads the button and slider properties, which
 * triggers their lookups, and registers two empty virtual handlers for subclasses to override.
 * Binding must therefore happen before OnCreate, and OnCreate must run before any click or slider
 * change reaches the handlers.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

namespace JalreRia
{
    //选择列表伙伴item
	public class UE_selectedBuddyItem_base:IMsgPipe
	{
        public GameObject m_objUI;
        /// <summary>
        /// Root for every relative path below. If it is null, the lookups in OnCreate cannot
        /// resolve.
        /// </summary>
        protected Transform m_uiTrans;
        
        private UETMPButton _btn_jiaose_yuan_di;
        public UETMPButton btn_jiaose_yuan_di
        {
            get
            {
                if(_btn_jiaose_yuan_di == null)
                {
                    _btn_jiaose_yuan_di = m_uiTrans.FindUEComponent<UETMPButton>("jiaose_yuan_di");
                }

                return _btn_jiaose_yuan_di;
            }
        }

        private UEContainer _cont_node;
        public UEContainer cont_node
        {
            get
            {
                if(_cont_node == null)
                {
                    // Paths nest under "node". For example, the wj_longma image sits four levels
                    // down, at node/jiaose_pinzhi_yuan_big06/jiaose/wj_longma.
                    _cont_node = m_uiTrans.FindUEComponent<UEContainer>("node");
                }

                return _cont_node;
            }
        }

        private UEImage _img_jiaose_pinzhi_yuan_big06;
        public UEImage img_jiaose_pinzhi_yuan_big06
        {
            get
            {
                if(_img_jiaose_pinzhi_yuan_big06 == null)
                {
                    _img_jiaose_pinzhi_yuan_big06 = m_uiTrans.FindUEComponent<UEImage>("node/jiaose_pinzhi_yuan_big06");
                }

                return _img_jiaose_pinzhi_yuan_big06;
            }
        }

        private UEImage _img_wj_longma;
        public UEImage img_wj_longma
        {
            get
            {
                if(_img_wj_longma == null)
                {
                    _img_wj_longma = m_uiTrans.FindUEComponent<UEImage>("node/jiaose_pinzhi_yuan_big06/jiaose/wj_longma");
                }

                return _img_wj_longma;
            }
        }

        private UEScrollView_horizontal _cont_StarScrollView;
        public UEScrollView_horizontal cont_StarScrollView
        {
            get
            {
                if(_cont_StarScrollView == null)
                {
                    // Uses Transform.Find and then GetComponent. If the nested path is absent,
                    // Find returns null and GetComponent throws instead of the property returning
                    // null.
                    _cont_StarScrollView = m_uiTrans.Find("node/jiaose_pinzhi_yuan_big06/xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
                }

                return _cont_StarScrollView;
            }
        }

        private UEImage _img_icon_siwang;
        public UEImage img_icon_siwang
        {
            get
            {
                if(_img_icon_siwang == null)
                {
                    _img_icon_siwang = m_uiTrans.FindUEComponent<UEImage>("node/icon_siwang");
                }

                return _img_icon_siwang;
            }
        }

        private UEImage _img_huo;
        public UEImage img_huo
        {
            get
            {
                if(_img_huo == null)
                {
                    _img_huo = m_uiTrans.FindUEComponent<UEImage>("node/jiaose_pinzhi_yuan_big06/wuxing/huo");
                }

                return _img_huo;
            }
        }

        private UESlider _slider_xueliang_jindutiao_big;
        public UESlider slider_xueliang_jindutiao_big
        {
            get
            {
                if(_slider_xueliang_jindutiao_big == null)
                {
                    _slider_xueliang_jindutiao_big = m_uiTrans.FindUEComponent<UESlider>("node/xueliang_jindutiao_big");
                }

                return _slider_xueliang_jindutiao_big;
            }
        }

      
        /// <summary>
        /// A null argument is only logged, and Create still goes on to OnCreate. Rebinding later
        /// keeps the widgets already cached from the first object.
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

        /// <summary>
        /// Returns OnCreate's result, so a subclass can report setup failure through it.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            
            return OnCreate();
        }

        /// <summary>
        /// Overrides that replace this method without calling base lose both registrations below.
        /// </summary>
        protected virtual bool OnCreate()
        {
            // The button's click is routed to On_ClickBtn_shangzhen, a handler whose name differs
            // from the button path. The handler receives a GameObject.
            btn_jiaose_yuan_di.AddClickAction(On_ClickBtn_shangzhen);
            // Slider changes arrive as a float in On_slider_xueliang_jindutiao_big.
            slider_xueliang_jindutiao_big.AddValueChangedAction(On_slider_xueliang_jindutiao_big);
            return true;
        }

        /// <summary>
        /// Empty by default, so clicks do nothing until a subclass overrides this.
        /// </summary>
        public virtual void On_ClickBtn_shangzhen(GameObject btnGo)
        {

        }
        /// <summary>
        /// Empty by default, so slider value changes are ignored unless overridden.
        /// </summary>
        public virtual void On_slider_xueliang_jindutiao_big(float value)
        {
            
        }
    }
}
