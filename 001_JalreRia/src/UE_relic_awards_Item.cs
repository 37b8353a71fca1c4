/*
 * Exposes the controls of one UI object: a slider with two images, an item button, a rewardTip
 * group, a yilingqu group, a lock-named image and a text. Each property resolves its control by a
 * path under the root once and then caches it. Create binds the root through SetObjUI, then
 * OnCreate subscribes the slider's value change and the button's click to two virtual handlers.
 * Both handlers are empty here, so a subclass decides what happens. Getters should not run before
 * SetObjUI has stored a non-null root, since every path is relative to m_uiTrans.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_relic_awards_Item : IMsgPipe
    {
        #region 实现变量和实例
        public GameObject m_objUI = null;
        /// <summary>
        /// Set together with m_objUI and used as the search root; paths such as Slider/jindu are
        /// relative to this transform, not to the scene.
        /// </summary>
        protected Transform m_uiTrans = null;
        #endregion
        #region 控件变量
        UESlider _slider_Slider = null;
        UEImage _img_jindudi = null;
        UEImage _img_jindu = null;
        UEImage _img_daojudi = null;
        UEContainer _cont_rewardTip = null;
        UEImage _img_texiao02 = null;
        UEImage _img_texiao01 = null;
        UETMPButton _btn_daojuicon = null;
        UEContainer _cont_yilingqu = null;
        UEImage _img_tg = null;
        UEImage _img_gou = null;
        UEImage _img_suo = null;
        UETMPText _txt_duanwei_h30 = null;
        public UESlider slider_Slider
        {
            get
            {
                // Slider is looked up directly under the root. Its two images sit one level below
                // it, at Slider/jindudi and Slider/jindu.
                if (null == _slider_Slider)
                {
                    _slider_Slider = m_uiTrans.FindUEComponent<UESlider>("Slider");
                }
                return _slider_Slider;
            }
        }
        public UEImage img_jindudi
        {
            get
            {
                if (null == _img_jindudi)
                {
                    _img_jindudi = m_uiTrans.FindUEComponent<UEImage>("Slider/jindudi");
                }
                return _img_jindudi;
            }
        }
        public UEImage img_jindu
        {
            get
            {
                if (null == _img_jindu)
                {
                    _img_jindu = m_uiTrans.FindUEComponent<UEImage>("Slider/jindu");
                }
                return _img_jindu;
            }
        }
        public UEImage img_daojudi
        {
            get
            {
                if (null == _img_daojudi)
                {
                    _img_daojudi = m_uiTrans.FindUEComponent<UEImage>("daojudi");
                }
                return _img_daojudi;
            }
        }
        public UEContainer cont_rewardTip
        {
            get
            {
                // rewardTip is a container whose images texiao01 and texiao02 are separate lookups
                // by full path. Reading them does not require reading this container first.
                if (null == _cont_rewardTip)
                {
                    _cont_rewardTip = m_uiTrans.FindUEComponent<UEContainer>("rewardTip");
                }
                return _cont_rewardTip;
            }
        }
        public UEImage img_texiao02
        {
            get
            {
                if (null == _img_texiao02)
                {
                    _img_texiao02 = m_uiTrans.FindUEComponent<UEImage>("rewardTip/texiao02");
                }
                return _img_texiao02;
            }
        }
        public UEImage img_texiao01
        {
            get
            {
                if (null == _img_texiao01)
                {
                    _img_texiao01 = m_uiTrans.FindUEComponent<UEImage>("rewardTip/texiao01");
                }
                return _img_texiao01;
            }
        }
        public UETMPButton btn_daojuicon
        {
            get
            {
                if (null == _btn_daojuicon)
                {
                    _btn_daojuicon = m_uiTrans.FindUEComponent<UETMPButton>("daojuicon");
                }
                return _btn_daojuicon;
            }
        }
        public UEContainer cont_yilingqu
        {
            get
            {
                if (null == _cont_yilingqu)
                {
                    // yilingqu groups tg and gou, which are found through their own full paths
                    // rather than through this cached container.
                    _cont_yilingqu = m_uiTrans.FindUEComponent<UEContainer>("yilingqu");
                }
                return _cont_yilingqu;
            }
        }
        public UEImage img_tg
        {
            get
            {
                if (null == _img_tg)
                {
                    _img_tg = m_uiTrans.FindUEComponent<UEImage>("yilingqu/tg");
                }
                return _img_tg;
            }
        }
        public UEImage img_gou
        {
            get
            {
                if (null == _img_gou)
                {
                    _img_gou = m_uiTrans.FindUEComponent<UEImage>("yilingqu/gou");
                }
                return _img_gou;
            }
        }
        public UEImage img_suo
        {
            get
            {
                if (null == _img_suo)
                {
                    // suo sits directly under the root, outside both groups, so hiding yilingqu or
                    // rewardTip in the hierarchy does not hide it.
                    _img_suo = m_uiTrans.FindUEComponent<UEImage>("suo");
                }
                return _img_suo;
            }
        }
        public UETMPText txt_duanwei_h30
        {
            get
            {
                if (null == _txt_duanwei_h30)
                {
                    _txt_duanwei_h30 = m_uiTrans.FindUEComponent<UETMPText>("duanwei_h30");
                }
                return _txt_duanwei_h30;
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// A null objUI logs an error and keeps the previous root. Cached fields are never cleared,
        /// so rebinding to another object leaves controls already read on the old one.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (null != objUI)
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
        /// Subscribing goes through the property getters, so both lookups happen here at creation
        /// and the handlers bind to whatever those paths resolve to under the current root.
        /// </summary>
        protected virtual bool OnCreate()
        {
            slider_Slider.AddValueChangedAction(On_slider_Slider);
            btn_daojuicon.AddClickAction(On_ClickBtn_daojuicon);
            return true;
        }
        #endregion
        #region UI事件

        /// <summary>
        /// Receives the slider value as a float; empty here, so value changes have no effect unless
        /// overridden.
        /// </summary>
        public virtual void On_slider_Slider(float value) { }
        public virtual void On_ClickBtn_daojuicon(GameObject btnGo) { }

        #endregion
    }
}
