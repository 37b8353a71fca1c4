/*
 * Wraps a prebuilt UI screen with paired 1p and 2p slots, two scroll views, two input fields and
 * separate player and referee button groups. Each control is found by its hierarchy path the first
 * time its property is read and then cached. OnCreate binds ten buttons and input fields to empty
 * virtual handlers. A subclass overrides those handlers to give the screen its behaviour. The base
 * class must set m_uiTrans before any property is read, because every path is resolved from that
 * transform.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;
using protocol;
using DG.Tweening;
using UnityEngine.EventSystems;

namespace JalreRia
{
    /// <summary>
    /// Each property follows one pattern: a private backing field, a getter that resolves it once,
    /// and the path written in the trailing comment. The class keeps no state beyond these cached
    /// component references.
    /// </summary>
    public class UE_Sport_Ready : UGUIBase
    {
        #region UI成员
        /// <summary>
        /// The trailing comment holds the same path the getter passes to FindUEComponent. Keep the
        /// two in step when the prefab hierarchy changes, or the lookup will target a node that no
        /// longer exists.
        /// </summary>
        private UETMPButton _btn_back; // safetyarea/topleft/back
        public UETMPButton btn_back
        {
            get
            {
                // The lookup runs only while the cached field is null. If the path finds nothing
                // and the result stays null, every later read searches again instead of caching a
                // miss.
                if (_btn_back == null)
                {
                    // m_uiTrans is inherited from UGUIBase. The path is relative to it, so
                    // "safetyarea/topleft/back" names a descendant of the screen root, not a
                    // scene-wide object.
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        private UEContainer _cont_ugui_common_playerHead; // safetyarea/bottomleft/ugui_common_playerHead
        public UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if (_cont_ugui_common_playerHead == null)
                {
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }
        /// <summary>
        /// The _1 suffix does not follow the path. This field points at the bottomleft name text,
        /// while txt_name_h34_t3 without a suffix points at the center 1p node, so check the path
        /// comment before choosing a property.
        /// </summary>
        private UETMPText _txt_name_h34_t3_1; // safetyarea/bottomleft/name_h34_t3
        public UETMPText txt_name_h34_t3_1
        {
            get
            {
                if (_txt_name_h34_t3_1 == null)
                {
                    _txt_name_h34_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/name_h34_t3");
                }
                return _txt_name_h34_t3_1;
            }
        }
        /// <summary>
        /// This field reads the 1p entry under top/bifen, and input_InputField_1 below reads the 2p
        /// entry. Each has its own value-changed handler bound in OnCreate.
        /// </summary>
        private UEInputField _input_InputField; // safetyarea/top/bifen/1p/InputField
        public UEInputField input_InputField
        {
            get
            {
                if (_input_InputField == null)
                {
                    _input_InputField = m_uiTrans.FindUEComponent<UEInputField>("safetyarea/top/bifen/1p/InputField");
                }
                return _input_InputField;
            }
        }
        private UEInputField _input_InputField_1; // safetyarea/top/bifen/2p/InputField
        public UEInputField input_InputField_1
        {
            get
            {
                if (_input_InputField_1 == null)
                {
                    _input_InputField_1 = m_uiTrans.FindUEComponent<UEInputField>("safetyarea/top/bifen/2p/InputField");
                }
                return _input_InputField_1;
            }
        }
        private UETMPButton _btn_BTN_xiugai; // safetyarea/top/BTN_xiugai
        public UETMPButton btn_BTN_xiugai
        {
            get
            {
                if (_btn_BTN_xiugai == null)
                {
                    _btn_BTN_xiugai = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/top/BTN_xiugai");
                }
                return _btn_BTN_xiugai;
            }
        }
        private UEScrollView _scv_rightScrollView; // safetyarea/right/rightScrollView
        public UEScrollView scv_rightScrollView
        {
            get
            {
                if (_scv_rightScrollView == null)
                {
                    _scv_rightScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/rightScrollView");
                }
                return _scv_rightScrollView;
            }
        }
        private UEScrollView _scv_leftScrollView; // safetyarea/left/leftScrollView
        public UEScrollView scv_leftScrollView
        {
            get
            {
                if (_scv_leftScrollView == null)
                {
                    _scv_leftScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/leftScrollView");
                }
                return _scv_leftScrollView;
            }
        }
        private UEImage _img_2p_light_size200; // safetyarea/center/2p/2p_light_size200
        public UEImage img_2p_light_size200
        {
            get
            {
                if (_img_2p_light_size200 == null)
                {
                    _img_2p_light_size200 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/2p/2p_light_size200");
                }
                return _img_2p_light_size200;
            }
        }
        /// <summary>
        /// The suffix numbers are swapped relative to the slots. cont_ugui_common_playerHead_1
        /// resolves under center/2p, cont_ugui_common_playerHead_2 resolves under center/1p, and
        /// the unsuffixed one sits at bottomleft.
        /// </summary>
        private UEContainer _cont_ugui_common_playerHead_1; // safetyarea/center/2p/2pNode/ugui_common_playerHead
        public UEContainer cont_ugui_common_playerHead_1
        {
            get
            {
                if (_cont_ugui_common_playerHead_1 == null)
                {
                    _cont_ugui_common_playerHead_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/2p/2pNode/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead_1;
            }
        }
        /// <summary>
        /// This button and btn_ip_di_size125 are the clickable backgrounds of the 2p and 1p center
        /// slots. Each is wired to its own handler, so a subclass can tell which slot was clicked.
        /// </summary>
        private UETMPButton _btn_2pdi_size125; // safetyarea/center/2p/2pdi_size125
        public UETMPButton btn_2pdi_size125
        {
            get
            {
                if (_btn_2pdi_size125 == null)
                {
                    _btn_2pdi_size125 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/2p/2pdi_size125");
                }
                return _btn_2pdi_size125;
            }
        }
        private UETMPText _txt_xinxi_h40_t4; // safetyarea/center/2p/2pNode/xinxi_h40_t4
        public UETMPText txt_xinxi_h40_t4
        {
            get
            {
                if (_txt_xinxi_h40_t4 == null)
                {
                    _txt_xinxi_h40_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/2p/2pNode/xinxi_h40_t4");
                }
                return _txt_xinxi_h40_t4;
            }
        }
        private UETMPText _txt_name_h34_t4; // safetyarea/center/2p/2pNode/name_h34_t4
        public UETMPText txt_name_h34_t4
        {
            get
            {
                if (_txt_name_h34_t4 == null)
                {
                    _txt_name_h34_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/2p/2pNode/name_h34_t4");
                }
                return _txt_name_h34_t4;
            }
        }
        private UEImage _img_1p_light_size200; // safetyarea/center/1p/1p_light_size200
        public UEImage img_1p_light_size200
        {
            get
            {
                if (_img_1p_light_size200 == null)
                {
                    _img_1p_light_size200 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/1p/1p_light_size200");
                }
                return _img_1p_light_size200;
            }
        }
        private UEContainer _cont_ugui_common_playerHead_2; // safetyarea/center/1p/1Pnode/ugui_common_playerHead
        public UEContainer cont_ugui_common_playerHead_2
        {
            get
            {
                if (_cont_ugui_common_playerHead_2 == null)
                {
                    _cont_ugui_common_playerHead_2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/1p/1Pnode/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead_2;
            }
        }
        private UETMPButton _btn_ip_di_size125; // safetyarea/center/1p/ip_di_size125
        public UETMPButton btn_ip_di_size125
        {
            get
            {
                if (_btn_ip_di_size125 == null)
                {
                    _btn_ip_di_size125 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/1p/ip_di_size125");
                }
                return _btn_ip_di_size125;
            }
        }
        private UETMPText _txt_xinxi_h40_t3; // safetyarea/center/1p/1Pnode/xinxi_h40_t3
        public UETMPText txt_xinxi_h40_t3
        {
            get
            {
                if (_txt_xinxi_h40_t3 == null)
                {
                    _txt_xinxi_h40_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/1p/1Pnode/xinxi_h40_t3");
                }
                return _txt_xinxi_h40_t3;
            }
        }
        private UETMPText _txt_name_h34_t3; // safetyarea/center/1p/1Pnode/name_h34_t3
        public UETMPText txt_name_h34_t3
        {
            get
            {
                if (_txt_name_h34_t3 == null)
                {
                    _txt_name_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/1p/1Pnode/name_h34_t3");
                }
                return _txt_name_h34_t3;
            }
        }
        private UETMPText _txt_changci_s50_t1; // safetyarea/center/changci_s50_t1
        public UETMPText txt_changci_s50_t1
        {
            get
            {
                if (_txt_changci_s50_t1 == null)
                {
                    _txt_changci_s50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/changci_s50_t1");
                }
                return _txt_changci_s50_t1;
            }
        }
        /// <summary>
        /// These two role images sit directly under center rather than inside the 1p or 2p nodes.
        /// No handler in this class references them, so they are only reached through their
        /// properties.
        /// </summary>
        private UEImage _img_global_role_1p; // safetyarea/center/global_role_1p
        public UEImage img_global_role_1p
        {
            get
            {
                if (_img_global_role_1p == null)
                {
                    _img_global_role_1p = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/global_role_1p");
                }
                return _img_global_role_1p;
            }
        }
        private UEImage _img_global_role_2p; // safetyarea/center/global_role_2p
        public UEImage img_global_role_2p
        {
            get
            {
                if (_img_global_role_2p == null)
                {
                    _img_global_role_2p = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/global_role_2p");
                }
                return _img_global_role_2p;
            }
        }
        private UETMPText _txt_leixing_h50_t1; // safetyarea/bottom/leixing_h50_t1
        public UETMPText txt_leixing_h50_t1
        {
            get
            {
                if (_txt_leixing_h50_t1 == null)
                {
                    _txt_leixing_h50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/leixing_h50_t1");
                }
                return _txt_leixing_h50_t1;
            }
        }
        private UETMPText _txt_title_h38_t1; // safetyarea/bottom/title_h38_t1
        public UETMPText txt_title_h38_t1
        {
            get
            {
                if (_txt_title_h38_t1 == null)
                {
                    _txt_title_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/title_h38_t1");
                }
                return _txt_title_h38_t1;
            }
        }
        /// <summary>
        /// btn_prepare lives under bottom/player, while huhuan, BTN_1st01 and Arrow live under
        /// bottom/referee. This lets the two groups be told apart through cont_player and
        /// cont_referee.
        /// </summary>
        private UETMPButton _btn_prepare; // safetyarea/bottom/player/btn_prepare
        public UETMPButton btn_prepare
        {
            get
            {
                if (_btn_prepare == null)
                {
                    _btn_prepare = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/player/btn_prepare");
                }
                return _btn_prepare;
            }
        }
        private UETMPButton _btn_huhuan; // safetyarea/bottom/referee/huhuan
        public UETMPButton btn_huhuan
        {
            get
            {
                if (_btn_huhuan == null)
                {
                    _btn_huhuan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/referee/huhuan");
                }
                return _btn_huhuan;
            }
        }
        private UETMPButton _btn_BTN_1st01; // safetyarea/bottom/referee/BTN_1st01
        public UETMPButton btn_BTN_1st01
        {
            get
            {
                if (_btn_BTN_1st01 == null)
                {
                    _btn_BTN_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/referee/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }
        private UETMPButton _btn_Arrow; // safetyarea/bottom/referee/Arrow
        public UETMPButton btn_Arrow
        {
            get
            {
                if (_btn_Arrow == null)
                {
                    _btn_Arrow = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/referee/Arrow");
                }
                return _btn_Arrow;
            }
        }
        /// <summary>
        /// cont_player and cont_referee are the parent nodes of the two bottom button groups.
        /// Nothing in this class toggles them, so any switching between the groups is left to
        /// subclasses.
        /// </summary>
        private UEContainer _cont_player; // safetyarea/bottom/player
        public UEContainer cont_player
        {
            get
            {
                if (_cont_player == null)
                {
                    _cont_player = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/player");
                }
                return _cont_player;
            }
        }
        private UEContainer _cont_referee; // safetyarea/bottom/referee
        public UEContainer cont_referee
        {
            get
            {
                if (_cont_referee == null)
                {
                    _cont_referee = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/referee");
                }
                return _cont_referee;
            }
        }
        #endregion

        /// <summary>
        /// Registration happens here rather than in the getters, so each handler is added once per
        /// OnCreate call. Calling OnCreate twice would register every action a second time.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base result is discarded and this method returns true regardless. The base call
            // must still come first, since it may prepare state the property lookups below rely
            // on, such as m_uiTrans.
            base.OnCreate();
            // Reading btn_back here forces its lookup and caches it. After OnCreate, these ten
            // controls are resolved, while the texts, images, containers and scroll views stay
            // unresolved until first read.
            btn_back.AddClickAction(On_ClickBtn_back);
            // Value-changed actions receive the field's current string on each edit, not only when
            // editing ends. Overrides of the two input handlers therefore run once per change.
            input_InputField.AddValueChangedAction(On_input_InputField);
            input_InputField_1.AddValueChangedAction(On_input_InputField_1);
            btn_BTN_xiugai.AddClickAction(On_ClickBtn_BTN_xiugai);
            btn_prepare.AddClickAction(On_ClickBtn_prepare);
            btn_huhuan.AddClickAction(On_ClickBtn_huhuan);
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            btn_Arrow.AddClickAction(On_ClickBtn_Arrow);
            btn_2pdi_size125.AddClickAction(On_ClickBtn_2pdi_size125);
            btn_ip_di_size125.AddClickAction(On_ClickBtn_ip_di_size125);
            // Always returns true, even if a lookup above found nothing.
            return true;
        }
        #region 事件响应函数
        /// <summary>
        /// Every handler is an empty virtual, so an unsubclassed screen ignores all clicks and
        /// edits. Click handlers receive the GameObject of the pressed button.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo){}
        public virtual void On_input_InputField(string value){}
        public virtual void On_input_InputField_1(string value){}
        public virtual void On_ClickBtn_BTN_xiugai(GameObject btnGo){}
        public virtual void On_ClickBtn_prepare(GameObject btnGo){}
        public virtual void On_ClickBtn_huhuan(GameObject btnGo){}
        public virtual void On_ClickBtn_BTN_1st01(GameObject btnGo){}
        public virtual void On_ClickBtn_Arrow(GameObject btnGo){}
        public virtual void On_ClickBtn_2pdi_size125(GameObject btnGo){}
        public virtual void On_ClickBtn_ip_di_size125(GameObject btnGo){}
        #endregion
    }
}
