/*
 * Wraps one UI object: after Create binds its root GameObject, each public property finds a child
 * control by a path under that root on first read and keeps it in a private field. Create calls
 * SetObjUI and then OnCreate, which hooks the single button's click to a virtual handler. That
 * handler is empty here, so a click does nothing unless a subclass overrides it. Every lookup is
 * relative to m_uiTrans, so no property should be read before SetObjUI has received a non-null
 * object.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_mem_left_item : IMsgPipe
    {
        #region 实现变量和实例
        /// <summary>
        /// Root of the bound object, set only by SetObjUI with a non-null argument; m_uiTrans
        /// mirrors its transform and is the base for every path below.
        /// </summary>
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;
        #endregion
        #region 控件变量
        UETMPButton _btn_cmn_xinxi_pinzhi_di03 = null;
        UEImage _img_xinbsprFB_34_size34 = null;
        UETMPText _txt_name_h30_t1 = null;
        UEImage _img_cmn_choose = null;
        UEImage _img_cmn_sign_02_size80 = null;
        UETMPText _txt_kejihuo_h28_t4 = null;
        public UETMPButton btn_cmn_xinxi_pinzhi_di03
        {
            get
            {
                // A null field means "not yet found", so a lookup that comes back empty is tried
                // again on the next read instead of being remembered.
                if (null == _btn_cmn_xinxi_pinzhi_di03)
                {
                    _btn_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UETMPButton>("huiyi/cmn_xinxi_pinzhi_di03");
                }
                return _btn_cmn_xinxi_pinzhi_di03;
            }
        }
        public UEImage img_xinbsprFB_34_size34
        {
            get
            {
                if (null == _img_xinbsprFB_34_size34)
                {
                    _img_xinbsprFB_34_size34 = m_uiTrans.FindUEComponent<UEImage>("huiyi/huiyi/xinbsprFB_34_size34");
                }
                return _img_xinbsprFB_34_size34;
            }
        }
        public UETMPText txt_name_h30_t1
        {
            get
            {
                if (null == _txt_name_h30_t1)
                {
                    _txt_name_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("huiyi/name_h30_t1");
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
                    _img_cmn_choose = m_uiTrans.FindUEComponent<UEImage>("huiyi/cmn_choose");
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
                    _img_cmn_sign_02_size80 = m_uiTrans.FindUEComponent<UEImage>("huiyi/cmn_sign_02_size80");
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
                    // The text is a child of the sign image node, so its path is the sign's path
                    // plus its own name.
                    _txt_kejihuo_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("huiyi/cmn_sign_02_size80/kejihuo_h28_t4");
                }
                return _txt_kejihuo_h28_t4;
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// A null argument only logs an error and leaves the earlier root and cached controls as
        /// they were. A new non-null root does not clear fields cached from a previous one, so
        /// controls already read keep pointing into the old hierarchy.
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

        /// <summary>
        /// The result is whatever OnCreate returns. A null objUI still reaches OnCreate, which then
        /// resolves the button against the earlier or unset transform.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// Reading btn_cmn_xinxi_pinzhi_di03 here forces that lookup at creation time, and the
        /// method then always reports success.
        /// </summary>
        protected virtual bool OnCreate()
        {
            btn_cmn_xinxi_pinzhi_di03.AddClickAction(On_ClickBtn_cmn_xinxi_pinzhi_di03);
            return true;
        }
        #endregion
        #region UI事件

        public virtual void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo) { }

        #endregion
    }
}
