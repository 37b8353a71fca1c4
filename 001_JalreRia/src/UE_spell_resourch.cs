/*
 * Binds a UGUIBase view to a fixed hierarchy of named UI nodes and exposes each node as a lazily
 * cached property, found by a slash-separated path under m_uiTrans. The paths fall into three
 * groups by prefix: safetyarea/left holds a scroll view, its hongdian node and a dropdown;
 * safetyarea/center holds the fashu display and wufazuanyan; safetyarea/right/zhuanyan holds the
 * slider, scroll views, buttons and texts. OnCreate resolves the slider, the four buttons and the
 * dropdown, and registers each with an empty virtual handler, so a subclass supplies the behaviour
 * by overriding those handlers. Every other property is looked up only when it is first read.
 */
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Keeps no state beyond cached component references. Every field starts null and is filled by
    /// its own property getter.
    /// </summary>
    public class UE_spell_resourch : UGUIBase
    {
        /// <summary>
        /// Each node uses the same pattern: a private cache field and a public getter that searches
        /// only while that field is null.
        /// </summary>
        UEGUI.UEScrollView _cont_fashuleiScrollView;
        public UEGUI.UEScrollView cont_fashuleiScrollView
        {
            get
            {
                // The search runs only while the cached value is null, so a node that is found is
                // searched for once. If nothing is found at the path, the field stays null and
                // every later read searches again.
                if (_cont_fashuleiScrollView == null)
                    _cont_fashuleiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/left/yizhuangpei_fashu/fashulei.ScrollView") as UEGUI.UEScrollView;
                return _cont_fashuleiScrollView;
            }
        }
        UEGUI.UEContainer _con_hongdian_1;
        /// <summary>
        /// This hongdian node is a child of the fashulei.ScrollView node, so its path is the scroll
        /// view's path plus /hongdian.
        /// </summary>
        public UEGUI.UEContainer con_hongdian_1
        {
            get
            {
                if (_con_hongdian_1 == null)
                    _con_hongdian_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/yizhuangpei_fashu/fashulei.ScrollView/hongdian") as UEGUI.UEContainer;
                return _con_hongdian_1;
            }
        }
        /// <summary>
        /// cont_fashu and cont_wufazuanyan are both direct children of safetyarea/center. Most of
        /// the center-side properties that follow resolve under fashu.
        /// </summary>
        UEGUI.UEContainer _cont_fashu;
        public UEGUI.UEContainer cont_fashu
        {
            get
            {
                if (_cont_fashu == null)
                    _cont_fashu = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/fashu") as UEGUI.UEContainer;
                return _cont_fashu;
            }
        }
        /// <summary>
        /// img_fashu_di01 and img_fashu_di02 are siblings under fashu_big_di and differ only in the
        /// last path segment, so renaming one node in the prefab affects only the matching
        /// property.
        /// </summary>
        UEGUI.UEImage _img_fashu_di01;
        public UEGUI.UEImage img_fashu_di01
        {
            get
            {
                if (_img_fashu_di01 == null)
                    _img_fashu_di01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fashu/fashu_icon_big/fashu_big_di/fashu_di01") as UEGUI.UEImage;
                return _img_fashu_di01;
            }
        }
        UEGUI.UEImage _img_fashu_di02;
        public UEGUI.UEImage img_fashu_di02
        {
            get
            {
                if (_img_fashu_di02 == null)
                    _img_fashu_di02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fashu/fashu_icon_big/fashu_big_di/fashu_di02") as UEGUI.UEImage;
                return _img_fashu_di02;
            }
        }
        UEGUI.UEImage _img_icon_fashu02_big;
        public UEGUI.UEImage img_icon_fashu02_big
        {
            get
            {
                if (_img_icon_fashu02_big == null)
                    _img_icon_fashu02_big = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fashu/fashu_icon_big/icon_fashu02_big") as UEGUI.UEImage;
                return _img_icon_fashu02_big;
            }
        }
        /// <summary>
        /// Effect nodes are kept as plain Transforms found with Transform.Find, and no component
        /// type is requested, so any node at the path satisfies the lookup.
        /// </summary>
        UnityEngine.Transform _eff_eff_spell_levelUp_04;
        public UnityEngine.Transform eff_eff_spell_levelUp_04
        {
            get
            {
                // For a Transform, Unity's overloaded == null also treats a destroyed object as
                // null. If this node is destroyed after being cached, the getter searches again.
                if (_eff_eff_spell_levelUp_04 == null)
                    _eff_eff_spell_levelUp_04 = m_uiTrans.Find("safetyarea/center/fashu/fashu_icon_big/icon_fashu02_big/eff_spell_levelUp_04");
                return _eff_eff_spell_levelUp_04;
            }
        }
        UEGUI.UETMPText _txt_xingji_h46_t1;
        public UEGUI.UETMPText txt_xingji_h46_t1
        {
            get
            {
                if (_txt_xingji_h46_t1 == null)
                    _txt_xingji_h46_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fashu/xingji/xingji_h46_t1") as UEGUI.UETMPText;
                return _txt_xingji_h46_t1;
            }
        }
        UEGUI.UEContainer _cont_pingfen;
        public UEGUI.UEContainer cont_pingfen
        {
            get
            {
                if (_cont_pingfen == null)
                    _cont_pingfen = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/fashu/pingfen") as UEGUI.UEContainer;
                return _cont_pingfen;
            }
        }
        /// <summary>
        /// This has the same node name as img_fashu_sign_pingfen01_1 further down. The two differ
        /// only by parent: safetyarea/center/fashu/pingfen here and
        /// safetyarea/right/zhuanyan/pingfen there. The _1 suffix keeps the property names
        /// distinct. The same holds for txt_pingfen_h34_t1 and txt_pingfen_h34_t1_1.
        /// </summary>
        UEGUI.UEImage _img_fashu_sign_pingfen01;
        public UEGUI.UEImage img_fashu_sign_pingfen01
        {
            get
            {
                if (_img_fashu_sign_pingfen01 == null)
                    _img_fashu_sign_pingfen01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fashu/pingfen/fashu_sign_pingfen01") as UEGUI.UEImage;
                return _img_fashu_sign_pingfen01;
            }
        }
        UEGUI.UETMPText _txt_pingfen_h34_t1;
        public UEGUI.UETMPText txt_pingfen_h34_t1
        {
            get
            {
                if (_txt_pingfen_h34_t1 == null)
                    _txt_pingfen_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fashu/pingfen/pingfen_h34_t1") as UEGUI.UETMPText;
                return _txt_pingfen_h34_t1;
            }
        }
        UEGUI.UETMPText _txt_dengji_h34_t2;
        public UEGUI.UETMPText txt_dengji_h34_t2
        {
            get
            {
                if (_txt_dengji_h34_t2 == null)
                    _txt_dengji_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fashu/LV/dengji_h34_t2") as UEGUI.UETMPText;
                return _txt_dengji_h34_t2;
            }
        }
        UEGUI.UETMPText _txt_fashu_name_s50_t2;
        public UEGUI.UETMPText txt_fashu_name_s50_t2
        {
            get
            {
                if (_txt_fashu_name_s50_t2 == null)
                    _txt_fashu_name_s50_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fashu/fashu_name_s50_t2") as UEGUI.UETMPText;
                return _txt_fashu_name_s50_t2;
            }
        }
        UEGUI.UEContainer _cont_wufazuanyan;
        public UEGUI.UEContainer cont_wufazuanyan
        {
            get
            {
                if (_cont_wufazuanyan == null)
                    _cont_wufazuanyan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/wufazuanyan") as UEGUI.UEContainer;
                return _cont_wufazuanyan;
            }
        }
        /// <summary>
        /// Parent of every safetyarea/right node that follows. All the remaining right-side paths
        /// begin with safetyarea/right/zhuanyan.
        /// </summary>
        UEGUI.UEContainer _cont_zhuanyan;
        public UEGUI.UEContainer cont_zhuanyan
        {
            get
            {
                if (_cont_zhuanyan == null)
                    _cont_zhuanyan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zhuanyan") as UEGUI.UEContainer;
                return _cont_zhuanyan;
            }
        }
        /// <summary>
        /// The three scroll views are requested as three different types: UEScrollView,
        /// UEScrollView_Vertical and UEScrollView_horizontal. Each lookup therefore names the
        /// component type expected at its own path.
        /// </summary>
        UEGUI.UEScrollView_Vertical _cont_shuxingScrollView;
        public UEGUI.UEScrollView_Vertical cont_shuxingScrollView
        {
            get
            {
                if (_cont_shuxingScrollView == null)
                    _cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_Vertical>("safetyarea/right/zhuanyan/shuxingtisheng/shuxing.ScrollView") as UEGUI.UEScrollView_Vertical;
                return _cont_shuxingScrollView;
            }
        }
        UnityEngine.Transform _eff_spell_levelUp_02;
        public UnityEngine.Transform eff_spell_levelUp_02
        {
            get
            {
                if (_eff_spell_levelUp_02 == null)
                    _eff_spell_levelUp_02 = m_uiTrans.Find("safetyarea/right/zhuanyan/shuxingtisheng/list_title_shuxing/cmn_list_title03/eff_spell_levelUp_02");
                return _eff_spell_levelUp_02;
            }
        }
        /// <summary>
        /// OnCreate reads this property and calls AddValueChangedAction on the result, so a slider
        /// must exist at this path when the view is created.
        /// </summary>
        UEGUI.UESlider _slider_jingyan_Slider;
        public UEGUI.UESlider slider_jingyan_Slider
        {
            get
            {
                if (_slider_jingyan_Slider == null)
                    _slider_jingyan_Slider = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/right/zhuanyan/jindu/jingyan_Slider") as UEGUI.UESlider;
                return _slider_jingyan_Slider;
            }
        }
        /// <summary>
        /// Both eff_spell_resourch effects are children of the jingyan_Slider node, one path level
        /// below the slider itself.
        /// </summary>
        UnityEngine.Transform _eff_spell_resourch_01;
        public UnityEngine.Transform eff_spell_resourch_01
        {
            get
            {
                if (_eff_spell_resourch_01 == null)
                    _eff_spell_resourch_01 = m_uiTrans.Find("safetyarea/right/zhuanyan/jindu/jingyan_Slider/eff_spell_resourch_01");
                return _eff_spell_resourch_01;
            }
        }
        UnityEngine.Transform _eff_spell_resourch_02;
        public UnityEngine.Transform eff_spell_resourch_02
        {
            get
            {
                if (_eff_spell_resourch_02 == null)
                    _eff_spell_resourch_02 = m_uiTrans.Find("safetyarea/right/zhuanyan/jindu/jingyan_Slider/eff_spell_resourch_02");
                return _eff_spell_resourch_02;
            }
        }
        UEGUI.UEScrollView_horizontal _cont_sliderScrollView;
        public UEGUI.UEScrollView_horizontal cont_sliderScrollView
        {
            get
            {
                if (_cont_sliderScrollView == null)
                    _cont_sliderScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/right/zhuanyan/jindu/slider.ScrollView") as UEGUI.UEScrollView_horizontal;
                return _cont_sliderScrollView;
            }
        }
        UEGUI.UEImage _img_fashu_sign_pingfen01_1;
        public UEGUI.UEImage img_fashu_sign_pingfen01_1
        {
            get
            {
                if (_img_fashu_sign_pingfen01_1 == null)
                    _img_fashu_sign_pingfen01_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/zhuanyan/pingfen/fashu_sign_pingfen01") as UEGUI.UEImage;
                return _img_fashu_sign_pingfen01_1;
            }
        }
        UEGUI.UETMPText _txt_pingfen_h34_t1_1;
        public UEGUI.UETMPText txt_pingfen_h34_t1_1
        {
            get
            {
                if (_txt_pingfen_h34_t1_1 == null)
                    _txt_pingfen_h34_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/zhuanyan/pingfen/pingfen_h34_t1") as UEGUI.UETMPText;
                return _txt_pingfen_h34_t1_1;
            }
        }
        UEGUI.UEImage _img_fashu_namedi04_1;
        public UEGUI.UEImage img_fashu_namedi04_1
        {
            get
            {
                if (_img_fashu_namedi04_1 == null)
                    _img_fashu_namedi04_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/zhuanyan/baseInfo/fashu_namedi04_1") as UEGUI.UEImage;
                return _img_fashu_namedi04_1;
            }
        }
        UEGUI.UETMPText _txt_title_h40_t1;
        public UEGUI.UETMPText txt_title_h40_t1
        {
            get
            {
                if (_txt_title_h40_t1 == null)
                    _txt_title_h40_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/zhuanyan/baseInfo/title_h40_t1") as UEGUI.UETMPText;
                return _txt_title_h40_t1;
            }
        }
        /// <summary>
        /// The property name ends in choose, but the path ends in chooseParent under
        /// choose/zengjia. That makes it a sibling of the node behind btn_cmn_btn_zengjia_big.
        /// </summary>
        UEGUI.UEContainer _cont_choose;
        public UEGUI.UEContainer cont_choose
        {
            get
            {
                if (_cont_choose == null)
                    _cont_choose = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zhuanyan/choose/zengjia/chooseParent") as UEGUI.UEContainer;
                return _cont_choose;
            }
        }
        /// <summary>
        /// Clicks on this button reach On_ClickBtn_cmn_btn_zengjia_big through the registration in
        /// OnCreate.
        /// </summary>
        UEGUI.UETMPButton _btn_cmn_btn_zengjia_big;
        public UEGUI.UETMPButton btn_cmn_btn_zengjia_big
        {
            get
            {
                if (_btn_cmn_btn_zengjia_big == null)
                    _btn_cmn_btn_zengjia_big = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/zhuanyan/choose/zengjia/cmn_btn_zengjia_big") as UEGUI.UETMPButton;
                return _btn_cmn_btn_zengjia_big;
            }
        }
        UEGUI.UEContainer _cont_xinshitishi;
        public UEGUI.UEContainer cont_xinshitishi
        {
            get
            {
                if (_cont_xinshitishi == null)
                    _cont_xinshitishi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zhuanyan/xinshitishi") as UEGUI.UEContainer;
                return _cont_xinshitishi;
            }
        }
        UEGUI.UETMPButton _btn_BTN_zuanyan;
        public UEGUI.UETMPButton btn_BTN_zuanyan
        {
            get
            {
                if (_btn_BTN_zuanyan == null)
                    _btn_BTN_zuanyan = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/zhuanyan/BTN_zuanyan") as UEGUI.UETMPButton;
                return _btn_BTN_zuanyan;
            }
        }
        /// <summary>
        /// Each hongdian container on the right side is a child of a button: BTN_zuanyan here and
        /// BTN_shengjie below. The BTN_shengman path has no hongdian child among these properties.
        /// </summary>
        UEGUI.UEContainer _con_zhuanyan_hongdian;
        public UEGUI.UEContainer con_zhuanyan_hongdian
        {
            get
            {
                if (_con_zhuanyan_hongdian == null)
                    _con_zhuanyan_hongdian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zhuanyan/BTN_zuanyan/hongdian") as UEGUI.UEContainer;
                return _con_zhuanyan_hongdian;
            }
        }
        UEGUI.UETMPButton _btn_BTN_shengjie;
        public UEGUI.UETMPButton btn_BTN_shengjie
        {
            get
            {
                if (_btn_BTN_shengjie == null)
                    _btn_BTN_shengjie = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/zhuanyan/BTN_shengjie") as UEGUI.UETMPButton;
                return _btn_BTN_shengjie;
            }
        }
        UEGUI.UEContainer _con_shengjie_hongdian;
        public UEGUI.UEContainer con_shengjie_hongdian
        {
            get
            {
                if (_con_shengjie_hongdian == null)
                    _con_shengjie_hongdian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/zhuanyan/BTN_shengjie/hongdian") as UEGUI.UEContainer;
                return _con_shengjie_hongdian;
            }
        }
        UEGUI.UETMPButton _btn_BTN_shengman;
        public UEGUI.UETMPButton btn_BTN_shengman
        {
            get
            {
                if (_btn_BTN_shengman == null)
                    _btn_BTN_shengman = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/zhuanyan/BTN_shengman") as UEGUI.UETMPButton;
                return _btn_BTN_shengman;
            }
        }
        /// <summary>
        /// Its path is under safetyarea/left, next to the fashulei scroll view, even though it is
        /// declared after the right-side nodes. Declaration order has no effect on the lookups.
        /// </summary>
        UEGUI.UETMPDropdown _dp_Dropdown;
        public UEGUI.UETMPDropdown dp_Dropdown
        {
            get
            {
                if (_dp_Dropdown == null)
                    _dp_Dropdown = m_uiTrans.FindUEComponent<UEGUI.UETMPDropdown>("safetyarea/left/yizhuangpei_fashu/Dropdown") as UEGUI.UETMPDropdown;
                return _dp_Dropdown;
            }
        }
        /// <summary>
        /// OnCreate does not read this property, so this text is first searched for when a caller
        /// reads it.
        /// </summary>
        UEGUI.UETMPText _txt_needCount;
        public UEGUI.UETMPText txt_needCount
        {
            get
            {
                if (_txt_needCount == null)
                    _txt_needCount = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/zhuanyan/needCount") as UEGUI.UETMPText;
                return _txt_needCount;
            }
        }

        /// <summary>
        /// Reading each property here triggers its first lookup. The slider, the four buttons and
        /// the dropdown are therefore resolved at creation and must be present at their paths,
        /// while the rest stay unresolved until used.
        /// </summary>
        protected override bool OnCreate()
        {
            // The value returned by the base call is not used; this method returns true whatever
            // base.OnCreate reports.
            base.OnCreate();
            // Each registration passes a virtual method. When the event fires, the override in the
            // object's runtime type runs, not necessarily the empty body declared here.
            slider_jingyan_Slider.AddValueChangedAction(On_slider_jingyan_Slider);
            btn_cmn_btn_zengjia_big.AddClickAction(On_ClickBtn_cmn_btn_zengjia_big);
            btn_BTN_zuanyan.AddClickAction(On_ClickBtn_BTN_zuanyan);
            btn_BTN_shengjie.AddClickAction(On_ClickBtn_BTN_shengjie);
            btn_BTN_shengman.AddClickAction(On_ClickBtn_BTN_shengman);
            // The dropdown is registered last, after the buttons. Its handler takes an int, while
            // the slider's handler takes a float.
            dp_Dropdown.AddValueChangedAction(On_dp_Dropdown);
            return true;
        }
        /// <summary>
        /// Empty by default. A subclass overrides this to react to the slider's new value, which
        /// arrives as a float.
        /// </summary>
        public virtual void On_slider_jingyan_Slider(float value) { }
        /// <summary>
        /// The four click handlers share one signature that takes the GameObject supplied by the
        /// click action. OnCreate wires each handler to exactly one button, so an override runs
        /// only for its own button.
        /// </summary>
        public virtual void On_ClickBtn_cmn_btn_zengjia_big(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_zuanyan(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_shengjie(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_shengman(UnityEngine.GameObject btnGo) { }
        /// <summary>
        /// Receives the int passed by the dropdown's value-changed action, named level here. The
        /// base version ignores it.
        /// </summary>
        public virtual void On_dp_Dropdown(int level) { }
    }
}
