/*
 * Provides cached access to one text pair and one icon, each found by a path under the bound root
 * on first read. Create stores the root and then calls OnCreate, which wires nothing and returns
 * true.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_tiesUp_attr_item0 : IMsgPipe
    {
        #region 实现变量和实例
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;
        #endregion
        #region 控件变量
        UETMPText _txt_gongjili01_h34_t2 = null;
        UETMPText _txt_gongji_h30_t2 = null;
        UEImage _img_cmn_icon_shuxing_gongji = null;
        public UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                if (null == _txt_gongjili01_h34_t2)
                {
                    // All three paths share the prefix list_shuxingzhi/shuxing/list_shuxingzhi, so
                    // renaming or moving any node on that prefix changes every lookup here.
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list_shuxingzhi/shuxing/list_shuxingzhi/gongjili01_h34_t2");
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
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list_shuxingzhi/shuxing/list_shuxingzhi/gongji_h30_t2");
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
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("list_shuxingzhi/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Null input only logs an error. Otherwise the root and its transform are replaced, while
        /// fields cached earlier keep their old targets.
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
        /// None of these controls is a button or slider, so nothing is subscribed; Create returns
        /// this method's result.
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
