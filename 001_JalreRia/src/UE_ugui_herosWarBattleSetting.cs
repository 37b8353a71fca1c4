/*
 * Exposes a settings panel's texts and buttons as lazily resolved properties. Each one is found
 * once under the inherited m_uiTrans by a fixed hierarchy path and then cached in its private
 * field. The buttons fall into groups: BTN_quxiao and BTN_queren sit directly under
 * safetyarea/center, three kaiqi/guanbi pairs sit under shengyin/01, 02 and 03, and a fourth pair
 * sits under kangjuchi. OnCreate runs the base setup, then ties every button to its own
 * On_ClickBtn_ handler, which forces each button's lookup at that moment. All handlers have empty
 * bodies, so click behaviour comes only from a subclass that overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarBattleSetting : UGUIBase
    {
        /// <summary>
        /// Holds the result of the search below. A null result is not remembered, so a missing
        /// element is searched for again on every read.
        /// </summary>
        private UETMPText _txt_title_s34_t1;
        public UETMPText txt_title_s34_t1
        {
            get
            {
                if(_txt_title_s34_t1 == null)
                    _txt_title_s34_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/title_s34_t1");
                return _txt_title_s34_t1;
            }
        }
        private UETMPButton _btn_BTN_quxiao;
        public UETMPButton btn_BTN_quxiao
        {
            get
            {
                if(_btn_BTN_quxiao == null)
                    _btn_BTN_quxiao = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/BTN_quxiao");
                return _btn_BTN_quxiao;
            }
        }
        private UETMPButton _btn_BTN_queren;
        public UETMPButton btn_BTN_queren
        {
            get
            {
                if(_btn_BTN_queren == null)
                    _btn_BTN_queren = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/BTN_queren");
                return _btn_BTN_queren;
            }
        }
        private UETMPButton _btn_kaiqi1;
        public UETMPButton btn_kaiqi1
        {
            get
            {
                if(_btn_kaiqi1 == null)
                    _btn_kaiqi1 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/shengyin/01/kaiqi1");
                return _btn_kaiqi1;
            }
        }
        private UETMPText _txt_title_s30_t5;
        public UETMPText txt_title_s30_t5
        {
            get
            {
                if(_txt_title_s30_t5 == null)
                    _txt_title_s30_t5 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/shengyin/01/title_s30_t5");
                return _txt_title_s30_t5;
            }
        }
        private UETMPButton _btn_guanbi1;
        public UETMPButton btn_guanbi1
        {
            get
            {
                if(_btn_guanbi1 == null)
                    _btn_guanbi1 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/shengyin/01/guanbi1");
                return _btn_guanbi1;
            }
        }
        /// <summary>
        /// Each of the rows shengyin/01, 02 and 03 holds a child named title_s30_t5. The property
        /// names txt_title_s30_t5, _1 and _2 differ, but the row folder in the path decides which
        /// of the three is found.
        /// </summary>
        private UETMPText _txt_title_s30_t5_1;
        public UETMPText txt_title_s30_t5_1
        {
            get
            {
                if(_txt_title_s30_t5_1 == null)
                    _txt_title_s30_t5_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/shengyin/02/title_s30_t5");
                return _txt_title_s30_t5_1;
            }
        }
        private UETMPButton _btn_guanbi2;
        public UETMPButton btn_guanbi2
        {
            get
            {
                if(_btn_guanbi2 == null)
                    _btn_guanbi2 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/shengyin/02/guanbi2");
                return _btn_guanbi2;
            }
        }
        private UETMPButton _btn_kaiqi2;
        public UETMPButton btn_kaiqi2
        {
            get
            {
                if(_btn_kaiqi2 == null)
                    _btn_kaiqi2 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/shengyin/02/kaiqi2");
                return _btn_kaiqi2;
            }
        }
        private UETMPText _txt_title_s30_t5_2;
        public UETMPText txt_title_s30_t5_2
        {
            get
            {
                if(_txt_title_s30_t5_2 == null)
                    _txt_title_s30_t5_2 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/shengyin/03/title_s30_t5");
                return _txt_title_s30_t5_2;
            }
        }
        private UETMPButton _btn_guanbi3;
        public UETMPButton btn_guanbi3
        {
            get
            {
                if(_btn_guanbi3 == null)
                    _btn_guanbi3 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/shengyin/03/guanbi3");
                return _btn_guanbi3;
            }
        }
        private UETMPButton _btn_kaiqi3;
        public UETMPButton btn_kaiqi3
        {
            get
            {
                if(_btn_kaiqi3 == null)
                    _btn_kaiqi3 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/shengyin/03/kaiqi3");
                return _btn_kaiqi3;
            }
        }
        private UETMPText _txt_title_s34_t5;
        public UETMPText txt_title_s34_t5
        {
            get
            {
                if(_txt_title_s34_t5 == null)
                    _txt_title_s34_t5 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/shengyin/title_s34_t5");
                return _txt_title_s34_t5;
            }
        }
        /// <summary>
        /// The leaf name title_s34_t5 also exists directly under shengyin, as txt_title_s34_t5.
        /// This property finds the copy under kangjuchi.
        /// </summary>
        private UETMPText _txt_title_s34_t5_1;
        public UETMPText txt_title_s34_t5_1
        {
            get
            {
                if(_txt_title_s34_t5_1 == null)
                    _txt_title_s34_t5_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/kangjuchi/title_s34_t5");
                return _txt_title_s34_t5_1;
            }
        }
        private UETMPButton _btn_guanbi4;
        public UETMPButton btn_guanbi4
        {
            get
            {
                if(_btn_guanbi4 == null)
                    _btn_guanbi4 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/kangjuchi/guanbi4");
                return _btn_guanbi4;
            }
        }
        private UETMPButton _btn_kaiqi4;
        public UETMPButton btn_kaiqi4
        {
            get
            {
                if(_btn_kaiqi4 == null)
                    _btn_kaiqi4 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/kangjuchi/kaiqi4");
                return _btn_kaiqi4;
            }
        }
        private UETMPText _txt_shuoming_h34_t5;
        public UETMPText txt_shuoming_h34_t5
        {
            get
            {
                if(_txt_shuoming_h34_t5 == null)
                    _txt_shuoming_h34_t5 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/shuoming_h34_t5");
                return _txt_shuoming_h34_t5;
            }
        }

        /// <summary>
        /// Handlers are registered in the order of the statements below, starting with BTN_quxiao
        /// and BTN_queren and then each pair. Every button getter is read here, so all ten paths
        /// are resolved during creation, not on first click. Returns true without checking what
        /// base.OnCreate returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
            btn_kaiqi1.AddClickAction(On_ClickBtn_kaiqi1);
            btn_guanbi1.AddClickAction(On_ClickBtn_guanbi1);
            btn_guanbi2.AddClickAction(On_ClickBtn_guanbi2);
            btn_kaiqi2.AddClickAction(On_ClickBtn_kaiqi2);
            btn_guanbi3.AddClickAction(On_ClickBtn_guanbi3);
            btn_kaiqi3.AddClickAction(On_ClickBtn_kaiqi3);
            btn_guanbi4.AddClickAction(On_ClickBtn_guanbi4);
            btn_kaiqi4.AddClickAction(On_ClickBtn_kaiqi4);
            return true;
        }

        /// <summary>
        /// Empty handler for BTN_quxiao. The btnGo argument carries the clicked button's GameObject
        /// for an override to use.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
        }

        /// <summary>
        /// Each of the eight kaiqi/guanbi buttons has its own handler, so an override can decide
        /// per group how a pair's state is linked. The base versions do nothing.
        /// </summary>
        public virtual void On_ClickBtn_kaiqi1(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_guanbi1(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_guanbi2(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_kaiqi2(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_guanbi3(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_kaiqi3(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_guanbi4(GameObject btnGo)
        {
        }

        /// <summary>
        /// Last of the registered handlers, bound to kaiqi4 in the kangjuchi pair. Like the rest,
        /// it is empty here.
        /// </summary>
        public virtual void On_ClickBtn_kaiqi4(GameObject btnGo)
        {
        }
    }
}
