/*
 * Exposes a prefab's UI hierarchy as typed, lazily cached properties and wires its buttons and
 * single slider to overridable handlers. Each public property resolves its widget through
 * m_uiTrans.FindUEComponent using a fixed slash-separated path, and stores the result in a private
 * backing field so later reads skip the search. OnCreate calls base.OnCreate and then reads every
 * button property and the slider property. That forces those lookups and attaches click or
 * value-changed callbacks. The handlers are empty virtual methods, so behaviour comes from a
 * subclass overriding them; the text, image, container and scroll view properties are resolved
 * only when something first reads them.
 */
using UnityEngine;
using UEGUI;


namespace JalreRia {
    /// <summary>
    /// The class holds no state beyond its cached references. m_uiTrans and the OnCreate hook it
    /// overrides come from UGUIBase. The paths fall into safetyarea/center, topleft, left and right
    /// subtrees. When several properties point at nodes with the same name under different parents,
    /// a numeric suffix on the property name keeps them apart, and the suffix schemes differ from
    /// group to group, as noted below.
    /// </summary>
    public class UE_ugui_fiveEleTalisman : UGUIBase {
        /// <summary>
        /// Every property in the class follows this getter pattern. The backing field is tested for
        /// null, the path is searched only in that case, and the result is stored.
        /// </summary>
        public UEImage img_wuxing_wen01_big {
            get {
                // The null test is the only cache check; there is no separate looked-up flag. A
                // lookup that yields null leaves the field null, so the search runs again on every
                // later read until it finds a component.
                if (_img_wuxing_wen01_big == null) {
                    // The path is always given in full from m_uiTrans, never relative to another
                    // property. The compiler does not check the string, so a moved or renamed node
                    // only shows up when this property is read.
                    _img_wuxing_wen01_big = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wuxing_wen01_big");
                }
                // After the first successful lookup this returns the stored reference and does no
                // further searching.
                return _img_wuxing_wen01_big;
            }
        }
        /// <summary>
        /// Backing fields default to private and are written only by their own getter, so no other
        /// code in the class can reset or replace a cached component.
        /// </summary>
        UEImage _img_wuxing_wen01_big;

        /// <summary>
        /// Sits beside wuxing_wen01_big directly under safetyarea/center. Both are resolved only on
        /// first read, because OnCreate touches neither.
        /// </summary>
        public UETMPText txt_title_h44_t1 {
            get {
                if (_txt_title_h44_t1 == null) {
                    _txt_title_h44_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_h44_t1");
                }
                return _txt_title_h44_t1;
            }
        }
        UETMPText _txt_title_h44_t1;

        /// <summary>
        /// Resolved one level deeper than its two center siblings, inside a wuxing child of
        /// safetyarea/center.
        /// </summary>
        public UEImage img_cmn_icon_jin01_size70 {
            get {
                if (_img_cmn_icon_jin01_size70 == null) {
                    _img_cmn_icon_jin01_size70 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wuxing/cmn_icon_jin01_size70");
                }
                return _img_cmn_icon_jin01_size70;
            }
        }
        UEImage _img_cmn_icon_jin01_size70;

        /// <summary>
        /// btn_back and txt_title_s48_t4 are the only properties under safetyarea/topleft. OnCreate
        /// registers On_ClickBtn_back on this button.
        /// </summary>
        public UETMPButton btn_back {
            get {
                if (_btn_back == null) {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        UETMPButton _btn_back;

        /// <summary>
        /// Plain text property with no handler. It shares the topleft parent with btn_back but is
        /// cached independently, so reading one never resolves the other.
        /// </summary>
        public UETMPText txt_title_s48_t4 {
            get {
                if (_txt_title_s48_t4 == null) {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }
        UETMPText _txt_title_s48_t4;

        /// <summary>
        /// First of four matching item subtrees, fiveEleTalismanItem1 to fiveEleTalismanItem4 under
        /// safetyarea/left/zuoyeqian. Each item gives a fenlei_name button, a fenlei_name_highlight
        /// container, a dengji_h28_t3 text and an xingji/xingji_h28_t1 text. The property suffix
        /// lags the item number by one: Item1 has no suffix, Item2 uses _1, Item3 _2 and Item4 _3.
        /// For example, btn_fenlei_name_2 is the button in fiveEleTalismanItem3.
        /// </summary>
        public UETMPButton btn_fenlei_name {
            get {
                if (_btn_fenlei_name == null) {
                    _btn_fenlei_name = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian/fiveEleTalismanItem1/fenlei_name");
                }
                return _btn_fenlei_name;
            }
        }
        UETMPButton _btn_fenlei_name;

        /// <summary>
        /// The highlight container is a sibling of the fenlei_name button in the item's path, not a
        /// child of it. It has no handler and is resolved only when read.
        /// </summary>
        public UEContainer cont_fenlei_name_highlight {
            get {
                if (_cont_fenlei_name_highlight == null) {
                    _cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian/fiveEleTalismanItem1/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight;
            }
        }
        UEContainer _cont_fenlei_name_highlight;

        /// <summary>
        /// Level text of Item1, found directly under the item node.
        /// </summary>
        public UETMPText txt_dengji_h28_t3 {
            get {
                if (_txt_dengji_h28_t3 == null) {
                    _txt_dengji_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem1/dengji_h28_t3");
                }
                return _txt_dengji_h28_t3;
            }
        }
        UETMPText _txt_dengji_h28_t3;

        /// <summary>
        /// One segment deeper than the dengji text, inside an xingji child of the item, so its path
        /// carries an extra level.
        /// </summary>
        public UETMPText txt_xingji_h28_t1 {
            get {
                if (_txt_xingji_h28_t1 == null) {
                    _txt_xingji_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem1/xingji/xingji_h28_t1");
                }
                return _txt_xingji_h28_t1;
            }
        }
        UETMPText _txt_xingji_h28_t1;

        /// <summary>
        /// Item2's button, with suffix _1 under the offset rule. It is registered to
        /// On_ClickBtn_fenlei_name_1, a separate handler from Item1's, so a subclass has to
        /// override all four fenlei_name handlers to react to every item.
        /// </summary>
        public UETMPButton btn_fenlei_name_1 {
            get {
                if (_btn_fenlei_name_1 == null) {
                    _btn_fenlei_name_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian/fiveEleTalismanItem2/fenlei_name");
                }
                return _btn_fenlei_name_1;
            }
        }
        UETMPButton _btn_fenlei_name_1;

        /// <summary>
        /// Item2's highlight container. The same _1 suffix as btn_fenlei_name_1 marks them as the
        /// same item.
        /// </summary>
        public UEContainer cont_fenlei_name_highlight_1 {
            get {
                if (_cont_fenlei_name_highlight_1 == null) {
                    _cont_fenlei_name_highlight_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian/fiveEleTalismanItem2/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight_1;
            }
        }
        UEContainer _cont_fenlei_name_highlight_1;

        public UETMPText txt_dengji_h28_t3_1 {
            get {
                if (_txt_dengji_h28_t3_1 == null) {
                    _txt_dengji_h28_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem2/dengji_h28_t3");
                }
                return _txt_dengji_h28_t3_1;
            }
        }
        UETMPText _txt_dengji_h28_t3_1;

        /// <summary>
        /// Item2's xingji text. It has the same relative path as txt_xingji_h28_t1, one item
        /// further down.
        /// </summary>
        public UETMPText txt_xingji_h28_t1_1 {
            get {
                if (_txt_xingji_h28_t1_1 == null) {
                    _txt_xingji_h28_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem2/xingji/xingji_h28_t1");
                }
                return _txt_xingji_h28_t1_1;
            }
        }
        UETMPText _txt_xingji_h28_t1_1;

        /// <summary>
        /// Item3 begins here. Every Item3 property carries the _2 suffix.
        /// </summary>
        public UETMPButton btn_fenlei_name_2 {
            get {
                if (_btn_fenlei_name_2 == null) {
                    _btn_fenlei_name_2 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian/fiveEleTalismanItem3/fenlei_name");
                }
                return _btn_fenlei_name_2;
            }
        }
        UETMPButton _btn_fenlei_name_2;

        public UEContainer cont_fenlei_name_highlight_2 {
            get {
                if (_cont_fenlei_name_highlight_2 == null) {
                    _cont_fenlei_name_highlight_2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian/fiveEleTalismanItem3/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight_2;
            }
        }
        UEContainer _cont_fenlei_name_highlight_2;

        /// <summary>
        /// Item3's dengji text, under fiveEleTalismanItem3 despite the _2 suffix.
        /// </summary>
        public UETMPText txt_dengji_h28_t3_2 {
            get {
                if (_txt_dengji_h28_t3_2 == null) {
                    _txt_dengji_h28_t3_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem3/dengji_h28_t3");
                }
                return _txt_dengji_h28_t3_2;
            }
        }
        UETMPText _txt_dengji_h28_t3_2;

        public UETMPText txt_xingji_h28_t1_2 {
            get {
                if (_txt_xingji_h28_t1_2 == null) {
                    _txt_xingji_h28_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem3/xingji/xingji_h28_t1");
                }
                return _txt_xingji_h28_t1_2;
            }
        }
        UETMPText _txt_xingji_h28_t1_2;

        /// <summary>
        /// Item4, with suffix _3, is the last item subtree. No property refers to a fifth item.
        /// </summary>
        public UETMPButton btn_fenlei_name_3 {
            get {
                if (_btn_fenlei_name_3 == null) {
                    _btn_fenlei_name_3 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/zuoyeqian/fiveEleTalismanItem4/fenlei_name");
                }
                return _btn_fenlei_name_3;
            }
        }
        UETMPButton _btn_fenlei_name_3;

        public UEContainer cont_fenlei_name_highlight_3 {
            get {
                if (_cont_fenlei_name_highlight_3 == null) {
                    _cont_fenlei_name_highlight_3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian/fiveEleTalismanItem4/fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight_3;
            }
        }
        UEContainer _cont_fenlei_name_highlight_3;

        /// <summary>
        /// Item4's dengji text, following the same pattern as the three before it.
        /// </summary>
        public UETMPText txt_dengji_h28_t3_3 {
            get {
                if (_txt_dengji_h28_t3_3 == null) {
                    _txt_dengji_h28_t3_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem4/dengji_h28_t3");
                }
                return _txt_dengji_h28_t3_3;
            }
        }
        UETMPText _txt_dengji_h28_t3_3;

        public UETMPText txt_xingji_h28_t1_3 {
            get {
                if (_txt_xingji_h28_t1_3 == null) {
                    _txt_xingji_h28_t1_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zuoyeqian/fiveEleTalismanItem4/xingji/xingji_h28_t1");
                }
                return _txt_xingji_h28_t1_3;
            }
        }
        UETMPText _txt_xingji_h28_t1_3;

        /// <summary>
        /// The only property typed UEText rather than UETMPText. It and txt_title_h50_t1 are the
        /// two properties under safetyarea/left/wuxinglu.
        /// </summary>
        public UEText txt_cmn_xvlie_bai_num1_size70 {
            get {
                if (_txt_cmn_xvlie_bai_num1_size70 == null) {
                    _txt_cmn_xvlie_bai_num1_size70 = m_uiTrans.FindUEComponent<UEText>("safetyarea/left/wuxinglu/cmn_xvlie_bai_num1_size70");
                }
                return _txt_cmn_xvlie_bai_num1_size70;
            }
        }
        UEText _txt_cmn_xvlie_bai_num1_size70;

        /// <summary>
        /// Second wuxinglu property. It is a TMP text, unlike its UEText sibling.
        /// </summary>
        public UETMPText txt_title_h50_t1 {
            get {
                if (_txt_title_h50_t1 == null) {
                    _txt_title_h50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/wuxinglu/title_h50_t1");
                }
                return _txt_title_h50_t1;
            }
        }
        UETMPText _txt_title_h50_t1;

        /// <summary>
        /// The tupo button sits directly under safetyarea/left, outside both the item list and
        /// wuxinglu. OnCreate registers On_ClickBtn_tupo on it.
        /// </summary>
        public UETMPButton btn_tupo {
            get {
                if (_btn_tupo == null) {
                    _btn_tupo = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/tupo");
                }
                return _btn_tupo;
            }
        }
        UETMPButton _btn_tupo;

        /// <summary>
        /// First of three buttons under safetyarea/right/anniuxinxi: BTN_shengji, BTN_shengxing and
        /// BTN_Max. Each has its own Btn_Text child and its own click handler.
        /// </summary>
        public UETMPButton btn_BTN_shengji {
            get {
                if (_btn_BTN_shengji == null) {
                    _btn_BTN_shengji = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_shengji");
                }
                return _btn_BTN_shengji;
            }
        }
        UETMPButton _btn_BTN_shengji;

        /// <summary>
        /// All three button labels share the leaf name Btn_Text, so the suffix follows button
        /// order. txt_Btn_Text belongs to BTN_shengji, _1 to BTN_shengxing and _2 to BTN_Max. The
        /// label and its button are cached separately, so reading one does not resolve the other.
        /// </summary>
        public UETMPText txt_Btn_Text {
            get {
                if (_txt_Btn_Text == null) {
                    _txt_Btn_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/BTN_shengji/Btn_Text");
                }
                return _txt_Btn_Text;
            }
        }
        UETMPText _txt_Btn_Text;

        /// <summary>
        /// Second anniuxinxi button, paired with the label txt_Btn_Text_1.
        /// </summary>
        public UETMPButton btn_BTN_shengxing {
            get {
                if (_btn_BTN_shengxing == null) {
                    _btn_BTN_shengxing = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_shengxing");
                }
                return _btn_BTN_shengxing;
            }
        }
        UETMPButton _btn_BTN_shengxing;

        public UETMPText txt_Btn_Text_1 {
            get {
                if (_txt_Btn_Text_1 == null) {
                    _txt_Btn_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/BTN_shengxing/Btn_Text");
                }
                return _txt_Btn_Text_1;
            }
        }
        UETMPText _txt_Btn_Text_1;

        /// <summary>
        /// Third anniuxinxi button, paired with the label txt_Btn_Text_2.
        /// </summary>
        public UETMPButton btn_BTN_Max {
            get {
                if (_btn_BTN_Max == null) {
                    _btn_BTN_Max = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_Max");
                }
                return _btn_BTN_Max;
            }
        }
        UETMPButton _btn_BTN_Max;

        public UETMPText txt_Btn_Text_2 {
            get {
                if (_txt_Btn_Text_2 == null) {
                    _txt_Btn_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/BTN_Max/Btn_Text");
                }
                return _txt_Btn_Text_2;
            }
        }
        UETMPText _txt_Btn_Text_2;

        /// <summary>
        /// The consum container holds two parallel rows, xiaohaoxinxi01 and xiaohaoxinxi02. Each
        /// row has a shuzhi text and a button. Here the _1 and _2 suffixes are part of the node
        /// names themselves, such as shuzhi_h30_t2_1 and 7_1, so suffix 1 means the first row,
        /// unlike the zero-based offsets used elsewhere.
        /// </summary>
        public UEContainer cont_consum {
            get {
                if (_cont_consum == null) {
                    _cont_consum = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/consum");
                }
                return _cont_consum;
            }
        }
        UEContainer _cont_consum;

        public UEContainer cont_xiaohaoxinxi01 {
            get {
                if (_cont_xiaohaoxinxi01 == null) {
                    _cont_xiaohaoxinxi01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/consum/xiaohaoxinxi01");
                }
                return _cont_xiaohaoxinxi01;
            }
        }
        UEContainer _cont_xiaohaoxinxi01;

        /// <summary>
        /// Text of row xiaohaoxinxi01. The property suffix matches the path leaf exactly.
        /// </summary>
        public UETMPText txt_shuzhi_h30_t2_1 {
            get {
                if (_txt_shuzhi_h30_t2_1 == null) {
                    _txt_shuzhi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/consum/xiaohaoxinxi01/shuzhi_h30_t2_1");
                }
                return _txt_shuzhi_h30_t2_1;
            }
        }
        UETMPText _txt_shuzhi_h30_t2_1;

        /// <summary>
        /// The path leaf is the literal 7_1 inside row xiaohaoxinxi01. Clicks go to
        /// On_ClickBtn_7_1.
        /// </summary>
        public UETMPButton btn_7_1 {
            get {
                if (_btn_7_1 == null) {
                    _btn_7_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/consum/xiaohaoxinxi01/7_1");
                }
                return _btn_7_1;
            }
        }
        UETMPButton _btn_7_1;

        /// <summary>
        /// Second consum row, structured the same as xiaohaoxinxi01.
        /// </summary>
        public UEContainer cont_xiaohaoxinxi02 {
            get {
                if (_cont_xiaohaoxinxi02 == null) {
                    _cont_xiaohaoxinxi02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/consum/xiaohaoxinxi02");
                }
                return _cont_xiaohaoxinxi02;
            }
        }
        UEContainer _cont_xiaohaoxinxi02;

        public UETMPText txt_shuzhi_h30_t2_2 {
            get {
                if (_txt_shuzhi_h30_t2_2 == null) {
                    _txt_shuzhi_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/consum/xiaohaoxinxi02/shuzhi_h30_t2_2");
                }
                return _txt_shuzhi_h30_t2_2;
            }
        }
        UETMPText _txt_shuzhi_h30_t2_2;

        /// <summary>
        /// Button of row xiaohaoxinxi02. It has its own handler, On_ClickBtn_7_2, so the two rows
        /// can be told apart without inspecting btnGo.
        /// </summary>
        public UETMPButton btn_7_2 {
            get {
                if (_btn_7_2 == null) {
                    _btn_7_2 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/consum/xiaohaoxinxi02/7_2");
                }
                return _btn_7_2;
            }
        }
        UETMPButton _btn_7_2;

        /// <summary>
        /// cont_Content is this scroll view's Viewport/Content child. The attribute items below are
        /// found by full path from m_uiTrans, so they resolve even if this property is never read.
        /// </summary>
        public UEScrollView scv_shuxingScrollView {
            get {
                if (_scv_shuxingScrollView == null) {
                    _scv_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView");
                }
                return _scv_shuxingScrollView;
            }
        }
        UEScrollView _scv_shuxingScrollView;

        public UEContainer cont_Content {
            get {
                if (_cont_Content == null) {
                    _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        UEContainer _cont_Content;

        /// <summary>
        /// talismanAttrItem0 is exposed only as a container and none of its children have
        /// properties. talismanAttrItem1 to talismanAttrItem4 are the reverse: their children are
        /// exposed but not their own containers.
        /// </summary>
        public UEContainer cont_talismanAttrItem0 {
            get {
                if (_cont_talismanAttrItem0 == null) {
                    _cont_talismanAttrItem0 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem0");
                }
                return _cont_talismanAttrItem0;
            }
        }
        UEContainer _cont_talismanAttrItem0;

        /// <summary>
        /// Each of talismanAttrItem1 to talismanAttrItem4 contributes five properties under its 01
        /// node: a gongjili01_h34_t2 text and a cmn_icon_shengjijiantouo_xiao image, then inside
        /// list_shuxingzhi a second gongjili01_h34_t2 text, a gongji_h30_t2 text and a
        /// cmn_icon_shuxing_gongji image. Two texts per item share one leaf name, so this suffix
        /// counts two per item: Item1 has none and _1, Item2 _2 and _3, Item3 _4 and _5, Item4 _6
        /// and _7.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2 {
            get {
                if (_txt_gongjili01_h34_t2 == null) {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem1/01/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2;
            }
        }
        UETMPText _txt_gongjili01_h34_t2;

        /// <summary>
        /// Image and gongji properties use a different scheme that lags the item number by one:
        /// Item1 none, Item2 _1, Item3 _2, Item4 _3. As a result, txt_gongjili01_h34_t2_3 and
        /// img_cmn_icon_shengjijiantouo_xiao_1 both belong to talismanAttrItem2.
        /// </summary>
        public UEImage img_cmn_icon_shengjijiantouo_xiao {
            get {
                if (_img_cmn_icon_shengjijiantouo_xiao == null) {
                    _img_cmn_icon_shengjijiantouo_xiao = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem1/01/cmn_icon_shengjijiantouo_xiao");
                }
                return _img_cmn_icon_shengjijiantouo_xiao;
            }
        }
        UEImage _img_cmn_icon_shengjijiantouo_xiao;

        /// <summary>
        /// Has the same leaf name as txt_gongjili01_h34_t2 but lies one level deeper in
        /// list_shuxingzhi. Here the _1 suffix marks the inner copy, not a second item.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_1 {
            get {
                if (_txt_gongjili01_h34_t2_1 == null) {
                    _txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem1/01/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_1;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_1;

        /// <summary>
        /// Item1's gongji text inside list_shuxingzhi, with no suffix under the per-item scheme.
        /// </summary>
        public UETMPText txt_gongji_h30_t2 {
            get {
                if (_txt_gongji_h30_t2 == null) {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem1/01/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }
        UETMPText _txt_gongji_h30_t2;

        /// <summary>
        /// Item1's icon inside list_shuxingzhi. It sits next to the gongji text, not next to the
        /// arrow image.
        /// </summary>
        public UEImage img_cmn_icon_shuxing_gongji {
            get {
                if (_img_cmn_icon_shuxing_gongji == null) {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem1/01/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        UEImage _img_cmn_icon_shuxing_gongji;

        /// <summary>
        /// First text of talismanAttrItem2, directly under its 01 node. Its suffix _2 comes from
        /// the two-per-item count.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_2 {
            get {
                if (_txt_gongjili01_h34_t2_2 == null) {
                    _txt_gongjili01_h34_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem2/01/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_2;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_2;

        /// <summary>
        /// Item2's arrow image. The _1 suffix follows the per-item lag, not the gongjili01 count.
        /// </summary>
        public UEImage img_cmn_icon_shengjijiantouo_xiao_1 {
            get {
                if (_img_cmn_icon_shengjijiantouo_xiao_1 == null) {
                    _img_cmn_icon_shengjijiantouo_xiao_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem2/01/cmn_icon_shengjijiantouo_xiao");
                }
                return _img_cmn_icon_shengjijiantouo_xiao_1;
            }
        }
        UEImage _img_cmn_icon_shengjijiantouo_xiao_1;

        /// <summary>
        /// Item2's inner list_shuxingzhi text, the second of its pair under the two-per-item count.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_3 {
            get {
                if (_txt_gongjili01_h34_t2_3 == null) {
                    _txt_gongjili01_h34_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem2/01/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_3;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_3;

        public UETMPText txt_gongji_h30_t2_1 {
            get {
                if (_txt_gongji_h30_t2_1 == null) {
                    _txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem2/01/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_1;
            }
        }
        UETMPText _txt_gongji_h30_t2_1;

        public UEImage img_cmn_icon_shuxing_gongji_1 {
            get {
                if (_img_cmn_icon_shuxing_gongji_1 == null) {
                    _img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem2/01/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_1;
            }
        }
        UEImage _img_cmn_icon_shuxing_gongji_1;

        /// <summary>
        /// First text of talismanAttrItem3, directly under 01.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_4 {
            get {
                if (_txt_gongjili01_h34_t2_4 == null) {
                    _txt_gongjili01_h34_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem3/01/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_4;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_4;

        /// <summary>
        /// Item3's arrow image. It is separate from img_cmn_icon_shengjijiantouo_xiao2, which has
        /// no underscore and lives in wuxingshuxing02.
        /// </summary>
        public UEImage img_cmn_icon_shengjijiantouo_xiao_2 {
            get {
                if (_img_cmn_icon_shengjijiantouo_xiao_2 == null) {
                    _img_cmn_icon_shengjijiantouo_xiao_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem3/01/cmn_icon_shengjijiantouo_xiao");
                }
                return _img_cmn_icon_shengjijiantouo_xiao_2;
            }
        }
        UEImage _img_cmn_icon_shengjijiantouo_xiao_2;

        /// <summary>
        /// Item3's inner list_shuxingzhi text.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_5 {
            get {
                if (_txt_gongjili01_h34_t2_5 == null) {
                    _txt_gongjili01_h34_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem3/01/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_5;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_5;

        public UETMPText txt_gongji_h30_t2_2 {
            get {
                if (_txt_gongji_h30_t2_2 == null) {
                    _txt_gongji_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem3/01/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_2;
            }
        }
        UETMPText _txt_gongji_h30_t2_2;

        public UEImage img_cmn_icon_shuxing_gongji_2 {
            get {
                if (_img_cmn_icon_shuxing_gongji_2 == null) {
                    _img_cmn_icon_shuxing_gongji_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem3/01/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_2;
            }
        }
        UEImage _img_cmn_icon_shuxing_gongji_2;

        /// <summary>
        /// talismanAttrItem4 gives the last pair, _6 directly under 01 and _7 inside
        /// list_shuxingzhi.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_6 {
            get {
                if (_txt_gongjili01_h34_t2_6 == null) {
                    _txt_gongjili01_h34_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem4/01/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_6;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_6;

        public UEImage img_cmn_icon_shengjijiantouo_xiao_3 {
            get {
                if (_img_cmn_icon_shengjijiantouo_xiao_3 == null) {
                    _img_cmn_icon_shengjijiantouo_xiao_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem4/01/cmn_icon_shengjijiantouo_xiao");
                }
                return _img_cmn_icon_shengjijiantouo_xiao_3;
            }
        }
        UEImage _img_cmn_icon_shengjijiantouo_xiao_3;

        public UETMPText txt_gongjili01_h34_t2_7 {
            get {
                if (_txt_gongjili01_h34_t2_7 == null) {
                    _txt_gongjili01_h34_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem4/01/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_7;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_7;

        public UETMPText txt_gongji_h30_t2_3 {
            get {
                if (_txt_gongji_h30_t2_3 == null) {
                    _txt_gongji_h30_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem4/01/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_3;
            }
        }
        UETMPText _txt_gongji_h30_t2_3;

        /// <summary>
        /// Item4's list icon, the last property taken from the scroll content.
        /// </summary>
        public UEImage img_cmn_icon_shuxing_gongji_3 {
            get {
                if (_img_cmn_icon_shuxing_gongji_3 == null) {
                    _img_cmn_icon_shuxing_gongji_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/shuxingjiacheng/shuxingScrollView/Viewport/Content/talismanAttrItem4/01/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_3;
            }
        }
        UEImage _img_cmn_icon_shuxing_gongji_3;

        /// <summary>
        /// Lives under list_title_shuxing, a sibling of the scroll view rather than inside its
        /// Content, so it is outside the scrolled items.
        /// </summary>
        public UETMPText txt_shuoming_h28_t1 {
            get {
                if (_txt_shuoming_h28_t1 == null) {
                    _txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/shuxingjiacheng/list_title_shuxing/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1;
            }
        }
        UETMPText _txt_shuoming_h28_t1;

        /// <summary>
        /// wuxingshuxing02 and wuxingshuxing01 under safetyarea/right/xinxi each hold a shuxing
        /// text, a size140 icon, a left text, an arrow image and a right text. Their arrow images
        /// end in xiao2 and xiao1 with no underscore, which sets them apart from the
        /// underscore-suffixed arrows in the attribute items.
        /// </summary>
        public UEContainer cont_wuxingshuxing02 {
            get {
                if (_cont_wuxingshuxing02 == null) {
                    _cont_wuxingshuxing02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi/wuxingshuxing02");
                }
                return _cont_wuxingshuxing02;
            }
        }
        UEContainer _cont_wuxingshuxing02;

        public UETMPText txt_shuxing_h30_2 {
            get {
                if (_txt_shuxing_h30_2 == null) {
                    _txt_shuxing_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/wuxingshuxing02/shuxing_h30_2");
                }
                return _txt_shuxing_h30_2;
            }
        }
        UETMPText _txt_shuxing_h30_2;

        /// <summary>
        /// The size140 icon of block 02. Block 01 has the matching jin01 variant.
        /// </summary>
        public UEImage img_cmn_icon_shuxing_jin02_size140 {
            get {
                if (_img_cmn_icon_shuxing_jin02_size140 == null) {
                    _img_cmn_icon_shuxing_jin02_size140 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/wuxingshuxing02/cmn_icon_shuxing_jin02_size140");
                }
                return _img_cmn_icon_shuxing_jin02_size140;
            }
        }
        UEImage _img_cmn_icon_shuxing_jin02_size140;

        /// <summary>
        /// The right-hand text of block 02. Its left counterpart is txt_gongjili02_h34_t2_left, and
        /// both use the gongjili02 prefix, while block 01 uses gongjili01.
        /// </summary>
        public UETMPText txt_gongjili02_h34_t2_right {
            get {
                if (_txt_gongjili02_h34_t2_right == null) {
                    _txt_gongjili02_h34_t2_right = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/wuxingshuxing02/gongjili02_h34_t2_right");
                }
                return _txt_gongjili02_h34_t2_right;
            }
        }
        UETMPText _txt_gongjili02_h34_t2_right;

        /// <summary>
        /// Arrow image of block 02, placed between the left and right texts in this property order.
        /// </summary>
        public UEImage img_cmn_icon_shengjijiantouo_xiao2 {
            get {
                if (_img_cmn_icon_shengjijiantouo_xiao2 == null) {
                    _img_cmn_icon_shengjijiantouo_xiao2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/wuxingshuxing02/cmn_icon_shengjijiantouo_xiao2");
                }
                return _img_cmn_icon_shengjijiantouo_xiao2;
            }
        }
        UEImage _img_cmn_icon_shengjijiantouo_xiao2;

        public UETMPText txt_gongjili02_h34_t2_left {
            get {
                if (_txt_gongjili02_h34_t2_left == null) {
                    _txt_gongjili02_h34_t2_left = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/wuxingshuxing02/gongjili02_h34_t2_left");
                }
                return _txt_gongjili02_h34_t2_left;
            }
        }
        UETMPText _txt_gongjili02_h34_t2_left;

        /// <summary>
        /// Block 01 has the same five-part layout as block 02 and is declared after it.
        /// </summary>
        public UEContainer cont_wuxingshuxing01 {
            get {
                if (_cont_wuxingshuxing01 == null) {
                    _cont_wuxingshuxing01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xinxi/wuxingshuxing01");
                }
                return _cont_wuxingshuxing01;
            }
        }
        UEContainer _cont_wuxingshuxing01;

        public UETMPText txt_shuxing_h30_1 {
            get {
                if (_txt_shuxing_h30_1 == null) {
                    _txt_shuxing_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/wuxingshuxing01/shuxing_h30_1");
                }
                return _txt_shuxing_h30_1;
            }
        }
        UETMPText _txt_shuxing_h30_1;

        public UEImage img_cmn_icon_shuxing_jin01_size140 {
            get {
                if (_img_cmn_icon_shuxing_jin01_size140 == null) {
                    _img_cmn_icon_shuxing_jin01_size140 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/wuxingshuxing01/cmn_icon_shuxing_jin01_size140");
                }
                return _img_cmn_icon_shuxing_jin01_size140;
            }
        }
        UEImage _img_cmn_icon_shuxing_jin01_size140;

        /// <summary>
        /// The property name and the path leaf both read gongjili01_h34_t2_rgiht, and the string
        /// must stay identical to the node name for the lookup to succeed. A text search for right
        /// does not find this member.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_rgiht {
            get {
                if (_txt_gongjili01_h34_t2_rgiht == null) {
                    _txt_gongjili01_h34_t2_rgiht = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/wuxingshuxing01/gongjili01_h34_t2_rgiht");
                }
                return _txt_gongjili01_h34_t2_rgiht;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_rgiht;

        public UEImage img_cmn_icon_shengjijiantouo_xiao1 {
            get {
                if (_img_cmn_icon_shengjijiantouo_xiao1 == null) {
                    _img_cmn_icon_shengjijiantouo_xiao1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/wuxingshuxing01/cmn_icon_shengjijiantouo_xiao1");
                }
                return _img_cmn_icon_shengjijiantouo_xiao1;
            }
        }
        UEImage _img_cmn_icon_shengjijiantouo_xiao1;

        /// <summary>
        /// Block 01's left-hand text. Its right-hand partner is txt_gongjili01_h34_t2_rgiht.
        /// </summary>
        public UETMPText txt_gongjili01_h34_t2_left {
            get {
                if (_txt_gongjili01_h34_t2_left == null) {
                    _txt_gongjili01_h34_t2_left = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/wuxingshuxing01/gongjili01_h34_t2_left");
                }
                return _txt_gongjili01_h34_t2_left;
            }
        }
        UETMPText _txt_gongjili01_h34_t2_left;

        /// <summary>
        /// These text nodes sit directly under safetyarea/right, outside xinxi: dengji_h34_t2,
        /// xingji_h48_t2, xingji/xingji_h38_t1 and title_h34_t2, along with the slider.
        /// </summary>
        public UETMPText txt_dengji_h34_t2 {
            get {
                if (_txt_dengji_h34_t2 == null) {
                    _txt_dengji_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/dengji_h34_t2");
                }
                return _txt_dengji_h34_t2;
            }
        }
        UETMPText _txt_dengji_h34_t2;

        public UETMPText txt_xingji_h48_t2 {
            get {
                if (_txt_xingji_h48_t2 == null) {
                    _txt_xingji_h48_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xingji_h48_t2");
                }
                return _txt_xingji_h48_t2;
            }
        }
        UETMPText _txt_xingji_h48_t2;

        /// <summary>
        /// The only slider in the class. OnCreate wires it with AddValueChangedAction, so its
        /// handler receives a float instead of the GameObject that click handlers get.
        /// </summary>
        public UESlider slider_jingyan_Slider01_size80 {
            get {
                if (_slider_jingyan_Slider01_size80 == null) {
                    _slider_jingyan_Slider01_size80 = m_uiTrans.FindUEComponent<UESlider>("safetyarea/right/jingyan_Slider01_size80");
                }
                return _slider_jingyan_Slider01_size80;
            }
        }
        UESlider _slider_jingyan_Slider01_size80;

        /// <summary>
        /// Sits inside an xingji child of safetyarea/right, one level deeper than
        /// txt_xingji_h48_t2.
        /// </summary>
        public UETMPText txt_xingji_h38_t1 {
            get {
                if (_txt_xingji_h38_t1 == null) {
                    _txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xingji/xingji_h38_t1");
                }
                return _txt_xingji_h38_t1;
            }
        }
        UETMPText _txt_xingji_h38_t1;

        public UETMPText txt_title_h34_t2 {
            get {
                if (_txt_title_h34_t2 == null) {
                    _txt_title_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/title_h34_t2");
                }
                return _txt_title_h34_t2;
            }
        }
        UETMPText _txt_title_h34_t2;

        /// <summary>
        /// Sits directly under safetyarea/right. It is the last callback registered in OnCreate.
        /// </summary>
        public UETMPButton btn_wuxingshilian {
            get {
                if (_btn_wuxingshilian == null) {
                    _btn_wuxingshilian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/wuxingshilian");
                }
                return _btn_wuxingshilian;
            }
        }
        UETMPButton _btn_wuxingshilian;

        protected override bool OnCreate() {
            // base.OnCreate runs before any getter below is read, so whatever it does happens
            // ahead of these lookups through m_uiTrans. Its bool result is not used.
            base.OnCreate();
            // Each AddClickAction receives a method group bound to this. Because the handlers are
            // virtual, the delegate dispatches to the most-derived override, so a subclass only
            // overrides a handler and does not register it again.
            btn_back.AddClickAction(On_ClickBtn_back);
            // The four item buttons each get their own handler, in item order from Item1 to Item4.
            btn_fenlei_name.AddClickAction(On_ClickBtn_fenlei_name);
            btn_fenlei_name_1.AddClickAction(On_ClickBtn_fenlei_name_1);
            btn_fenlei_name_2.AddClickAction(On_ClickBtn_fenlei_name_2);
            btn_fenlei_name_3.AddClickAction(On_ClickBtn_fenlei_name_3);
            btn_tupo.AddClickAction(On_ClickBtn_tupo);
            btn_BTN_shengji.AddClickAction(On_ClickBtn_BTN_shengji);
            btn_BTN_shengxing.AddClickAction(On_ClickBtn_BTN_shengxing);
            btn_BTN_Max.AddClickAction(On_ClickBtn_BTN_Max);
            // The two consum row buttons are wired separately, matching their _1 and _2 node
            // names.
            btn_7_1.AddClickAction(On_ClickBtn_7_1);
            btn_7_2.AddClickAction(On_ClickBtn_7_2);
            // The only value-changed registration. Reading the slider property here resolves and
            // caches it at creation, like the buttons.
            slider_jingyan_Slider01_size80.AddValueChangedAction(On_slider_jingyan_Slider01_size80);
            btn_wuxingshilian.AddClickAction(On_ClickBtn_wuxingshilian);
            // Always returns true regardless of base.OnCreate's result, so this override has no
            // failure path.
            return true;
        }

        /// <summary>
        /// Every click handler takes the GameObject supplied with the click and does nothing by
        /// default. An override that calls base loses nothing, because the base bodies are empty.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo) {
        }
        /// <summary>
        /// The four fenlei_name handlers map one to one to Item1 through Item4, with the same
        /// suffix lag as their buttons.
        /// </summary>
        public virtual void On_ClickBtn_fenlei_name(GameObject btnGo) {
        }
        public virtual void On_ClickBtn_fenlei_name_1(GameObject btnGo) {
        }
        public virtual void On_ClickBtn_fenlei_name_2(GameObject btnGo) {
        }
        public virtual void On_ClickBtn_fenlei_name_3(GameObject btnGo) {
        }
        /// <summary>
        /// Empty default for the tupo button under safetyarea/left.
        /// </summary>
        public virtual void On_ClickBtn_tupo(GameObject btnGo) {
        }
        /// <summary>
        /// The three anniuxinxi handlers are independent, so overriding one does not affect the
        /// others.
        /// </summary>
        public virtual void On_ClickBtn_BTN_shengji(GameObject btnGo) {
        }
        public virtual void On_ClickBtn_BTN_shengxing(GameObject btnGo) {
        }
        public virtual void On_ClickBtn_BTN_Max(GameObject btnGo) {
        }
        /// <summary>
        /// The consum row handlers. Suffix 1 is the first row here, unlike the item handlers.
        /// </summary>
        public virtual void On_ClickBtn_7_1(GameObject btnGo) {
        }
        public virtual void On_ClickBtn_7_2(GameObject btnGo) {
        }
        /// <summary>
        /// Empty default for slider changes. The float is the value passed through
        /// AddValueChangedAction.
        /// </summary>
        public virtual void On_slider_jingyan_Slider01_size80(float value) {
        }
        /// <summary>
        /// Empty default for the wuxingshilian button, the last of the registered handlers.
        /// </summary>
        public virtual void On_ClickBtn_wuxingshilian(GameObject btnGo) {
        }
    }

}
