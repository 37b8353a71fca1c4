/*
 * Exposes the widgets of a dialog with two buttons, one scroll view and two text fields. Each
 * widget is found lazily under m_uiTrans by path and cached after the first successful lookup.
 * OnCreate registers the two buttons' virtual click handlers, which resolves both buttons at
 * creation; the scroll view and texts are looked up only when first read.
 */
using UnityEngine.Events;
namespace JalreRia
{
    public class UE_demonSpirit_chooseResourch_dialog : UGUIBase
    {
        private UEGUI.UETMPButton _btn_BTN_quxiao;
        public UEGUI.UETMPButton btn_BTN_quxiao{
            get
            {
                if (_btn_BTN_quxiao == null)
                    _btn_BTN_quxiao = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/center/BTN_quxiao");
                return _btn_BTN_quxiao;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_queren;
        public UEGUI.UETMPButton btn_BTN_queren{
            get
            {
                if (_btn_BTN_queren == null)
                    _btn_BTN_queren = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/center/BTN_queren");
                return _btn_BTN_queren;
            }
        }
        private UEGUI.UEScrollView _scv_xuanzhejiaoseScrollView;
        public UEGUI.UEScrollView scv_xuanzhejiaoseScrollView{
            get
            {
                if (_scv_xuanzhejiaoseScrollView == null)
                    _scv_xuanzhejiaoseScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, "safetyarea/center/xuanzhejiaose.ScrollView");
                // The final path segment is passed with its dot as written, unlike the underscore
                // form daoju_ScrollView used on the bag screen.
                return _scv_xuanzhejiaoseScrollView;
            }
        }
        private UEGUI.UETMPText _txt_tishi_h34_t5;
        public UEGUI.UETMPText txt_tishi_h34_t5{
            get
            {
                if (_txt_tishi_h34_t5 == null)
                    _txt_tishi_h34_t5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/tishi_h34_t5");
                return _txt_tishi_h34_t5;
            }
        }
        private UEGUI.UETMPText _txt_needCount;
        public UEGUI.UETMPText txt_needCount{
            get
            {
                if (_txt_needCount == null)
                    _txt_needCount = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/needCount");
                return _txt_needCount;
            }
        }
        protected override bool OnCreate()
        {
            // The base result is not used, and the method returns true once both handlers are
            // registered.
            base.OnCreate();
            this.btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            this.btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
            return true;
        }
        /// <summary>
        /// Both handlers are empty virtual methods taking a GameObject argument, so clicking either
        /// button has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(UnityEngine.GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_queren(UnityEngine.GameObject btnGo)
        {
        }
    }

}
