/*
 * Maps a screen's widgets, laid out under safetyarea in left, center and right groups, to
 * properties that search for them by path under m_uiTrans on first read and cache the result. The
 * two eff_ properties differ: they use m_uiTrans.Find and return a bare Transform rather than a
 * UEGUI component. OnCreate runs base.OnCreate, then reads the three buttons, the dropdown and the
 * slider, which resolves them at once. It attaches each of them to an empty virtual handler. A
 * subclass overrides those handlers to give the controls behaviour; until it does, clicks and
 * value changes have no effect.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_spell_levelUp : UGUIBase
    {
        private UEGUI.UEScrollView _cont_fashuleiScrollView;
        public UEGUI.UEScrollView cont_fashuleiScrollView
        { 
            get
            {
                // The path names fashulei.ScrollView as one level, and con_hongdian_1's path
                // continues from that same text, so both lookups depend on that object keeping
                // this exact name.
                if (_cont_fashuleiScrollView == null) _cont_fashuleiScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans,"safetyarea/left/yizhuangpei_fashu/fashulei.ScrollView");
                return _cont_fashuleiScrollView;
            }
        }
        private UEGUI.UEContainer _con_hongdian_1;
        public UEGUI.UEContainer con_hongdian_1
        { 
            get
            {
                // Several objects are named hongdian, and the parent in the path decides which one
                // binds here: this one sits inside the left scroll view, while
                // con_qianghua_hongdian and con_shengxing_hongdian sit inside their buttons.
                if (_con_hongdian_1 == null) _con_hongdian_1 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"safetyarea/left/yizhuangpei_fashu/fashulei.ScrollView/hongdian");
                return _con_hongdian_1;
            }
        }
        private UEGUI.UEImage _img_fashu_di01;
        public UEGUI.UEImage img_fashu_di01
        { 
            get
            {
                if (_img_fashu_di01 == null) _img_fashu_di01 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/center/fashu/fashu_icon_big/fashu_big_di/fashu_di01");
                return _img_fashu_di01;
            }
        }
        private UEGUI.UEImage _img_fashu_di02;
        public UEGUI.UEImage img_fashu_di02
        { 
            get
            {
                if (_img_fashu_di02 == null) _img_fashu_di02 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/center/fashu/fashu_icon_big/fashu_big_di/fashu_di02");
                return _img_fashu_di02;
            }
        }
        private UEGUI.UEImage _img_icon_fashu02_big;
        public UEGUI.UEImage img_icon_fashu02_big
        { 
            get
            {
                if (_img_icon_fashu02_big == null) _img_icon_fashu02_big = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/center/fashu/fashu_icon_big/icon_fashu02_big");
                return _img_icon_fashu02_big;
            }
        }
        private UnityEngine.Transform _eff_eff_spell_levelUp_04;
        public UnityEngine.Transform eff_eff_spell_levelUp_04
        {
            get
            {
                // Transform.Find returns null when no child matches the path, and the null check
                // then repeats the search on the next read. Because Transform is a
                // UnityEngine.Object, a destroyed effect object also compares equal to null here,
                // so it is looked up again rather than returned stale.
                if (_eff_eff_spell_levelUp_04 == null) _eff_eff_spell_levelUp_04 = m_uiTrans.Find("safetyarea/center/fashu/fashu_icon_big/icon_fashu02_big/eff_spell_levelUp_04");
                return _eff_eff_spell_levelUp_04;
            }
        }
        private UEGUI.UETMPText _txt_xingji_h46_t1;
        public UEGUI.UETMPText txt_xingji_h46_t1
        { 
            get
            {
                if (_txt_xingji_h46_t1 == null) _txt_xingji_h46_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/center/fashu/xingji/xingji_h46_t1");
                return _txt_xingji_h46_t1;
            }
        }
        private UEGUI.UEContainer _cont_pingfen;
        public UEGUI.UEContainer cont_pingfen
        { 
            get
            {
                if (_cont_pingfen == null) _cont_pingfen = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"safetyarea/center/fashu/pingfen");
                return _cont_pingfen;
            }
        }
        private UEGUI.UEImage _img_fashu_sign_pingfen01;
        public UEGUI.UEImage img_fashu_sign_pingfen01
        { 
            get
            {
                if (_img_fashu_sign_pingfen01 == null) _img_fashu_sign_pingfen01 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/center/fashu/pingfen/fashu_sign_pingfen01");
                return _img_fashu_sign_pingfen01;
            }
        }
        private UEGUI.UETMPText _txt_pingfen_h34_t1;
        public UEGUI.UETMPText txt_pingfen_h34_t1
        { 
            get
            {
                if (_txt_pingfen_h34_t1 == null) _txt_pingfen_h34_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/center/fashu/pingfen/pingfen_h34_t1");
                return _txt_pingfen_h34_t1;
            }
        }
        private UEGUI.UETMPText _txt_dengji_h34_t2;
        public UEGUI.UETMPText txt_dengji_h34_t2
        { 
            get
            {
                // The level text sits one level deeper, under fashu/LV, while the name text below
                // sits directly under fashu; moving either object in the hierarchy means editing
                // its path here.
                if (_txt_dengji_h34_t2 == null) _txt_dengji_h34_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/center/fashu/LV/dengji_h34_t2");
                return _txt_dengji_h34_t2;
            }
        }
        private UEGUI.UETMPText _txt_fashu_name_s50_t2;
        public UEGUI.UETMPText txt_fashu_name_s50_t2
        { 
            get
            {
                if (_txt_fashu_name_s50_t2 == null) _txt_fashu_name_s50_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/center/fashu/fashu_name_s50_t2");
                return _txt_fashu_name_s50_t2;
            }
        }
        private UEGUI.UEScrollView_Vertical _cont_shuxingScrollView;
        public UEGUI.UEScrollView_Vertical cont_shuxingScrollView
        { 
            get
            {
                // This list is typed UEScrollView_Vertical, a different component type from the
                // left group's UEScrollView, so code written against one of them does not carry
                // over to the other.
                if (_cont_shuxingScrollView == null) _cont_shuxingScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans,"safetyarea/right/shuxing/xingjixiaoguo/shuxing.ScrollView");
                return _cont_shuxingScrollView;
            }
        }
        private UEGUI.UEContainer _cont_Attr_AddItem_base;
        public UEGUI.UEContainer cont_Attr_AddItem_base
        { 
            get
            {
                if (_cont_Attr_AddItem_base == null) _cont_Attr_AddItem_base = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"safetyarea/right/shuxing/shuxingjiacheng/Attr_AddItem_base");
                return _cont_Attr_AddItem_base;
            }
        }
        private UnityEngine.Transform _eff_spell_levelUp_02;
        public UnityEngine.Transform eff_spell_levelUp_02
        {
            get
            {
                // This effect hangs under the list title inside shuxingjiacheng, the same group
                // that holds cont_Attr_AddItem_base. Like the other eff_ property, it returns a
                // Transform, not a UEGUI component.
                if (_eff_spell_levelUp_02 == null) _eff_spell_levelUp_02 = m_uiTrans.Find("safetyarea/right/shuxing/shuxingjiacheng/list_title_shuxing/cmn_list_title03/eff_spell_levelUp_02");
                return _eff_spell_levelUp_02;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_qianghua;
        public UEGUI.UETMPButton btn_BTN_qianghua
        { 
            get
            {
                if (_btn_BTN_qianghua == null) _btn_BTN_qianghua = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans,"safetyarea/right/anniuxinxi/BTN_qianghua");
                return _btn_BTN_qianghua;
            }
        }
        private UEGUI.UEContainer _con_qianghua_hongdian;
        public UEGUI.UEContainer con_qianghua_hongdian
        { 
            get
            {
                // This marker is a child of BTN_qianghua, so it belongs to the button's hierarchy;
                // con_shengxing_hongdian below mirrors it for BTN_shengxing.
                if (_con_qianghua_hongdian == null) _con_qianghua_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"safetyarea/right/anniuxinxi/BTN_qianghua/hongdian");
                return _con_qianghua_hongdian;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_shengxing;
        public UEGUI.UETMPButton btn_BTN_shengxing
        { 
            get
            {
                if (_btn_BTN_shengxing == null) _btn_BTN_shengxing = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans,"safetyarea/right/anniuxinxi/BTN_shengxing");
                return _btn_BTN_shengxing;
            }
        }
        private UEGUI.UEContainer _con_shengxing_hongdian;
        public UEGUI.UEContainer con_shengxing_hongdian
        { 
            get
            {
                if (_con_shengxing_hongdian == null) _con_shengxing_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"safetyarea/right/anniuxinxi/BTN_shengxing/hongdian");
                return _con_shengxing_hongdian;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_shengman;
        public UEGUI.UETMPButton btn_BTN_shengman
        { 
            get
            {
                if (_btn_BTN_shengman == null) _btn_BTN_shengman = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans,"safetyarea/right/anniuxinxi/BTN_shengman");
                return _btn_BTN_shengman;
            }
        }
        private UEGUI.UEContainer _cont_xiaohao;
        public UEGUI.UEContainer cont_xiaohao
        { 
            get
            {
                if (_cont_xiaohao == null) _cont_xiaohao = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"safetyarea/right/anniuxinxi/xiaohao");
                return _cont_xiaohao;
            }
        }
        private UEGUI.UETMPText _txt_shuzhi_h30_t2;
        public UEGUI.UETMPText txt_shuzhi_h30_t2
        { 
            get
            {
                // Both xiaohaoxinxi02 and xiaohaoxinxi01 contain a shuzhi_h30_t2 text and an icon
                // image. The unsuffixed property and img_icon bind to xiaohaoxinxi02, while the _1
                // variants further down bind to xiaohaoxinxi01.
                if (_txt_shuzhi_h30_t2 == null) _txt_shuzhi_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi02/shuzhi_h30_t2");
                return _txt_shuzhi_h30_t2;
            }
        }
        private UEGUI.UEImage _img_icon;
        public UEGUI.UEImage img_icon
        { 
            get
            {
                if (_img_icon == null) _img_icon = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi02/icon");
                return _img_icon;
            }
        }
        private UEGUI.UETMPText _txt_shuzhi_h30_t2_1;
        public UEGUI.UETMPText txt_shuzhi_h30_t2_1
        { 
            get
            {
                // The _1 suffix only keeps the property name distinct; the path resolves the
                // same-named text under xiaohaoxinxi01.
                if (_txt_shuzhi_h30_t2_1 == null) _txt_shuzhi_h30_t2_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi01/shuzhi_h30_t2");
                return _txt_shuzhi_h30_t2_1;
            }
        }
        private UEGUI.UEImage _img_icon_1;
        public UEGUI.UEImage img_icon_1
        { 
            get
            {
                if (_img_icon_1 == null) _img_icon_1 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi01/icon");
                return _img_icon_1;
            }
        }
        private UEGUI.UEImage _img_fashu_namedi04_1;
        public UEGUI.UEImage img_fashu_namedi04_1
        { 
            get
            {
                // Here the _1 suffix is part of the object name in the path itself, unlike the
                // suffixes on the two preceding properties.
                if (_img_fashu_namedi04_1 == null) _img_fashu_namedi04_1 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"safetyarea/right/baseInfo/fashu_namedi04_1");
                return _img_fashu_namedi04_1;
            }
        }
        private UEGUI.UETMPText _txt_title_h40_t1;
        public UEGUI.UETMPText txt_title_h40_t1
        { 
            get
            {
                if (_txt_title_h40_t1 == null) _txt_title_h40_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/right/baseInfo/title_h40_t1");
                return _txt_title_h40_t1;
            }
        }
        private UEGUI.UETMPText _txt_xingji_h48_t2;
        public UEGUI.UETMPText txt_xingji_h48_t2
        { 
            get
            {
                // xingji_h48_t2 sits directly under baseInfo, xingji_h38_t1 is inside
                // baseInfo/xingji, and txt_xingji_h46_t1 is in the center group; these are three
                // separate objects despite the shared prefix.
                if (_txt_xingji_h48_t2 == null) _txt_xingji_h48_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/right/baseInfo/xingji_h48_t2");
                return _txt_xingji_h48_t2;
            }
        }
        private UEGUI.UESlider _slider_jingyan_Slider01_size80;
        public UEGUI.UESlider slider_jingyan_Slider01_size80
        { 
            get
            {
                if (_slider_jingyan_Slider01_size80 == null) _slider_jingyan_Slider01_size80 = UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans,"safetyarea/right/baseInfo/jingyan_Slider01_size80");
                return _slider_jingyan_Slider01_size80;
            }
        }
        private UEGUI.UETMPText _txt_xingji_h38_t1;
        public UEGUI.UETMPText txt_xingji_h38_t1
        { 
            get
            {
                if (_txt_xingji_h38_t1 == null) _txt_xingji_h38_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/right/baseInfo/xingji/xingji_h38_t1");
                return _txt_xingji_h38_t1;
            }
        }
        private UEGUI.UETMPDropdown _dp_Dropdown;
        public UEGUI.UETMPDropdown dp_Dropdown
        { 
            get
            {
                // The dropdown lives in the left group beside the spell scroll view. Its place at
                // the end of the class has no effect on when it is found, since the lookup happens
                // on first read or in OnCreate.
                if (_dp_Dropdown == null) _dp_Dropdown = UnityExtensions.FindUEComponent<UEGUI.UETMPDropdown>(m_uiTrans,"safetyarea/left/yizhuangpei_fashu/Dropdown");
                return _dp_Dropdown;
            }
        }
    	protected override bool OnCreate()
        {
            // The return value of base.OnCreate is discarded, and this method returns true
            // whatever it reports. Each registration that follows reads its property, so these
            // five widgets are searched for here, and m_uiTrans must already refer to the screen
            // root by this point.
            base.OnCreate();
            btn_BTN_qianghua.AddClickAction(On_ClickBtn_BTN_qianghua);
            btn_BTN_shengxing.AddClickAction(On_ClickBtn_BTN_shengxing);
            btn_BTN_shengman.AddClickAction(On_ClickBtn_BTN_shengman);
            dp_Dropdown.AddValueChangedAction(On_dp_Dropdown);
            slider_jingyan_Slider01_size80.AddValueChangedAction(On_slider_jingyan_Slider01_size80);
            return true;
        }
        /// <summary>
        /// A delegate bound to a virtual method dispatches to the most derived override, so a
        /// subclass that overrides this receives the clicked button's GameObject without
        /// registering again.
        /// </summary>
        public virtual void On_ClickBtn_BTN_qianghua(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_shengxing(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_shengman(GameObject btnGo)
        {
        }
        /// <summary>
        /// Called with the slider's new float value when it changes; nothing happens unless a
        /// subclass overrides it.
        /// </summary>
        public virtual void On_slider_jingyan_Slider01_size80(float value)
        {
        }
        /// <summary>
        /// Receives the int the dropdown reports on change, under the parameter name level; this
        /// class does nothing with it.
        /// </summary>
        public virtual void On_dp_Dropdown(int level)
        {
        }
    }
}
