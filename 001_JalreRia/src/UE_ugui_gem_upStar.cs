/*
 * Gives typed access to the widgets of one UI panel and connects its two buttons to handlers that
 * a subclass can replace. Each public property looks up a component by a slash-separated path
 * under m_uiTrans the first time it is read, then keeps it in the matching private field so later
 * reads skip the search. OnCreate runs the base setup first and then reads both button properties,
 * which forces their lookups and registers a click action on each. The handlers are empty virtual
 * methods, so nothing happens on a click unless a derived class overrides them. The text, image
 * and container properties are only exposed here and never read inside this class.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// UGUIBase supplies m_uiTrans and the OnCreate hook, since neither is declared in this class.
    /// Every property depends on m_uiTrans being set before its first read, because each lookup
    /// starts from that transform.
    /// </summary>
    public class UE_ugui_gem_upStar : UGUIBase
    {
        /// <summary>
        /// Backing caches for the properties below. Each starts null and is assigned only inside
        /// its own getter, so the getter is the one place that decides when the search runs.
        /// </summary>
        private UEGUI.UETMPButton _btn_guanbi;
        private UEGUI.UETMPText _txt_title_s34_t1;
        private UEGUI.UETMPButton _btn_BTN_shengxing;
        private UEGUI.UETMPText _txt_tishi_h34_t5;
        private UEGUI.UEImage _img_one_icon;
        private UEGUI.UETMPText _txt_one_name_h30_t5;
        private UEGUI.UEImage _img_two_icon;
        private UEGUI.UETMPText _txt_two_name_h30_t5;
        private UEGUI.UEImage _img_three_icon;
        private UEGUI.UETMPText _txt_three_name_h30_t5;
        private UEGUI.UETMPText _txt_xingji_h30_t5;
        /// <summary>
        /// Three containers at parallel paths under jindu. Their getters differ only in the slider
        /// index (01, 02, 03) and in the leaf name (OneBar, TwoBar, ThreeBar).
        /// </summary>
        private UEGUI.UEContainer _cont_OneBar;
        private UEGUI.UEContainer _cont_TwoBar;
        private UEGUI.UEContainer _cont_ThreeBar;
        private UEGUI.UETMPText _txt_name_h40_t5;
        private UEGUI.UETMPText _txt_gongjili01_h34_t5;
        private UEGUI.UETMPText _txt_gongji_h30_t5;
        private UEGUI.UEImage _img_icon_gongji;
        /// <summary>
        /// The _1, _2 and _3 suffixes separate fields whose elements share the leaf names
        /// gongjili01_h34_t5 and gongji_h30_t5. The unsuffixed pair reads from shuxing_list01, _1
        /// from shuxing_list02, _2 from shuxing_list03 and _3 from shuxing_list04.
        /// </summary>
        private UEGUI.UETMPText _txt_gongjili01_h34_t5_1;
        private UEGUI.UETMPText _txt_gongji_h30_t5_1;
        private UEGUI.UETMPText _txt_gongjili01_h34_t5_2;
        private UEGUI.UETMPText _txt_gongji_h30_t5_2;
        private UEGUI.UETMPText _txt_gongjili01_h34_t5_3;
        private UEGUI.UETMPText _txt_gongji_h30_t5_3;
        private UEGUI.UEImage _img_icon_shengwu01;

        /// <summary>
        /// safetyarea/center/xiaotankuangdi01/guanbi
        /// </summary>
        public UEGUI.UETMPButton btn_guanbi
        {
            get
            {
                // The null check is the only guard. If the lookup yields null, the field stays
                // null, so every later read searches the hierarchy again and hands null back to
                // the caller.
                if (_btn_guanbi == null)
                {
                    // The path is relative to m_uiTrans and is a plain string. Renaming or moving
                    // this element in the UI hierarchy breaks the lookup without any compile
                    // error.
                    _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/xiaotankuangdi01/guanbi");
                }
                return _btn_guanbi;
            }
        }
        /// <summary>
        /// safetyarea/center/title_s34_t1
        /// </summary>
        public UEGUI.UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        /// <summary>
        /// safetyarea/center/BTN_shengxing
        /// </summary>
        public UEGUI.UETMPButton btn_BTN_shengxing
        {
            get
            {
                if (_btn_BTN_shengxing == null)
                {
                    // The first read of this property happens in OnCreate, so the search normally
                    // runs during panel creation rather than on a click.
                    _btn_BTN_shengxing = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_shengxing");
                }
                return _btn_BTN_shengxing;
            }
        }
        /// <summary>
        /// safetyarea/center/tishi_h34_t5
        /// </summary>
        public UEGUI.UETMPText txt_tishi_h34_t5
        {
            get
            {
                if (_txt_tishi_h34_t5 == null)
                {
                    _txt_tishi_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi_h34_t5");
                }
                return _txt_tishi_h34_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/caowei01/one_icon
        /// </summary>
        public UEGUI.UEImage img_one_icon
        {
            get
            {
                if (_img_one_icon == null)
                {
                    // This slot and the caowei02 and caowei03 slots below follow the same pattern
                    // of one icon plus one name text. Only the parent node and the leaf prefix
                    // change.
                    _img_one_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/caowei01/one_icon");
                }
                return _img_one_icon;
            }
        }
        /// <summary>
        /// safetyarea/center/caowei01/one_name_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_one_name_h30_t5
        {
            get
            {
                if (_txt_one_name_h30_t5 == null)
                {
                    _txt_one_name_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/caowei01/one_name_h30_t5");
                }
                return _txt_one_name_h30_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/caowei02/two_icon
        /// </summary>
        public UEGUI.UEImage img_two_icon
        {
            get
            {
                if (_img_two_icon == null)
                {
                    _img_two_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/caowei02/two_icon");
                }
                return _img_two_icon;
            }
        }
        /// <summary>
        /// safetyarea/center/caowei02/two_name_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_two_name_h30_t5
        {
            get
            {
                if (_txt_two_name_h30_t5 == null)
                {
                    _txt_two_name_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/caowei02/two_name_h30_t5");
                }
                return _txt_two_name_h30_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/caowei03/three_icon
        /// </summary>
        public UEGUI.UEImage img_three_icon
        {
            get
            {
                if (_img_three_icon == null)
                {
                    _img_three_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/caowei03/three_icon");
                }
                return _img_three_icon;
            }
        }
        /// <summary>
        /// safetyarea/center/caowei03/three_name_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_three_name_h30_t5
        {
            get
            {
                if (_txt_three_name_h30_t5 == null)
                {
                    _txt_three_name_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/caowei03/three_name_h30_t5");
                }
                return _txt_three_name_h30_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/xingji_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_xingji_h30_t5
        {
            get
            {
                if (_txt_xingji_h30_t5 == null)
                {
                    _txt_xingji_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/xingji_h30_t5");
                }
                return _txt_xingji_h30_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/jindu/jingyan_Slider01_size50/OneBar
        /// </summary>
        public UEGUI.UEContainer cont_OneBar
        {
            get
            {
                if (_cont_OneBar == null)
                {
                    // The lookup reaches through two intermediate nodes, jindu and the slider
                    // node. Renaming either of them breaks this path even though the OneBar leaf
                    // itself is untouched.
                    _cont_OneBar = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/shengwuxinxi/jindu/jingyan_Slider01_size50/OneBar");
                }
                return _cont_OneBar;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/jindu/jingyan_Slider02_size50/TwoBar
        /// </summary>
        public UEGUI.UEContainer cont_TwoBar
        {
            get
            {
                if (_cont_TwoBar == null)
                {
                    _cont_TwoBar = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/shengwuxinxi/jindu/jingyan_Slider02_size50/TwoBar");
                }
                return _cont_TwoBar;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/jindu/jingyan_Slider03_size50/ThreeBar
        /// </summary>
        public UEGUI.UEContainer cont_ThreeBar
        {
            get
            {
                if (_cont_ThreeBar == null)
                {
                    _cont_ThreeBar = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/shengwuxinxi/jindu/jingyan_Slider03_size50/ThreeBar");
                }
                return _cont_ThreeBar;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/name_h40_t5
        /// </summary>
        public UEGUI.UETMPText txt_name_h40_t5
        {
            get
            {
                if (_txt_name_h40_t5 == null)
                {
                    _txt_name_h40_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/name_h40_t5");
                }
                return _txt_name_h40_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list01/list_shuxingzhi/gongjili01_h34_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t5
        {
            get
            {
                if (_txt_gongjili01_h34_t5 == null)
                {
                    // This is the deepest path in the panel, at six levels under safetyarea. Any
                    // change to the shuxing or list_shuxingzhi nesting has to be mirrored in all
                    // eight attribute-row paths.
                    _txt_gongjili01_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list01/list_shuxingzhi/gongjili01_h34_t5");
                }
                return _txt_gongjili01_h34_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list01/list_shuxingzhi/gongji_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t5
        {
            get
            {
                if (_txt_gongji_h30_t5 == null)
                {
                    _txt_gongji_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list01/list_shuxingzhi/gongji_h30_t5");
                }
                return _txt_gongji_h30_t5;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list01/list_shuxingzhi/icon_gongji
        /// </summary>
        public UEGUI.UEImage img_icon_gongji
        {
            get
            {
                if (_img_icon_gongji == null)
                {
                    // Only shuxing_list01 gets an icon property. The other three lists expose just
                    // their two text elements.
                    _img_icon_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list01/list_shuxingzhi/icon_gongji");
                }
                return _img_icon_gongji;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list02/list_shuxingzhi/gongjili01_h34_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t5_1
        {
            get
            {
                if (_txt_gongjili01_h34_t5_1 == null)
                {
                    // Same leaf as txt_gongjili01_h34_t5 but under shuxing_list02. If a path is
                    // copied between these properties without changing the list index, two
                    // properties would return the same element.
                    _txt_gongjili01_h34_t5_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list02/list_shuxingzhi/gongjili01_h34_t5");
                }
                return _txt_gongjili01_h34_t5_1;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list02/list_shuxingzhi/gongji_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t5_1
        {
            get
            {
                if (_txt_gongji_h30_t5_1 == null)
                {
                    _txt_gongji_h30_t5_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list02/list_shuxingzhi/gongji_h30_t5");
                }
                return _txt_gongji_h30_t5_1;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list03/list_shuxingzhi/gongjili01_h34_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t5_2
        {
            get
            {
                if (_txt_gongjili01_h34_t5_2 == null)
                {
                    // Resolves under shuxing_list03. For example, reading txt_gongjili01_h34_t5_2
                    // searches shuxing_list03/list_shuxingzhi/gongjili01_h34_t5, not list02.
                    _txt_gongjili01_h34_t5_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list03/list_shuxingzhi/gongjili01_h34_t5");
                }
                return _txt_gongjili01_h34_t5_2;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list03/list_shuxingzhi/gongji_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t5_2
        {
            get
            {
                if (_txt_gongji_h30_t5_2 == null)
                {
                    _txt_gongji_h30_t5_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list03/list_shuxingzhi/gongji_h30_t5");
                }
                return _txt_gongji_h30_t5_2;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list04/list_shuxingzhi/gongjili01_h34_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t5_3
        {
            get
            {
                if (_txt_gongjili01_h34_t5_3 == null)
                {
                    // The _3 suffix maps to shuxing_list04, one higher than the suffix number, as
                    // with the other suffixed properties.
                    _txt_gongjili01_h34_t5_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list04/list_shuxingzhi/gongjili01_h34_t5");
                }
                return _txt_gongjili01_h34_t5_3;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/shuxing/shuxing_list04/list_shuxingzhi/gongji_h30_t5
        /// </summary>
        public UEGUI.UETMPText txt_gongji_h30_t5_3
        {
            get
            {
                if (_txt_gongji_h30_t5_3 == null)
                {
                    _txt_gongji_h30_t5_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shengwuxinxi/shuxing/shuxing_list04/list_shuxingzhi/gongji_h30_t5");
                }
                return _txt_gongji_h30_t5_3;
            }
        }
        /// <summary>
        /// safetyarea/center/shengwuxinxi/icon_shengwu01
        /// </summary>
        public UEGUI.UEImage img_icon_shengwu01
        {
            get
            {
                if (_img_icon_shengwu01 == null)
                {
                    // This image sits directly under shengwuxinxi, beside the name and star-level
                    // texts, rather than inside one of the attribute lists.
                    _img_icon_shengwu01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/shengwuxinxi/icon_shengwu01");
                }
                return _img_icon_shengwu01;
            }
        }

        /// <summary>
        /// Calls base.OnCreate before touching any property, so the base setup is done before the
        /// button lookups run. This override returns true whatever the base call returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // This first read of btn_guanbi performs its path lookup and caches the button. The
            // handler is then attached.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            // The second button is wired the same way. The method group is bound to the virtual
            // method, so an override in a subclass is what runs on click.
            btn_BTN_shengxing.AddClickAction(On_ClickBtn_BTN_shengxing);
            return true;
        }

        /// <summary>
        /// Both handlers take the GameObject that AddClickAction supplies and do nothing here.
        /// Behavior comes only from overrides.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_shengxing(GameObject btnGo) { }

    }
}
