/*
 * Wraps one month-card entry that is given its root GameObject from outside, rather than building
 * on UGUIBase. A caller calls Create with the entry's object, which stores the object and its
 * transform, then runs OnCreate. OnCreate resolves eight buttons and sends their clicks to six
 * empty virtual handlers. Two pairs of buttons share a handler: the top-level and bath copies of
 * BTN_lingqu, and the top-level and bath copies of BTN_yilingqu. Every other widget is looked up
 * under m_uiTrans only when its property is first read, then cached in a private field.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    /// <summary>
    /// Unlike the screen classes, this class owns m_uiTrans itself, so Create, not a base class,
    /// must supply it before any getter is read.
    /// </summary>
    public class UE_monthCardItem_base : IMsgPipe
    {
        #region 组件变量定义
        /// <summary>
        /// This is public and written only by SetObjUI when it receives a non-null argument.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// This is the root for every path lookup below; it stays null until SetObjUI succeeds
        /// once.
        /// </summary>
        protected UnityEngine.Transform m_uiTrans;
        // 请不要手动修改这块区域的代码~_~!!!
        #region Autogeneration
        private UEGUI.UEContainer _cont_di01;
        private UEGUI.UEImage _img_drawing_half_baigujing;
        private UEGUI.UEImage _img_cmn_role_pinzhi03;
        private UEGUI.UEImage _img_name01_size35;
        private UEGUI.UEContainer _cont_di02;
        private UEGUI.UEImage _img_baoxiang;
        private UEGUI.UEScrollView_horizontal _cont_jiangli_xinxiScrollView;
        /// <summary>
        /// The _1 suffix separates widgets whose names repeat under different parents, such as
        /// jiangli02 here versus jiangli01.
        /// </summary>
        private UEGUI.UEScrollView_horizontal _cont_jiangli_xinxiScrollView_1;
        private UEGUI.UETMPText _txt_zhuangtai_h22_t1;
        private UEGUI.UETMPText _txt_shuliang_h34_tmptxt;
        private UEGUI.UEImage _img_10_size60;
        private UEGUI.UETMPButton _btn_chakan_size70;
        private UEGUI.UETMPButton _btn_BTN_jiage;
        /// <summary>
        /// Despite the btn_ prefix, this field holds a text and the next one an image, both
        /// children of BTN_jiage's content node. Neither gets a click action.
        /// </summary>
        private UEGUI.UETMPText _btn_BTN_jiageText;
        private UEGUI.UEImage _btn_BTN_icon;
        private UEGUI.UETMPButton _btn_BTN_lingqu;
        /// <summary>
        /// The hongdian under the top-level BTN_lingqu and the one under bath/BTN_lingqu are cached
        /// in separate fields because their paths differ.
        /// </summary>
        private UEGUI.UEContainer _con_hongdian;
        private UEGUI.UETMPButton _btn_BTN_yilingqu;
        private UEGUI.UETMPButton _btn_BTN_xvfei;
        /// <summary>
        /// The bath container also holds the BTN_xvfei, BTN_lingqu, BTN_yilingqu and chakan_size70
        /// buttons and the shengyu text, all looked up through their own paths.
        /// </summary>
        private UEGUI.UEContainer _con_bath;
        private UEGUI.UETMPButton _btn_BTN_lingqu_1;
        private UEGUI.UEContainer _con_hongdian_1;
        private UEGUI.UETMPButton _btn_BTN_yilingqu_1;
        private UEGUI.UETMPText _txt_shengyu_h28_t1;
        private UEGUI.UETMPText _txt_shu_h38_t4;
        private UEGUI.UETMPButton _btn_xinxi;
        private UEGUI.UEImage _img_title;
    
        public  UEGUI.UEContainer cont_di01
        {
            get
            {
                if(_cont_di01 == null)
                {
                    // The paths are relative to the entry's own root, with no safetyarea prefix,
                    // because m_uiTrans is the transform of the object passed to Create.
                    _cont_di01 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("di01");
                }
                return _cont_di01;
            }
        }

        public  UEGUI.UEImage img_drawing_half_baigujing
        {
            get
            {
                if(_img_drawing_half_baigujing == null)
                {
                    _img_drawing_half_baigujing = m_uiTrans.FindUEComponent<UEGUI.UEImage>("di01/jiaose/drawing_half_baigujing");
                }
                return _img_drawing_half_baigujing;
            }
        }

        public  UEGUI.UEImage img_cmn_role_pinzhi03
        {
            get
            {
                if(_img_cmn_role_pinzhi03 == null)
                {
                    _img_cmn_role_pinzhi03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("di01/shouci/cmn_role_pinzhi03");
                }
                return _img_cmn_role_pinzhi03;
            }
        }

        public  UEGUI.UEImage img_name01_size35
        {
            get
            {
                if(_img_name01_size35 == null)
                {
                    _img_name01_size35 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("di01/shouci/name01_size35");
                }
                return _img_name01_size35;
            }
        }

        public  UEGUI.UEContainer cont_di02
        {
            get
            {
                if(_cont_di02 == null)
                {
                    _cont_di02 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("di02");
                }
                return _cont_di02;
            }
        }

        public  UEGUI.UEImage img_baoxiang
        {
            get
            {
                if(_img_baoxiang == null)
                {
                    _img_baoxiang = m_uiTrans.FindUEComponent<UEGUI.UEImage>("di02/baoxiang");
                }
                return _img_baoxiang;
            }
        }

        public  UEGUI.UEScrollView_horizontal cont_jiangli_xinxiScrollView
        {
            get
            {
                if(_cont_jiangli_xinxiScrollView == null)
                {
                    // The two scroll views differ only in the parent node, jiangli01 versus
                    // jiangli02.
                    _cont_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("jiangli01/jiangli_xinxi.ScrollView");
                }
                return _cont_jiangli_xinxiScrollView;
            }
        }

        public  UEGUI.UEScrollView_horizontal cont_jiangli_xinxiScrollView_1
        {
            get
            {
                if(_cont_jiangli_xinxiScrollView_1 == null)
                {
                    _cont_jiangli_xinxiScrollView_1 = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("jiangli02/jiangli_xinxi.ScrollView");
                }
                return _cont_jiangli_xinxiScrollView_1;
            }
        }

        public  UEGUI.UETMPText txt_zhuangtai_h22_t1
        {
            get
            {
                if(_txt_zhuangtai_h22_t1 == null)
                {
                    _txt_zhuangtai_h22_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiangli02/zhuangtai_h22_t1");
                }
                return _txt_zhuangtai_h22_t1;
            }
        }

        public  UEGUI.UETMPText txt_shuliang_h34_tmptxt
        {
            get
            {
                if(_txt_shuliang_h34_tmptxt == null)
                {
                    _txt_shuliang_h34_tmptxt = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("huode/shuliang_h34_tmptxt");
                }
                return _txt_shuliang_h34_tmptxt;
            }
        }

        public  UEGUI.UEImage img_10_size60
        {
            get
            {
                if(_img_10_size60 == null)
                {
                    _img_10_size60 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("huode/10_size60");
                }
                return _img_10_size60;
            }
        }

        public  UEGUI.UETMPButton btn_chakan_size70
        {
            get
            {
                if(_btn_chakan_size70 == null)
                {
                    _btn_chakan_size70 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("bath/chakan_size70");
                }
                return _btn_chakan_size70;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_jiage
        {
            get
            {
                if(_btn_BTN_jiage == null)
                {
                    _btn_BTN_jiage = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("BTN_jiage");
                }
                return _btn_BTN_jiage;
            }
        }

        public  UEGUI.UETMPText btn_BTN_jiageText
        {
            get
            {
                if(_btn_BTN_jiageText == null)
                {
                    // The text path runs through BTN_jiage's content node. The button and its text
                    // are separate lookups with separate cached results.
                    _btn_BTN_jiageText = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("BTN_jiage/content/Text");
                }
                return _btn_BTN_jiageText;
            }
        }

        public  UEGUI.UEImage btn_BTN_icon
        {
            get
            {
                if(_btn_BTN_icon == null)
                {
                    _btn_BTN_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("BTN_jiage/content/icon");
                }
                return _btn_BTN_icon;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_lingqu
        {
            get
            {
                if(_btn_BTN_lingqu == null)
                {
                    _btn_BTN_lingqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("BTN_lingqu");
                }
                return _btn_BTN_lingqu;
            }
        }

        public  UEGUI.UEContainer con_hongdian
        {
            get
            {
                if(_con_hongdian == null)
                {
                    _con_hongdian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("BTN_lingqu/hongdian");
                }
                return _con_hongdian;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_yilingqu
        {
            get
            {
                if(_btn_BTN_yilingqu == null)
                {
                    _btn_BTN_yilingqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("BTN_yilingqu");
                }
                return _btn_BTN_yilingqu;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_xvfei
        {
            get
            {
                if(_btn_BTN_xvfei == null)
                {
                    _btn_BTN_xvfei = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("bath/BTN_xvfei");
                }
                return _btn_BTN_xvfei;
            }
        }

        public  UEGUI.UEContainer con_bath
        {
            get
            {
                if(_con_bath == null)
                {
                    _con_bath = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("bath");
                }
                return _con_bath;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_lingqu_1
        {
            get
            {
                if(_btn_BTN_lingqu_1 == null)
                {
                    // This shares the node name BTN_lingqu with the top-level button, but it
                    // resolves the copy under bath.
                    _btn_BTN_lingqu_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("bath/BTN_lingqu");
                }
                return _btn_BTN_lingqu_1;
            }
        }

        public  UEGUI.UEContainer con_hongdian_1
        {
            get
            {
                if(_con_hongdian_1 == null)
                {
                    _con_hongdian_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("bath/BTN_lingqu/hongdian");
                }
                return _con_hongdian_1;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_yilingqu_1
        {
            get
            {
                if(_btn_BTN_yilingqu_1 == null)
                {
                    _btn_BTN_yilingqu_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("bath/BTN_yilingqu");
                }
                return _btn_BTN_yilingqu_1;
            }
        }

        public  UEGUI.UETMPText txt_shengyu_h28_t1
        {
            get
            {
                if(_txt_shengyu_h28_t1 == null)
                {
                    _txt_shengyu_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("bath/xinshitishi/shengyu_h28_t1");
                }
                return _txt_shengyu_h28_t1;
            }
        }

        public  UEGUI.UETMPText txt_shu_h38_t4
        {
            get
            {
                if(_txt_shu_h38_t4 == null)
                {
                    // The leading 10du segment is just part of the path string passed to
                    // FindUEComponent.
                    _txt_shu_h38_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("10du/shu_h38_t4");
                }
                return _txt_shu_h38_t4;
            }
        }

        public  UEGUI.UETMPButton btn_xinxi
        {
            get
            {
                if(_btn_xinxi == null)
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xinxi");
                }
                return _btn_xinxi;
            }
        }

        public  UEGUI.UEImage img_title
        {
            get
            {
                if(_img_title == null)
                {
                    _img_title = m_uiTrans.FindUEComponent<UEGUI.UEImage>("title");
                }
                return _img_title;
            }
        }
        #endregion
        #endregion

        #region 显示界面

        public virtual void SetObjUI( GameObject  objUI)
        { 
            // A null argument is rejected here, so any earlier m_objUI and m_uiTrans stay as they
            // were.
            if(objUI != null)
            {
                m_objUI = objUI;
                // The transform is taken from the stored object, so m_objUI and m_uiTrans always
                // describe the same root after a successful call.
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // The null case is only logged; no exception is thrown.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            // SetObjUI must run first, because every getter that OnCreate reads resolves its path
            // under m_uiTrans.
            SetObjUI(objUI);
            // Create's result is whatever OnCreate returns. In this class that is always true, and
            // a subclass override can change it.
            return OnCreate();
        }
        #endregion

        /// <summary>
        /// 初始化引用类型成员变量，然后注册事件
        /// </summary>
        protected virtual bool OnCreate()
        {
            // Reading each button property here forces its lookup, so all eight buttons are
            // resolved during creation.
            btn_chakan_size70.AddClickAction(On_ClickBtn_chakan_size70);
            btn_BTN_jiage.AddClickAction(On_ClickBtn_BTN_jiage);
            btn_BTN_xvfei.AddClickAction(On_ClickBtn_BTN_xvfei);
            btn_BTN_lingqu.AddClickAction(On_ClickBtn_BTN_lingqu);
            // The bath copy of BTN_lingqu goes to the same handler as the top-level one. An
            // override that must tell the two apart can use only the btnGo argument.
            btn_BTN_lingqu_1.AddClickAction(On_ClickBtn_BTN_lingqu);
            btn_BTN_yilingqu.AddClickAction(On_ClickBtn_BTN_yilingqu);
            // The top-level and bath BTN_yilingqu buttons also share one handler, as the two
            // BTN_lingqu buttons do.
            btn_BTN_yilingqu_1.AddClickAction(On_ClickBtn_BTN_yilingqu);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            // Returns true once all eight click actions are attached; the texts, images and
            // containers get no handlers.
            return true;
        }
        /// <summary>
        /// Every handler here is empty, so the clicks registered above have no effect until a
        /// subclass overrides the matching method.
        /// </summary>
        public virtual void On_ClickBtn_chakan_size70(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_jiage(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_xvfei(GameObject btnGo)
        {
        }
        /// <summary>
        /// This handler receives clicks from two buttons, BTN_lingqu and bath/BTN_lingqu.
        /// </summary>
        public virtual void On_ClickBtn_BTN_lingqu(GameObject btnGo)
        {
        }
        /// <summary>
        /// This handler also receives clicks from two buttons, BTN_yilingqu and bath/BTN_yilingqu.
        /// </summary>
        public virtual void On_ClickBtn_BTN_yilingqu(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {
        }
    }
}
