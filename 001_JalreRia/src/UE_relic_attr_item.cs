/*
 * Holds lazily found references to the image, text and icon controls inside one UI object, all
 * under the shuxing child and most under shuxing/list_shuxingzhi. Create binds the root through
 * SetObjUI and then calls OnCreate, which wires no events and returns true, so the class only
 * exposes controls for other code to fill in. Each property searches the hierarchy once and reuses
 * the result after a successful search.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_relic_attr_item : IMsgPipe
    {
        #region 实现变量和实例
        public GameObject m_objUI = null;
        /// <summary>
        /// Base transform for every relative path in the getters. It stays null until SetObjUI
        /// receives a real object, so no control should be read before that.
        /// </summary>
        protected Transform m_uiTrans = null;
        #endregion
        #region 控件变量
        UEImage _img_cmn_black9_mask = null;
        UETMPText _txt_gongjili01_h34_t2 = null;
        UETMPText _txt_gongji_h30_t2 = null;
        UEImage _img_cmn_icon_shuxing_gongji = null;
        UEImage _img_arrow = null;
        UETMPText _txt_pre = null;
        public UEImage img_cmn_black9_mask
        {
            get
            {
                // Only a successful lookup is kept; while the field is null, every read repeats
                // the path search.
                if (null == _img_cmn_black9_mask)
                {
                    _img_cmn_black9_mask = m_uiTrans.FindUEComponent<UEImage>("shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask;
            }
        }
        public UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                if (null == _txt_gongjili01_h34_t2)
                {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2;
            }
        }
        public UETMPText txt_gongji_h30_t2
        {
            get
            {
                if (null == _txt_gongji_h30_t2)
                {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }
        public UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if (null == _img_cmn_icon_shuxing_gongji)
                {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        public UEImage img_arrow
        {
            get
            {
                if (null == _img_arrow)
                {
                    _img_arrow = m_uiTrans.FindUEComponent<UEImage>("shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow;
            }
        }
        public UETMPText txt_pre
        {
            get
            {
                if (null == _txt_pre)
                {
                    _txt_pre = m_uiTrans.FindUEComponent<UETMPText>("shuxing/list_shuxingzhi/pre");
                }
                return _txt_pre;
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Replaces the root only for non-null input and logs an error otherwise. Controls cached
        /// before a replacement keep pointing into the earlier hierarchy.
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
        /// No listeners are registered because none of the six controls is a button or slider. An
        /// override can add setup, and its returned bool becomes the result of Create.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
        #endregion
        #region UI事件

        #endregion
    }
}
