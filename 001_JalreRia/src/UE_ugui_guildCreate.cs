/*
 * Binds the widgets of the guildCreate view to typed properties and routes their events to
 * overridable handlers. Each property finds its component once by a slash-separated path under
 * m_uiTrans and caches it in a matching private field, so later reads skip the search. OnCreate
 * runs the base setup, then reads the seven interactive properties, which performs their lookups,
 * and registers the click, value-changed and toggle handlers. The handlers are empty virtual
 * methods, so these events have no effect unless a derived class overrides them. Display-only
 * widgets such as placeholders and labels are resolved only when a caller first reads their
 * property.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_guildCreate : UGUIBase
    {
        /// <summary>
        /// Backing fields start null and are filled on the first read of the matching property. A
        /// null here means either that the property has not been read yet or that the last lookup
        /// found nothing, and in that case the next read searches again.
        /// </summary>
        private UETMPButton _btn_BTN_quxiao;
        private UETMPButton _btn_BTN_chuangjian;
        private UEInputField _input_InputField;
        private UEText _txt_Placeholder;
        private UEText _txt_Text;
        private UETMPButton _btn_icon_xiugai;
        private UETMPText _txt_name_h34_t5;
        /// <summary>
        /// The _1 and _2 suffixes tell apart widgets whose leaf names repeat under different
        /// parents: input_InputField_1 lives under gonggao, while input_InputField lives under
        /// name.
        /// </summary>
        private UEInputField _input_InputField_1;
        private UEText _txt_Placeholder_1;
        private UEText _txt_Text_1;
        private UETMPText _txt_name_h34_t5_1;
        private UETMPText _txt_name_h34_t5_2;
        private UETMPText _txt_tiaojian_h38_t5;
        private UEToggle _tog_gouxuan;
        private UEImage _img_Checkmark;
        private UETMPText _txt_tihuan_h34_t5;
        private UETMPButton _btn_tihuan;
        private UETMPText _txt_chuangjianjiage_h34_t5;
        private UETMPText _txt_chuangjian_h34_t5;
        private UEImage _img_6_size38;

        public UETMPButton btn_BTN_quxiao
        {
            get
            {
                // The search runs only while the field is null, so the first read pays for the
                // path walk and later reads return the cached reference. The path string must
                // match the view hierarchy exactly, node by node, and every property below follows
                // the same pattern.
                if (_btn_BTN_quxiao == null)
                    _btn_BTN_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_quxiao");

                return _btn_BTN_quxiao;
            }
        }

        public UETMPButton btn_BTN_chuangjian
        {
            get
            {
                if (_btn_BTN_chuangjian == null)
                    _btn_BTN_chuangjian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_chuangjian");

                return _btn_BTN_chuangjian;
            }
        }

        public UEInputField input_InputField
        {
            get
            {
                if (_input_InputField == null)
                    _input_InputField = m_uiTrans.FindUEComponent<UEInputField>("safetyarea/center/name/InputField");

                return _input_InputField;
            }
        }

        public UEText txt_Placeholder
        {
            get
            {
                if (_txt_Placeholder == null)
                    _txt_Placeholder = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/name/InputField/Placeholder");

                return _txt_Placeholder;
            }
        }

        public UEText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                    _txt_Text = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/name/InputField/Text");

                return _txt_Text;
            }
        }

        public UETMPButton btn_icon_xiugai
        {
            get
            {
                if (_btn_icon_xiugai == null)
                    _btn_icon_xiugai = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/name/icon_xiugai");

                return _btn_icon_xiugai;
            }
        }

        /// <summary>
        /// Three properties share the leaf name name_h34_t5 and differ only by parent: name here,
        /// gonggao for _1 and tiaojian for _2. Editing one of these paths does not affect the other
        /// two.
        /// </summary>
        public UETMPText txt_name_h34_t5
        {
            get
            {
                if (_txt_name_h34_t5 == null)
                    _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/name/name_h34_t5");

                return _txt_name_h34_t5;
            }
        }

        public UEInputField input_InputField_1
        {
            get
            {
                if (_input_InputField_1 == null)
                    _input_InputField_1 = m_uiTrans.FindUEComponent<UEInputField>("safetyarea/center/gonggao/InputField");

                return _input_InputField_1;
            }
        }

        public UEText txt_Placeholder_1
        {
            get
            {
                if (_txt_Placeholder_1 == null)
                    _txt_Placeholder_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/gonggao/InputField/Placeholder");

                return _txt_Placeholder_1;
            }
        }

        public UEText txt_Text_1
        {
            get
            {
                if (_txt_Text_1 == null)
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/gonggao/InputField/Text");

                return _txt_Text_1;
            }
        }

        public UETMPText txt_name_h34_t5_1
        {
            get
            {
                if (_txt_name_h34_t5_1 == null)
                    _txt_name_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonggao/name_h34_t5");

                return _txt_name_h34_t5_1;
            }
        }

        public UETMPText txt_name_h34_t5_2
        {
            get
            {
                if (_txt_name_h34_t5_2 == null)
                    _txt_name_h34_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaojian/name_h34_t5");

                return _txt_name_h34_t5_2;
            }
        }

        public UETMPText txt_tiaojian_h38_t5
        {
            get
            {
                if (_txt_tiaojian_h38_t5 == null)
                    _txt_tiaojian_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaojian/tiaojian_h38_t5");

                return _txt_tiaojian_h38_t5;
            }
        }

        public UEToggle tog_gouxuan
        {
            get
            {
                if (_tog_gouxuan == null)
                    _tog_gouxuan = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/tiaojian/gouxuan");

                return _tog_gouxuan;
            }
        }

        public UEImage img_Checkmark
        {
            get
            {
                // The checkmark is resolved by its own path through gouxuan/Background rather than
                // through tog_gouxuan, and it has no handler; only the toggle reports state
                // changes, through On_tog_gouxuan.
                if (_img_Checkmark == null)
                    _img_Checkmark = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tiaojian/gouxuan/Background/Checkmark");

                return _img_Checkmark;
            }
        }

        public UETMPText txt_tihuan_h34_t5
        {
            get
            {
                if (_txt_tihuan_h34_t5 == null)
                    _txt_tihuan_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tihuanhuizhang/tihuan_h34_t5");

                return _txt_tihuan_h34_t5;
            }
        }

        public UETMPButton btn_tihuan
        {
            get
            {
                if (_btn_tihuan == null)
                    _btn_tihuan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tihuanhuizhang/tihuan");

                return _btn_tihuan;
            }
        }

        public UETMPText txt_chuangjianjiage_h34_t5
        {
            get
            {
                if (_txt_chuangjianjiage_h34_t5 == null)
                    _txt_chuangjianjiage_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/chuangjianjiage_h34_t5");

                return _txt_chuangjianjiage_h34_t5;
            }
        }

        public UETMPText txt_chuangjian_h34_t5
        {
            get
            {
                if (_txt_chuangjian_h34_t5 == null)
                    _txt_chuangjian_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/chuangjian_h34_t5");

                return _txt_chuangjian_h34_t5;
            }
        }

        public UEImage img_6_size38
        {
            get
            {
                if (_img_6_size38 == null)
                    _img_6_size38 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/6_size38");

                return _img_6_size38;
            }
        }

        protected override bool OnCreate()
        {
            // The base setup runs before any handler is attached, and its return value is
            // discarded, so OnCreate returns true whatever the base reports.
            base.OnCreate();

            // Buttons get click handlers that receive the clicked GameObject, the two input fields
            // get value-changed handlers that receive a string, and the toggle gets a handler that
            // receives a bool.
            btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            btn_BTN_chuangjian.AddClickAction(On_ClickBtn_BTN_chuangjian);
            input_InputField.AddValueChangedAction(On_input_InputField);
            btn_icon_xiugai.AddClickAction(On_ClickBtn_icon_xiugai);
            input_InputField_1.AddValueChangedAction(On_input_InputField_1);
            tog_gouxuan.AddToggleAction(On_tog_gouxuan);
            btn_tihuan.AddClickAction(On_ClickBtn_tihuan);

            return true;
        }

        /// <summary>
        /// Empty hook for the button at safetyarea/center/BTN_quxiao; btnGo is the object passed in
        /// by the click action.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_BTN_chuangjian(GameObject btnGo)
        {
        }

        /// <summary>
        /// Receives the string reported by AddValueChangedAction for the field under name; it is
        /// empty by default.
        /// </summary>
        public virtual void On_input_InputField(string value)
        {
        }

        public virtual void On_ClickBtn_icon_xiugai(GameObject btnGo)
        {
        }

        /// <summary>
        /// Same contract as On_input_InputField, but for the field under gonggao, so the two text
        /// values arrive through separate methods.
        /// </summary>
        public virtual void On_input_InputField_1(string value)
        {
        }

        /// <summary>
        /// value is the state reported for tog_gouxuan through AddToggleAction.
        /// </summary>
        public virtual void On_tog_gouxuan(bool value)
        {
        }

        /// <summary>
        /// Hook for the tihuan button under tihuanhuizhang, which sits beside the label
        /// txt_tihuan_h34_t5; neither the label nor any other widget is changed here.
        /// </summary>
        public virtual void On_ClickBtn_tihuan(GameObject btnGo)
        {
        }
    }
}
