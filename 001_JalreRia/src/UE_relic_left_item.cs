/*
 * Binds one UI object whose controls all live under the lingbao child: a base button, a light
 * image, two icon images, a name text, a choose image and a sign image with its text. Properties
 * find each control by relative path on first read and cache it. Create stores the root, then
 * OnCreate attaches the button click to an empty virtual handler, so a click does nothing unless a
 * subclass overrides it. Unlike the similar classes here, the button is typed UEButton rather than
 * UETMPButton.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_relic_left_item : IMsgPipe
    {
        #region 实现变量和实例
        public GameObject m_objUI = null;
        /// <summary>
        /// Search root for all paths below; it stays null until SetObjUI is given a non-null
        /// object.
        /// </summary>
        protected Transform m_uiTrans = null;
        #endregion
        #region 控件变量
        UEButton _btn_cmn_xinxi_pinzhi_di03 = null;
        UEImage _img_cmn_pinzhi_light01 = null;
        UEImage _img_icon_zijinling_size50 = null;
        UEImage _img_icon_zijinling_size25 = null;
        UETMPText _txt_name_h30_t1 = null;
        UEImage _img_cmn_choose = null;
        UEImage _img_cmn_sign_02_size80 = null;
        UETMPText _txt_kejihuo_h28_t4 = null;
        public UEButton btn_cmn_xinxi_pinzhi_di03
        {
            get
            {
                if (null == _btn_cmn_xinxi_pinzhi_di03)
                {
                    _btn_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UEButton>("lingbao/cmn_xinxi_pinzhi_di03");
                }
                return _btn_cmn_xinxi_pinzhi_di03;
            }
        }
        public UEImage img_cmn_pinzhi_light01
        {
            get
            {
                if (null == _img_cmn_pinzhi_light01)
                {
                    // The light image is two levels down, under a pinzhi_lightdi node that has no
                    // property of its own.
                    _img_cmn_pinzhi_light01 = m_uiTrans.FindUEComponent<UEImage>("lingbao/pinzhi_lightdi/cmn_pinzhi_light01");
                }
                return _img_cmn_pinzhi_light01;
            }
        }
        public UEImage img_icon_zijinling_size50
        {
            get
            {
                if (null == _img_icon_zijinling_size50)
                {
                    // icon_zijinling_size50 sits under a nested lingbao/lingbao node, while
                    // icon_zijinling_size25 is directly under the outer lingbao; the two paths
                    // differ only by that level.
                    _img_icon_zijinling_size50 = m_uiTrans.FindUEComponent<UEImage>("lingbao/lingbao/icon_zijinling_size50");
                }
                return _img_icon_zijinling_size50;
            }
        }
        public UEImage img_icon_zijinling_size25
        {
            get
            {
                if (null == _img_icon_zijinling_size25)
                {
                    _img_icon_zijinling_size25 = m_uiTrans.FindUEComponent<UEImage>("lingbao/icon_zijinling_size25");
                }
                return _img_icon_zijinling_size25;
            }
        }
        public UETMPText txt_name_h30_t1
        {
            get
            {
                if (null == _txt_name_h30_t1)
                {
                    _txt_name_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("lingbao/name_h30_t1");
                }
                return _txt_name_h30_t1;
            }
        }
        public UEImage img_cmn_choose
        {
            get
            {
                if (null == _img_cmn_choose)
                {
                    _img_cmn_choose = m_uiTrans.FindUEComponent<UEImage>("lingbao/cmn_choose");
                }
                return _img_cmn_choose;
            }
        }
        public UEImage img_cmn_sign_02_size80
        {
            get
            {
                if (null == _img_cmn_sign_02_size80)
                {
                    _img_cmn_sign_02_size80 = m_uiTrans.FindUEComponent<UEImage>("lingbao/cmn_sign_02_size80");
                }
                return _img_cmn_sign_02_size80;
            }
        }
        public UETMPText txt_kejihuo_h28_t4
        {
            get
            {
                if (null == _txt_kejihuo_h28_t4)
                {
                    // The text is a child of the sign image node, so it is resolved with the
                    // sign's path plus its own name.
                    _txt_kejihuo_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("lingbao/cmn_sign_02_size80/kejihuo_h28_t4");
                }
                return _txt_kejihuo_h28_t4;
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Ignores a null argument apart from logging an error. Cached controls are not reset when
        /// a different root is bound, so they keep their earlier targets.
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
        /// Touches btn_cmn_xinxi_pinzhi_di03 for the first time, so its lookup happens at creation,
        /// and always reports success.
        /// </summary>
        protected virtual bool OnCreate()
        {
            btn_cmn_xinxi_pinzhi_di03.AddClickAction(On_ClickBtn_cmn_xinxi_pinzhi_di03);
            return true;
        }
        #endregion
        #region UI事件

        /// <summary>
        /// Receives a GameObject argument from the click action. It is empty in this class, so
        /// clicks do nothing unless overridden.
        /// </summary>
        public virtual void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo) { }

        #endregion
    }
}
