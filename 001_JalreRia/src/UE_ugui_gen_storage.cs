/*
 * Gives typed access to the regions, scroll list, texts and buttons of one UI panel, and connects
 * its four buttons to handlers a subclass can replace. Each property finds its component once by a
 * path under m_uiTrans and caches it in a private field. OnCreate runs the base setup, then reads
 * the four button properties to trigger their lookups and register the click actions. The handlers
 * are empty virtual methods.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Relies on UGUIBase for m_uiTrans and OnCreate, which are not declared here. Property reads
    /// before m_uiTrans is set would search from an unset transform.
    /// </summary>
    public class UE_ugui_gen_storage : UGUIBase
    {
        /// <summary>
        /// Lazy caches, each assigned only inside its own getter. A null field means the lookup has
        /// not run yet or found nothing.
        /// </summary>
        private UEGUI.UETMPButton _btn_back;
        private UEGUI.UETMPText _txt_title_s48_t4;
        private UEGUI.UEContainer _cont_right;
        private UEGUI.UEContainer _cont_storage_node_detail;
        private UEGUI.UEContainer _cont_left;
        /// <summary>
        /// The only UELoopScrollView in the panel. It sits under the left region and is exposed for
        /// outside code to fill.
        /// </summary>
        private UEGUI.UELoopScrollView _lscv_ScrollView;
        private UEGUI.UEContainer _cont_bottom;
        private UEGUI.UETMPText _txt_tishi_h28_t3;
        private UEGUI.UETMPButton _btn_BTN_2nd01;
        private UEGUI.UETMPButton _btn_xinxi;
        private UEGUI.UEContainer _cont_center;
        private UEGUI.UETMPText _txt_tishi_h34_t3;
        private UEGUI.UETMPButton _btn_BTN_huoqu;

        /// <summary>
        /// safetyarea/topleft/back
        /// </summary>
        public UEGUI.UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    // If the lookup yields null, nothing is cached, and the next read of btn_back
                    // searches again.
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        /// <summary>
        /// safetyarea/topleft/title_s48_t4
        /// </summary>
        public UEGUI.UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }
        /// <summary>
        /// safetyarea/right
        /// </summary>
        public UEGUI.UEContainer cont_right
        {
            get
            {
                if (_cont_right == null)
                {
                    // A container and its child are looked up separately, each from m_uiTrans by
                    // its full path. cont_storage_node_detail does not go through cont_right, so
                    // both paths must change together if right is renamed.
                    _cont_right = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right");
                }
                return _cont_right;
            }
        }
        /// <summary>
        /// safetyarea/right/storage_node_detail
        /// </summary>
        public UEGUI.UEContainer cont_storage_node_detail
        {
            get
            {
                if (_cont_storage_node_detail == null)
                {
                    _cont_storage_node_detail = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/storage_node_detail");
                }
                return _cont_storage_node_detail;
            }
        }
        /// <summary>
        /// safetyarea/left
        /// </summary>
        public UEGUI.UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                {
                    _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
                }
                return _cont_left;
            }
        }
        /// <summary>
        /// safetyarea/left/ScrollView
        /// </summary>
        public UEGUI.UELoopScrollView lscv_ScrollView
        {
            get
            {
                if (_lscv_ScrollView == null)
                {
                    // The path includes the left region, so moving the scroll view under another
                    // region requires editing this string as well as cont_left's.
                    _lscv_ScrollView = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/left/ScrollView");
                }
                return _lscv_ScrollView;
            }
        }
        /// <summary>
        /// safetyarea/bottom
        /// </summary>
        public UEGUI.UEContainer cont_bottom
        {
            get
            {
                if (_cont_bottom == null)
                {
                    _cont_bottom = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom");
                }
                return _cont_bottom;
            }
        }
        /// <summary>
        /// safetyarea/bottom/tishi_h28_t3
        /// </summary>
        public UEGUI.UETMPText txt_tishi_h28_t3
        {
            get
            {
                if (_txt_tishi_h28_t3 == null)
                {
                    // The bottom region holds one text and two buttons. Each of them resolves from
                    // m_uiTrans independently of cont_bottom.
                    _txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/tishi_h28_t3");
                }
                return _txt_tishi_h28_t3;
            }
        }
        /// <summary>
        /// safetyarea/bottom/BTN_2nd01
        /// </summary>
        public UEGUI.UETMPButton btn_BTN_2nd01
        {
            get
            {
                if (_btn_BTN_2nd01 == null)
                {
                    _btn_BTN_2nd01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/BTN_2nd01");
                }
                return _btn_BTN_2nd01;
            }
        }
        /// <summary>
        /// safetyarea/bottom/xinxi
        /// </summary>
        public UEGUI.UETMPButton btn_xinxi
        {
            get
            {
                if (_btn_xinxi == null)
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/xinxi");
                }
                return _btn_xinxi;
            }
        }
        /// <summary>
        /// safetyarea/center
        /// </summary>
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        /// <summary>
        /// safetyarea/center/tishi_h34_t3
        /// </summary>
        public UEGUI.UETMPText txt_tishi_h34_t3
        {
            get
            {
                if (_txt_tishi_h34_t3 == null)
                {
                    // A text under center, separate from tishi_h28_t3 in the bottom region. The
                    // two share a prefix but have different paths.
                    _txt_tishi_h34_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi_h34_t3");
                }
                return _txt_tishi_h34_t3;
            }
        }
        /// <summary>
        /// safetyarea/center/BTN_huoqu
        /// </summary>
        public UEGUI.UETMPButton btn_BTN_huoqu
        {
            get
            {
                if (_btn_BTN_huoqu == null)
                {
                    _btn_BTN_huoqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_huoqu");
                }
                return _btn_BTN_huoqu;
            }
        }

        /// <summary>
        /// base.OnCreate runs first, so base setup is in place before any button lookup. True is
        /// returned regardless of the base result.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading each button property here forces its lookup and caching during creation,
            // before the click actions are attached.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_BTN_2nd01.AddClickAction(On_ClickBtn_BTN_2nd01);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            // The four registrations follow the same order as the buttons' paths: topleft, bottom
            // twice, then center.
            btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
            return true;
        }

        /// <summary>
        /// Empty virtual handlers receiving the GameObject passed by AddClickAction. A click has no
        /// effect unless a subclass overrides the matching method.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_2nd01(GameObject btnGo) { }
        public virtual void On_ClickBtn_xinxi(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_huoqu(GameObject btnGo) { }

    }
}
