/*
 * Exposes two text nodes under safetyarea/center/xunzhaotishi and a button under
 * safetyarea/bottom, each found lazily by path relative to m_uiTrans and then cached. OnCreate
 * wires the button to a virtual, empty handler, so clicks do nothing until a subclass overrides
 * it.
 */
using GameData;
namespace JalreRia
{
    public class UE_Sport_match : UGUIBase
    {
        private UEGUI.UETMPText _txt_time_h38_t1;
        public UEGUI.UETMPText txt_time_h38_t1
        {
            get
            {
                if (_txt_time_h38_t1 == null)
                {
                    _txt_time_h38_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xunzhaotishi/time_h38_t1");
                }
                return _txt_time_h38_t1;
            }
        }
        private UEGUI.UETMPText _txt_tishi_s70_t4;
        public UEGUI.UETMPText txt_tishi_s70_t4
        {
            get
            {
                if (_txt_tishi_s70_t4 == null)
                {
                    _txt_tishi_s70_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xunzhaotishi/tishi_s70_t4");
                }
                return _txt_tishi_s70_t4;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_1st01;
        public UEGUI.UETMPButton btn_BTN_1st01
        {
            get
            {
                if (_btn_BTN_1st01 == null)
                {
                    _btn_BTN_1st01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottom/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading the property here triggers the button lookup. The method group binds to the
            // virtual method, so an override in a derived class is what runs on click.
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            return true;
        }

        /// <summary>
        /// 点击御剑匹配
        /// </summary>
        virtual public void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo){}

    }
}
