/*
 * Binds widgets under m_uiTrans to typed properties and routes their click and toggle events to
 * overridable handlers. Each property finds its component by a slash-separated path the first time
 * it is read, then returns the cached result. OnCreate calls the base creation step and then reads
 * the three button and five toggle properties, so those eight components are looked up at creation
 * while the rest wait for first use. Every handler in this class is an empty virtual method, so
 * clicks and toggles do nothing unless a derived class overrides the matching handler.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
namespace JalreRia
{
    public partial class UE_demonSpirit_decomposition : UGUIBase
    {
        /// <summary>
        /// Backing field for btn_back; it stays null until the property is first read, and every
        /// other property below uses the same field-plus-getter pattern.
        /// </summary>
        private UETMPButton _btn_back= null;
        public UETMPButton btn_back
        {
            get
            {
                // The null check is the cache: the first read searches the hierarchy and later
                // reads return the stored component. If the lookup yields null, the field stays
                // null and each later read searches again.
                if(_btn_back == null)
                {
                    // The path is relative to m_uiTrans and must match the layout's node names
                    // exactly, so renaming or moving the node in the layout breaks this lookup.
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        private UEImage _img_cmn_xinxi_pinzhi_di03= null;
        public UEImage img_cmn_xinxi_pinzhi_di03
        {
            get
            {
                if(_img_cmn_xinxi_pinzhi_di03 == null)
                {
                    _img_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/cmn_xinxi_pinzhi_di03");
                }
                return _img_cmn_xinxi_pinzhi_di03;
            }
        }
        private UETMPText _txt_name_h40_t1= null;
        public UETMPText txt_name_h40_t1
        {
            get
            {
                if(_txt_name_h40_t1 == null)
                {
                    _txt_name_h40_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/name_h40_t1");
                }
                return _txt_name_h40_t1;
            }
        }
        private UEImage _img_cmn_icon_shui01_size70= null;
        public UEImage img_cmn_icon_shui01_size70
        {
            get
            {
                if(_img_cmn_icon_shui01_size70 == null)
                {
                    // The path passes through an intermediate node, wuxing, that has no property
                    // of its own, so only this leaf image is reachable from code.
                    _img_cmn_icon_shui01_size70 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/wuxing/cmn_icon_shui01_size70");
                }
                return _img_cmn_icon_shui01_size70;
            }
        }
        private UEImage _img_93011_size90= null;
        public UEImage img_93011_size90
        {
            get
            {
                if(_img_93011_size90 == null)
                {
                    // The node name begins with digits; it is used verbatim as a path segment like
                    // any other name.
                    _img_93011_size90 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/93011_size90");
                }
                return _img_93011_size90;
            }
        }
        private UETMPText _txt_dengji_h34_t2= null;
        public UETMPText txt_dengji_h34_t2
        {
            get
            {
                if(_txt_dengji_h34_t2 == null)
                {
                    _txt_dengji_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/dengji/dengji_h34_t2");
                }
                return _txt_dengji_h34_t2;
            }
        }
        private UETMPText _txt_xingji_h38_t1= null;
        public UETMPText txt_xingji_h38_t1
        {
            get
            {
                if(_txt_xingji_h38_t1 == null)
                {
                    _txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xingji/xingji_h38_t1");
                }
                return _txt_xingji_h38_t1;
            }
        }
        private UEContainer _cont_Attr_AddItem_base= null;
        public UEContainer cont_Attr_AddItem_base
        {
            get
            {
                if(_cont_Attr_AddItem_base == null)
                {
                    // The generic argument decides which component type is fetched from the node,
                    // so changing the node's component type in the layout requires changing
                    // UEContainer here too.
                    _cont_Attr_AddItem_base = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zhushuxing/Attr_AddItem_base");
                }
                return _cont_Attr_AddItem_base;
            }
        }
        private UETMPText _txt_shuoming_h34_t1= null;
        public UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if(_txt_shuoming_h34_t1 == null)
                {
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/list_title_shuxing/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }
        private UEScrollView_Vertical _cont_fushuxingScrollView= null;
        public UEScrollView_Vertical cont_fushuxingScrollView
        {
            get
            {
                if(_cont_fushuxingScrollView == null)
                {
                    // This property and cont_shuxingScrollView share the UEScrollView_Vertical
                    // type but sit under different parents, fushuxing directly under right and
                    // shuxing under right/xingjixiaoguo.
                    _cont_fushuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/fushuxing.ScrollView");
                }
                return _cont_fushuxingScrollView;
            }
        }
        private UEScrollView_Vertical _cont_shuxingScrollView= null;
        public UEScrollView_Vertical cont_shuxingScrollView
        {
            get
            {
                if(_cont_shuxingScrollView == null)
                {
                    _cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/xingjixiaoguo/shuxing.ScrollView");
                }
                return _cont_shuxingScrollView;
            }
        }
        private UEScrollView _scv_daojuScrollView= null;
        public UEScrollView scv_daojuScrollView
        {
            get
            {
                if(_scv_daojuScrollView == null)
                {
                    // Unlike the two vertical scroll views above, this one is fetched as the plain
                    // UEScrollView type, so code using it sees only that type's members.
                    _scv_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/yaolingcangku/daoju.ScrollView");
                }
                return _scv_daojuScrollView;
            }
        }
        private UEContainer _cont_zanwufashu= null;
        public UEContainer cont_zanwufashu
        {
            get
            {
                if(_cont_zanwufashu == null)
                {
                    // This container is also the parent of txt_tishi_h34_t3 and btn_BTN_huoqu;
                    // moving it in the layout means updating all three paths together.
                    _cont_zanwufashu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/yaolingcangku/zanwufashu");
                }
                return _cont_zanwufashu;
            }
        }
        private UETMPText _txt_tishi_h34_t3= null;
        public UETMPText txt_tishi_h34_t3
        {
            get
            {
                if(_txt_tishi_h34_t3 == null)
                {
                    _txt_tishi_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/yaolingcangku/zanwufashu/tishi_h34_t3");
                }
                return _txt_tishi_h34_t3;
            }
        }
        private UETMPButton _btn_BTN_huoqu= null;
        public UETMPButton btn_BTN_huoqu
        {
            get
            {
                if(_btn_BTN_huoqu == null)
                {
                    // Because this button sits inside zanwufashu, it is found even while that
                    // container is hidden, but hiding the container also hides the button.
                    _btn_BTN_huoqu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/yaolingcangku/zanwufashu/BTN_huoqu");
                }
                return _btn_BTN_huoqu;
            }
        }
        private UETMPText _txt_shuzhi_h34_t2= null;
        public UETMPText txt_shuzhi_h34_t2
        {
            get
            {
                if(_txt_shuzhi_h34_t2 == null)
                {
                    _txt_shuzhi_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/yixuanshuliang/shuzhi_h34_t2");
                }
                return _txt_shuzhi_h34_t2;
            }
        }
        private UETMPButton _btn_BTN_xiangqian= null;
        public UETMPButton btn_BTN_xiangqian
        {
            get
            {
                if(_btn_BTN_xiangqian == null)
                {
                    _btn_BTN_xiangqian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/BTN_xiangqian");
                }
                return _btn_BTN_xiangqian;
            }
        }
        private UEContainer _cont_getNode= null;
        public UEContainer cont_getNode
        {
            get
            {
                if(_cont_getNode == null)
                {
                    _cont_getNode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/fenjiekede/getNode");
                }
                return _cont_getNode;
            }
        }
        private UEToggle _tog_choose01= null;
        public UEToggle tog_choose01
        {
            get
            {
                if(_tog_choose01 == null)
                {
                    // The five toggles choose01 to choose05 share the parent kuaijie_choose, and
                    // each has a child named Label fetched by its own property below.
                    _tog_choose01 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose01");
                }
                return _tog_choose01;
            }
        }
        private UETMPText _txt_Label= null;
        public UETMPText txt_Label
        {
            get
            {
                if(_txt_Label == null)
                {
                    // The label properties are numbered from zero while the toggles are numbered
                    // from one: txt_Label belongs to choose01, txt_Label_1 to choose02, and so on
                    // up to txt_Label_4 for choose05.
                    _txt_Label = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/kuaijie_choose/choose01/Label");
                }
                return _txt_Label;
            }
        }
        private UEToggle _tog_choose02= null;
        public UEToggle tog_choose02
        {
            get
            {
                if(_tog_choose02 == null)
                {
                    _tog_choose02 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose02");
                }
                return _tog_choose02;
            }
        }
        private UETMPText _txt_Label_1= null;
        public UETMPText txt_Label_1
        {
            get
            {
                if(_txt_Label_1 == null)
                {
                    // Example of the offset: the path ends in choose02/Label, so this is the
                    // second toggle's label even though its suffix is 1.
                    _txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/kuaijie_choose/choose02/Label");
                }
                return _txt_Label_1;
            }
        }
        private UEToggle _tog_choose03= null;
        public UEToggle tog_choose03
        {
            get
            {
                if(_tog_choose03 == null)
                {
                    _tog_choose03 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose03");
                }
                return _tog_choose03;
            }
        }
        private UETMPText _txt_Label_2= null;
        public UETMPText txt_Label_2
        {
            get
            {
                if(_txt_Label_2 == null)
                {
                    _txt_Label_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/kuaijie_choose/choose03/Label");
                }
                return _txt_Label_2;
            }
        }
        private UEToggle _tog_choose04= null;
        public UEToggle tog_choose04
        {
            get
            {
                if(_tog_choose04 == null)
                {
                    _tog_choose04 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose04");
                }
                return _tog_choose04;
            }
        }
        private UETMPText _txt_Label_3= null;
        public UETMPText txt_Label_3
        {
            get
            {
                if(_txt_Label_3 == null)
                {
                    _txt_Label_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/kuaijie_choose/choose04/Label");
                }
                return _txt_Label_3;
            }
        }
        private UEToggle _tog_choose05= null;
        public UEToggle tog_choose05
        {
            get
            {
                if(_tog_choose05 == null)
                {
                    _tog_choose05 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose05");
                }
                return _tog_choose05;
            }
        }
        private UETMPText _txt_Label_4= null;
        public UETMPText txt_Label_4
        {
            get
            {
                if(_txt_Label_4 == null)
                {
                    // Last of the five labels; the path ends in choose05/Label.
                    _txt_Label_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/kuaijie_choose/choose05/Label");
                }
                return _txt_Label_4;
            }
        }
        private UEContainer _cont_right= null;
        public UEContainer cont_right
        {
            get
            {
                if(_cont_right == null)
                {
                    // Many paths above start with safetyarea/right, but those properties search
                    // from m_uiTrans on their own and never go through this container, so moving
                    // the right node means editing each of those paths as well.
                    _cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
                }
                return _cont_right;
            }
        }
        /// <summary>
        /// Registers every event handler once, at creation; adding a button or toggle to the layout
        /// needs both a property and a registration line here.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base return value is ignored; this override returns true whatever the base call
            // reports.
            base.OnCreate();
             // Reading btn_back here runs its lookup immediately, so a wrong path for any of these
             // eight components shows up at creation rather than on first use.
             btn_back.AddClickAction(On_ClickBtn_back);
             btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
             btn_BTN_xiangqian.AddClickAction(On_ClickBtn_BTN_xiangqian);
             // Toggle actions receive the toggle's new on or off state as the bool argument.
             tog_choose01.AddToggleAction(On_tog_choose01);
             tog_choose02.AddToggleAction(On_tog_choose02);
             tog_choose03.AddToggleAction(On_tog_choose03);
             tog_choose04.AddToggleAction(On_tog_choose04);
             tog_choose05.AddToggleAction(On_tog_choose05);
            return true;
        }
        /// <summary>
        /// Receives the clicked button's GameObject; the body is empty, so the back button has no
        /// effect unless a derived class overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
        }
        /// <summary>
        /// Handler for the button inside zanwufashu; empty here, so any action has to come from an
        /// override.
        /// </summary>
        public virtual void On_ClickBtn_BTN_huoqu(UnityEngine.GameObject btnGo)
        {
        }
        /// <summary>
        /// Handler for the button at the bottom of the layout; empty here, like the other click
        /// handlers.
        /// </summary>
        public virtual void On_ClickBtn_BTN_xiangqian(UnityEngine.GameObject btnGo)
        {
        }
        /// <summary>
        /// Called with value true when choose01 turns on and false when it turns off; nothing
        /// happens unless a derived class overrides it.
        /// </summary>
        public virtual void On_tog_choose01(bool value)
        {
        }
        /// <summary>
        /// Same contract as On_tog_choose01, for choose02, whose label is txt_Label_1.
        /// </summary>
        public virtual void On_tog_choose02(bool value)
        {
        }
        /// <summary>
        /// Same contract, for choose03, whose label is txt_Label_2.
        /// </summary>
        public virtual void On_tog_choose03(bool value)
        {
        }
        /// <summary>
        /// Same contract, for choose04, whose label is txt_Label_3.
        /// </summary>
        public virtual void On_tog_choose04(bool value)
        {
        }
        /// <summary>
        /// Same contract, for choose05, whose label is txt_Label_4; the five toggle handlers are
        /// separate methods, so each must be overridden on its own.
        /// </summary>
        public virtual void On_tog_choose05(bool value)
        {
        }
    }
}
