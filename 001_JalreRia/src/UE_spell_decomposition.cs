/*
 * Binds the widgets of a screen laid out in topleft, left, right and bottom areas to typed
 * properties, and wires three buttons and five toggles to overridable handlers. Each property
 * finds its component on first read by a slash-separated path under m_uiTrans, stores it in a
 * private field and returns that field afterwards. OnCreate calls the base setup and then
 * registers the handlers, which is also where those eight controls are first resolved. All handler
 * bodies are empty and virtual, so behaviour comes from a derived class; button handlers receive
 * the clicked GameObject, toggle handlers a bool.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	/// <summary>
	/// Properties are grouped by screen area only through their paths: topleft holds back and the
	/// title, left holds the daoju list and the zanwufashu branch, right holds everything under
	/// xinxi, and bottom holds the horizontal list, BTN_xiangqian, the count text and the five
	/// toggles.
	/// </summary>
	public class UE_spell_decomposition : UGUIBase
	{

        /// <summary>
        /// Back
        /// </summary>
        UETMPButton _btn_back = null;
        public UETMPButton btn_back
        {
            get
            {
                // The lookup runs only while the field is null; after a successful find this path
                // is never searched again for this instance, while a failed find repeats on every
                // read.
                if (null == this._btn_back)
                {
                    // m_uiTrans must be non-null by the time OnCreate reads this property, or this
                    // line throws NullReferenceException.
                    this._btn_back = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return this._btn_back;
            }
        }
        UETMPText _txt_title_s48_t4 = null;
        public UETMPText txt_title_s48_t4
        {
            get
            {
                if (null == this._txt_title_s48_t4)
                {
                    // Shares the topleft parent with the back button; nothing in this class sets
                    // its text.
                    this._txt_title_s48_t4 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return this._txt_title_s48_t4;
            }
        }
        /// <summary>
        /// Despite the cont_ prefix this field holds a vertical scroll view; its path runs through
        /// right/xinxi/xingjixiaoguo, inside the subtree that cont_xinxi resolves.
        /// </summary>
        UEScrollView_Vertical _cont_shuxingScrollView = null;
        public UEScrollView_Vertical cont_shuxingScrollView
        {
            get
            {
                if (null == this._cont_shuxingScrollView)
                {
                    this._cont_shuxingScrollView = (UEScrollView_Vertical)this.m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/xinxi/xingjixiaoguo/shuxing.ScrollView");
                }
                return this._cont_shuxingScrollView;
            }
        }
        UEContainer _cont_Attr_AddItem_base = null;
        public UEContainer cont_Attr_AddItem_base
        {
            get
            {
                if (null == this._cont_Attr_AddItem_base)
                {
                    // Found under right/xinxi/shuxingjiacheng, a sibling branch of the
                    // xingjixiaoguo node that holds the scroll view above.
                    this._cont_Attr_AddItem_base = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi/shuxingjiacheng/Attr_AddItem_base");
                }
                return this._cont_Attr_AddItem_base;
            }
        }
        UEScrollView_horizontal _cont_ScrollView = null;
        public UEScrollView_horizontal cont_ScrollView
        {
            get
            {
                if (null == this._cont_ScrollView)
                {
                    // A horizontal scroll view in the bottom area under fenjiekede, typed
                    // UEScrollView_horizontal, while the left-side list uses plain UEScrollView;
                    // code that fills either must use the matching type.
                    this._cont_ScrollView = (UEScrollView_horizontal)this.m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/bottom/fenjiekede/ScrollView");
                }
                return this._cont_ScrollView;
            }
        }
        UEImage _img_fashu_namedi04 = null;
        public UEImage img_fashu_namedi04
        {
            get
            {
                if (null == this._img_fashu_namedi04)
                {
                    // This image and most of the properties that follow resolve under
                    // right/xinxi/baseInfo, so they all sit beneath the node cont_xinxi returns.
                    this._img_fashu_namedi04 = (UEImage)this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/baseInfo/fashu_namedi04");
                }
                return this._img_fashu_namedi04;
            }
        }
        UETMPText _txt_name_h40_t1 = null;
        public UETMPText txt_name_h40_t1
        {
            get
            {
                if (null == this._txt_name_h40_t1)
                {
                    // Sits directly under baseInfo, beside the fashu_namedi04 image and the icon.
                    this._txt_name_h40_t1 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/baseInfo/name_h40_t1");
                }
                return this._txt_name_h40_t1;
            }
        }
        UEContainer _cont_xinxi = null;
        public UEContainer cont_xinxi
        {
            get
            {
                if (null == this._cont_xinxi)
                {
                    // Root of the whole right-hand branch: the vertical scroll view,
                    // Attr_AddItem_base, the baseInfo widgets and txt_tishi_h34_t1 all have paths
                    // that start with this one, so renaming this node breaks every one of them.
                    this._cont_xinxi = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi");
                }
                return this._cont_xinxi;
            }
        }
        UEImage _img_icon = null;
        public UEImage img_icon
        {
            get
            {
                if (null == this._img_icon)
                {
                    // A direct child of baseInfo, unlike the star and level texts, which sit one
                    // node deeper.
                    this._img_icon = (UEImage)this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/baseInfo/icon");
                }
                return this._img_icon;
            }
        }
        UETMPText _txt_xingji_h38_t1 = null;
        public UETMPText txt_xingji_h38_t1
        {
            get
            {
                if (null == this._txt_xingji_h38_t1)
                {
                    // The star text is nested inside baseInfo/xingji, a node with no property of
                    // its own here.
                    this._txt_xingji_h38_t1 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/baseInfo/xingji/xingji_h38_t1");
                }
                return this._txt_xingji_h38_t1;
            }
        }
        UEImage _img_fashu_sign_pingfen01_size80 = null;
        public UEImage img_fashu_sign_pingfen01_size80
        {
            get
            {
                if (null == this._img_fashu_sign_pingfen01_size80)
                {
                    // One of three widgets under baseInfo/pingfen, together with the two pingfen
                    // texts below.
                    this._img_fashu_sign_pingfen01_size80 = (UEImage)this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/baseInfo/pingfen/fashu_sign_pingfen01_size80");
                }
                return this._img_fashu_sign_pingfen01_size80;
            }
        }
        UEContainer _cont_pingfen = null;
        public UEContainer cont_pingfen
        {
            get
            {
                if (null == this._cont_pingfen)
                {
                    // Parent of the pingfen image and both pingfen texts, so those three paths
                    // have to change together with this one.
                    this._cont_pingfen = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi/baseInfo/pingfen");
                }
                return this._cont_pingfen;
            }
        }
        UETMPText _txt_pingfen_h30_t1 = null;
        public UETMPText txt_pingfen_h30_t1
        {
            get
            {
                if (null == this._txt_pingfen_h30_t1)
                {
                    this._txt_pingfen_h30_t1 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/baseInfo/pingfen/pingfen_h30_t1");
                }
                return this._txt_pingfen_h30_t1;
            }
        }
        UETMPText _txt_pingfen_h34_t2 = null;
        public UETMPText txt_pingfen_h34_t2
        {
            get
            {
                if (null == this._txt_pingfen_h34_t2)
                {
                    // The two pingfen texts are siblings that differ only in their final segment,
                    // pingfen_h30_t1 and pingfen_h34_t2; each has its own field.
                    this._txt_pingfen_h34_t2 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/baseInfo/pingfen/pingfen_h34_t2");
                }
                return this._txt_pingfen_h34_t2;
            }
        }
        /// <summary>
        /// txt_dengji
        /// </summary>
        UETMPText _txt_dengji_h34_t2 = null;
        public UETMPText txt_dengji_h34_t2
        {
            get
            {
                if (null == this._txt_dengji_h34_t2)
                {
                    // The path goes through baseInfo/LV, a node with no property in this class.
                    this._txt_dengji_h34_t2 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/baseInfo/LV/dengji_h34_t2");
                }
                return this._txt_dengji_h34_t2;
            }
        }
        UEScrollView _scv_daojuScrollView = null;
        public UEScrollView scv_daojuScrollView
        {
            get
            {
                if (null == this._scv_daojuScrollView)
                {
                    // Plain UEScrollView on the left; the zanwufashu branch below is its sibling
                    // under left/fashucangku.
                    this._scv_daojuScrollView = (UEScrollView)this.m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/fashucangku/daoju.ScrollView");
                }
                return this._scv_daojuScrollView;
            }
        }
        UEContainer _cont_zanwufashu = null;
        public UEContainer cont_zanwufashu
        {
            get
            {
                if (null == this._cont_zanwufashu)
                {
                    // Parent in the hierarchy of txt_tishi_h34_t3 and btn_BTN_huoqu, whose paths
                    // both extend this one.
                    this._cont_zanwufashu = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/fashucangku/zanwufashu");
                }
                return this._cont_zanwufashu;
            }
        }
        UETMPText _txt_tishi_h34_t3 = null;
        public UETMPText txt_tishi_h34_t3
        {
            get
            {
                if (null == this._txt_tishi_h34_t3)
                {
                    // Found only when first read; OnCreate does not touch it, unlike the huoqu
                    // button beside it.
                    this._txt_tishi_h34_t3 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fashucangku/zanwufashu/tishi_h34_t3");
                }
                return this._txt_tishi_h34_t3;
            }
        }
        UETMPButton _btn_BTN_huoqu = null;
        public UETMPButton btn_BTN_huoqu
        {
            get
            {
                if (null == this._btn_BTN_huoqu)
                {
                    // Although it lies inside the zanwufashu branch, this button is resolved
                    // eagerly, because OnCreate reads it to attach On_ClickBtn_BTN_huoqu.
                    this._btn_BTN_huoqu = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/fashucangku/zanwufashu/BTN_huoqu");
                }
                return this._btn_BTN_huoqu;
            }
        }
        /// <summary>
        /// 向前
        /// </summary>
        UETMPButton _btn_BTN_xiangqian = null;
        public UETMPButton btn_BTN_xiangqian
        {
            get
            {
                if (null == this._btn_BTN_xiangqian)
                {
                    // A bottom-area button, resolved at creation when its click handler is
                    // registered.
                    this._btn_BTN_xiangqian = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/BTN_xiangqian");
                }
                return this._btn_BTN_xiangqian;
            }
        }
        UETMPText _txt_shuzhi_h34_t2 = null;
        public UETMPText txt_shuzhi_h34_t2
        {
            get
            {
                if (null == this._txt_shuzhi_h34_t2)
                {
                    // The count text lives under bottom/yixuanshuliang, a node with no property
                    // here; nothing in this class writes to it.
                    this._txt_shuzhi_h34_t2 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/yixuanshuliang/shuzhi_h34_t2");
                }
                return this._txt_shuzhi_h34_t2;
            }
        }
        UETMPText _txt_tishi_h34_t1 = null;
        public UETMPText txt_tishi_h34_t1
        {
            get
            {
                if (null == this._txt_tishi_h34_t1)
                {
                    // Lies under right/xinxi/xingjixiaoguo/list_title_shuxing, not in the
                    // left-side zanwufashu branch that holds txt_tishi_h34_t3, despite the shared
                    // prefix.
                    this._txt_tishi_h34_t1 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/xingjixiaoguo/list_title_shuxing/tishi_h34_t1");
                }
                return this._txt_tishi_h34_t1;
            }
        }
        UEToggle _tog_choose01 = null;
        public UEToggle tog_choose01
        {
            get
            {
                if (null == this._tog_choose01)
                {
                    // The five toggles share the parent bottom/kuaijie_choose and differ only in
                    // the last path segment, choose01 to choose05; each has its own field, getter
                    // and handler.
                    this._tog_choose01 = (UEToggle)this.m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose01");
                }
                return this._tog_choose01;
            }
        }
        UEToggle _tog_choose02 = null;
        public UEToggle tog_choose02
        {
            get
            {
                if (null == this._tog_choose02)
                {
                    this._tog_choose02 = (UEToggle)this.m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose02");
                }
                return this._tog_choose02;
            }
        }
        UEToggle _tog_choose03 = null;
        public UEToggle tog_choose03
        {
            get
            {
                if (null == this._tog_choose03)
                {
                    this._tog_choose03 = (UEToggle)this.m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose03");
                }
                return this._tog_choose03;
            }
        }
        UEToggle _tog_choose04 = null;
        public UEToggle tog_choose04
        {
            get
            {
                if (null == this._tog_choose04)
                {
                    // Like the other toggles, this one is resolved in OnCreate when
                    // AddToggleAction is called on it.
                    this._tog_choose04 = (UEToggle)this.m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose04");
                }
                return this._tog_choose04;
            }
        }
        UEToggle _tog_choose05 = null;
        public UEToggle tog_choose05
        {
            get
            {
                if (null == this._tog_choose05)
                {
                    this._tog_choose05 = (UEToggle)this.m_uiTrans.FindUEComponent<UEToggle>("safetyarea/bottom/kuaijie_choose/choose05");
                }
                return this._tog_choose05;
            }
        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        protected override bool OnCreate()
        {
            // base.OnCreate runs before any lookup or registration; its result is ignored, and
            // this override returns true once all eight registrations have run.
            base.OnCreate();

            // Each of these three getter reads resolves its button on first use, and
            // AddClickAction attaches a handler that takes the clicked GameObject.
            this.btn_back.AddClickAction(On_ClickBtn_back);
            this.btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
            this.btn_BTN_xiangqian.AddClickAction(On_ClickBtn_BTN_xiangqian);
            // Each toggle is wired to a separate handler, so a change on choose03 reaches only
            // On_tog_choose03, with the bool that AddToggleAction passes in.
            this.tog_choose01.AddToggleAction(On_tog_choose01);
            this.tog_choose02.AddToggleAction(On_tog_choose02);
            this.tog_choose03.AddToggleAction(On_tog_choose03);
            this.tog_choose04.AddToggleAction(On_tog_choose04);
            this.tog_choose05.AddToggleAction(On_tog_choose05);
            return true;
        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {

        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            
        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_ClickBtn_BTN_xiangqian(GameObject btnGo)
        {
            
        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_tog_choose01(bool value)
        {

        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_tog_choose02(bool value)
        {

        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_tog_choose03(bool value)
        {

        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_tog_choose04(bool value)
        {

        }
        /// <summary>
        /// Generated from UI Code Template
        /// </summary>
        public virtual void On_tog_choose05(bool value)
        {

        }
    }
}
