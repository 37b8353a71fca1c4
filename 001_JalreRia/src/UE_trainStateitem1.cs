/*
 * Wraps an instantiated list-item GameObject, exposing its background, divider line, texts,
 * button, icon images and a container as properties. Each property resolves its child component by
 * path the first time it is read and caches it afterwards. Create binds the object through
 * SetObjUI and then calls OnCreate, which registers On_ClickBtn_lingqu as the click action of the
 * lingqu button. That handler is empty here, so a click has no effect until a subclass overrides
 * it. Because every property reads m_uiTrans, binding must happen before any of them is used, and
 * OnCreate depends on that order when it reads btn_lingqu.
 */
using UEGUI;
using GameData;
using protocol;
using UnityEngine;
using TMPro;
using Spine.Unity;
using UnityEngine.UI;
using UnityEngine.Events;

namespace JalreRia {
    public class UE_trainStateitem1 : IMsgPipe {
        #region 成员变量
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEGUI.UEImage _img_common_XinxiPanel01 = null;
        private UEGUI.UEImage _img_line_shu = null;
        private UEGUI.UETMPText _txt_title_h38 = null;
        private UEGUI.UETMPText _txt_renwuneirong_h30 = null;
        private UEGUI.UETMPButton _btn_lingqu = null;
        private UEGUI.UETMPText _txt_Text = null;
        private UEGUI.UETMPText _txt_weidacheng_h38 = null;
        private UEGUI.UEImage _img_icon_di = null;
        private UEGUI.UEImage _img_icon_renwu_baoxiang = null;
        private UEGUI.UEContainer _cont_pt = null;
        #endregion
        #region ui组件
        /// <summary>
        /// 背景框
        /// </summary>
        public UEGUI.UEImage img_common_XinxiPanel01 {
            get {
                // Each getter in this class follows this pattern. It looks the child up through
                // FindUEComponent under m_uiTrans only while the backing field is null, so a
                // successful lookup is cached and a null result is retried on the next read.
                if(null == _img_common_XinxiPanel01) _img_common_XinxiPanel01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("common_XinxiPanel01");
                return _img_common_XinxiPanel01;
            }
        }
        /// <summary>
        /// 细线
        /// </summary>
        public UEGUI.UEImage img_line_shu {
            get {
                if(null == _img_line_shu) _img_line_shu = m_uiTrans.FindUEComponent<UEGUI.UEImage>("line_shu");
                return _img_line_shu;
            }
        }
        public UEGUI.UETMPText txt_title_h38 {
            get {
                if(null == _txt_title_h38) _txt_title_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("title_h38");
                return _txt_title_h38;
            }
        }
        public UEGUI.UETMPText txt_renwuneirong_h30 {
            get {
                if(null == _txt_renwuneirong_h30) _txt_renwuneirong_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("renwuneirong_h30");
                return _txt_renwuneirong_h30;
            }
        }
        public UEGUI.UETMPButton btn_lingqu {
            get {
                if(null == _btn_lingqu) _btn_lingqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("lingqu");
                return _btn_lingqu;
            }
        }
        /// <summary>
        /// 按钮-花费
        /// </summary>
        public UEGUI.UETMPText txt_Text {
            get {
                // The path "lingqu/Text" reaches the text under the lingqu child, so this is the
                // label inside the object that btn_lingqu resolves, cached separately from the
                // button itself.
                if(null == _txt_Text) _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("lingqu/Text");
                return _txt_Text;
            }
        }
        public UEGUI.UETMPText txt_weidacheng_h38 {
            get {
                if(null == _txt_weidacheng_h38) _txt_weidacheng_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("weidacheng_h38");
                return _txt_weidacheng_h38;
            }
        }
        /// <summary>
        /// 图标-底板
        /// </summary>
        public UEGUI.UEImage img_icon_di {
            get {
                if(null == _img_icon_di) _img_icon_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon_di");
                return _img_icon_di;
            }
        }
        public UEGUI.UEImage img_icon_renwu_baoxiang {
            get {
                if(null == _img_icon_renwu_baoxiang) _img_icon_renwu_baoxiang = m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon_renwu_baoxiang");
                return _img_icon_renwu_baoxiang;
            }
        }
        /// <summary>
        /// 普通的空容器
        /// </summary>
        public UEGUI.UEContainer cont_pt {
            get {
                if(null == _cont_pt) _cont_pt = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("pt");
                return _cont_pt;
            }
        }
        #endregion
        #region UI使用接口
        public virtual void SetObjUI(GameObject objUI){
            // A null input only logs an error, and m_objUI and m_uiTrans keep whatever they held
            // before, which is still null for a fresh instance.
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
           // OnCreate is called whether or not SetObjUI accepted the object, and its read of
           // btn_lingqu relies on m_uiTrans having been set by that call.
           SetObjUI(objUI);
           return OnCreate();
        }


        #endregion

        #region  广播事件

        #endregion

        #region override和虚函数
        protected virtual bool OnCreate()
        {
            // The method group is bound through this instance, so a subclass override of
            // On_ClickBtn_lingqu is what runs on click. Calling Create again on the same instance
            // passes the handler to AddClickAction once more.
            btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
            return true;
        }

        /// <summary>
        /// 按钮
        /// </summary>
        public virtual void On_ClickBtn_lingqu(UnityEngine.GameObject btnGo) { }
        #endregion

        #region 其他函数

        #endregion
    }
}
