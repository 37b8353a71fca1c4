/*
 * Wraps an already instantiated UI GameObject and exposes four child display components (three
 * texts and one image) as properties that resolve lazily. SetObjUI stores the object and its
 * transform, and every property getter looks its child up by path from that stored transform on
 * first access, then reuses the cached reference. Create is the entry point: it binds the object,
 * then runs the OnCreate hook, which subclasses can override to do setup and report success.
 */
using UEGUI;
using GameData;
using protocol;
using UnityEngine;
using TMPro;
using Spine.Unity;
using UnityEngine.UI;

namespace JalreRia {
    public class UE_starUpDoneattr3 : IMsgPipe {
        #region 成员变量
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEGUI.UETMPText _txt_name = null;
        private UEGUI.UETMPText _txt_nzhi_h34_t3 = null;
        private UEGUI.UEImage _img_icon = null;
        private UEGUI.UETMPText _txt_zhi_h34_t3 = null;
        #endregion
        #region ui组件
        /// <summary>
        /// 属性-———信息
        /// </summary>
        public UEGUI.UETMPText txt_name {
            get {
                // The lookup runs only while the cached field is null, so a child found once is
                // reused, while a null result is looked up again on every access. m_uiTrans is
                // assigned only by SetObjUI, so this must not be read before Create or SetObjUI
                // has run.
                if(null == _txt_name) _txt_name = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("name");
                return _txt_name;
            }
        }
        /// <summary>
        /// 属性——信息
        /// </summary>
        public UEGUI.UETMPText txt_nzhi_h34_t3 {
            get {
                if(null == _txt_nzhi_h34_t3) _txt_nzhi_h34_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("nzhi_h34_t3");
                return _txt_nzhi_h34_t3;
            }
        }
        /// <summary>
        /// 属性-——信息图标
        /// </summary>
        public UEGUI.UEImage img_icon {
            get {
                if(null == _img_icon) _img_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon");
                return _img_icon;
            }
        }
        /// <summary>
        /// 属性——信息
        /// </summary>
        public UEGUI.UETMPText txt_zhi_h34_t3 {
            get {
                if(null == _txt_zhi_h34_t3) _txt_zhi_h34_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("zhi_h34_t3");
                return _txt_zhi_h34_t3;
            }
        }
        #endregion
        #region UI使用接口
        public virtual void SetObjUI(GameObject objUI){
            // A null object is rejected with an error log, and any previously bound m_objUI and
            // m_uiTrans stay unchanged.
            if(objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;

            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        #endregion
        #region 接口实现


        public virtual bool Create(GameObject objUI)
        {
           // OnCreate runs even when SetObjUI rejected a null object, so the returned value alone
           // does not show whether binding succeeded.
           SetObjUI(objUI);
           return OnCreate();
        }


        #endregion

        #region  广播事件

        #endregion

        #region override和虚函数
        protected virtual bool OnCreate()
        {
            return true;
        }
        #endregion

        #region 其他函数

        #endregion
    }
}
