/*
 * Wraps one UI root and exposes three texts and one image, all direct children of the root. Each
 * is found by name the first time it is read, and then cached. Create sets the root and then calls
 * OnCreate, which binds no events and returns true, so nothing here reacts to input.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 工会-贡献-捐赠
    /// 工会捐赠、升级捐赠
    /// </summary>
    public  class UE_guilddonateItem0: IMsgPipe
    {
        public GameObject m_objUI;//ui root prefab.
        /// <summary>
        /// All four paths are single names directly under this transform, so SetObjUI must set it
        /// before any property is read.
        /// </summary>
        protected Transform m_uiTrans;//ui root trans.
        #region ui Field
        //txt Element
        public UETMPText txt_title_h34_t1
        {
            get
            {
                // The first read searches. A found widget is kept for later reads, and a null
                // result is searched for again on the next read.
                if(_txt_title_h34_t1==null)
                {
                    _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("title_h34_t1");
                }
                return _txt_title_h34_t1;
            }
        }
        private UETMPText _txt_title_h34_t1;
        //txt Element
        public UETMPText txt_gongjili02_h48_t1
        {
            get
            {
                if(_txt_gongjili02_h48_t1==null)
                {
                    // gongjili01 and gongjili02 are separate nodes, each with its own cached
                    // field, so filling one does not touch the other.
                    _txt_gongjili02_h48_t1 = m_uiTrans.FindUEComponent<UETMPText>("gongjili02_h48_t1");
                }
                return _txt_gongjili02_h48_t1;
            }
        }
        private UETMPText _txt_gongjili02_h48_t1;
        //img Element
        public UEImage img_icon_jiantouo_xiao
        {
            get
            {
                if(_img_icon_jiantouo_xiao==null)
                {
                    // The lookups are independent: reading this image does not load the texts
                    // around it.
                    _img_icon_jiantouo_xiao = m_uiTrans.FindUEComponent<UEImage>("icon_jiantouo_xiao");
                }
                return _img_icon_jiantouo_xiao;
            }
        }
        private UEImage _img_icon_jiantouo_xiao;
        //txt Element
        public UETMPText txt_gongjili01_h48_t1
        {
            get
            {
                if(_txt_gongjili01_h48_t1==null)
                {
                    _txt_gongjili01_h48_t1 = m_uiTrans.FindUEComponent<UETMPText>("gongjili01_h48_t1");
                }
                return _txt_gongjili01_h48_t1;
            }
        }
        private UETMPText _txt_gongjili01_h48_t1;
        #endregion

        #region flow method
        /// <summary>
        /// 最佳实践设计：初始化赋值调用
        /// </summary>
        /// <param name="objUI"></param>
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null only an error is logged. The previous root and any widgets cached from it
            // stay in place.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return;
            }
            Debug.LogError("SetObjUI objUI == null");
        }
        /// <summary>
        /// 创建：初始化赋值
        /// </summary>
        /// <param name="objUI">ui对象</param>
        /// <returns></returns>
        public virtual bool Create(GameObject objUI)
        {
            // SetObjUI runs first so the root is in place before OnCreate.
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// 创建后回调，用于初始化事件回调等
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCreate()
        {
            // Always returns true. There are no buttons or sliders to bind.
            return true;
        }
        #endregion
        #region event method
        #endregion
    }
}
