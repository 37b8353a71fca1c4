/*
 * Declares the controls of a rename dialog: a title image, cancel, confirm and random buttons, an
 * input field with its placeholder and text children, and a cost row with an icon and a value
 * text. Each control is resolved on first read by its child path under m_uiTrans and cached in a
 * private field. OnCreate runs the base setup, binds the three buttons to click handlers and the
 * input field to a value-changed handler that receives the new text as a string; all four handlers
 * do nothing unless overridden.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace JalreRia
{
    /// <summary>
    /// 此类为工具生成，如有修改请记录
    /// 实现了生成工具自动生成的代码
    /// 请不要修改此类代码
    /// </summary>
    public class UE_playerInfo_changeName_dialog : UGUIBase
    {
        #region UIDefine
        // component img_title_xiugai
        private UEImage _img_title_xiugai;

        // component btn_quxiao
        private UETMPButton _btn_quxiao;

        // component btn_queding
        private UETMPButton _btn_queding;

        // component btn_random
        private UETMPButton _btn_random;

        // component input_InputField
        private UEInputField _input_InputField;

        // component txt_Placeholder
        private UEText _txt_Placeholder;

        // component txt_Text
        private UEText _txt_Text;

        // component txt_shuzhi_h30_t2
        private UETMPText _txt_shuzhi_h30_t2;

        // component cont_xiaohaoxinxi
        private UEContainer _cont_xiaohaoxinxi;

        // component img_icon
        private UEImage _img_icon;

        /// <summary>
        /// 获取img_title_xiugai组件
        /// </summary>
        public UEImage img_title_xiugai
        {
            get 
            {
                // Lookup happens only while the field is null, so a missing node is searched again
                // on each read.
                if (_img_title_xiugai == null)
                {
                    _img_title_xiugai = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title_xiugai");
                }
                return _img_title_xiugai;
            }
        }

        /// <summary>
        /// 获取btn_quxiao组件
        /// </summary>
        public UETMPButton btn_quxiao
        {
            get 
            {
                if (_btn_quxiao == null)
                {
                    _btn_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/quxiao");
                }
                return _btn_quxiao;
            }
        }

        /// <summary>
        /// 获取btn_queding组件
        /// </summary>
        public UETMPButton btn_queding
        {
            get 
            {
                if (_btn_queding == null)
                {
                    _btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/queding");
                }
                return _btn_queding;
            }
        }

        /// <summary>
        /// 获取btn_random组件
        /// </summary>
        public UETMPButton btn_random
        {
            get 
            {
                if (_btn_random == null)
                {
                    _btn_random = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/random");
                }
                return _btn_random;
            }
        }

        /// <summary>
        /// 获取input_InputField组件
        /// </summary>
        public UEInputField input_InputField
        {
            get 
            {
                if (_input_InputField == null)
                {
                    // The input field and the two texts below share the InputField node; the
                    // placeholder and text are its children.
                    _input_InputField = m_uiTrans.FindUEComponent<UEInputField>("safetyarea/center/InputField");
                }
                return _input_InputField;
            }
        }

        /// <summary>
        /// 获取txt_Placeholder组件
        /// </summary>
        public UEText txt_Placeholder
        {
            get 
            {
                if (_txt_Placeholder == null)
                {
                    // These are requested as UEText, not the UETMPText used for the cost value, so
                    // the generic lookup searches those nodes for the UEText type.
                    _txt_Placeholder = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/InputField/Placeholder");
                }
                return _txt_Placeholder;
            }
        }

        /// <summary>
        /// 获取txt_Text组件
        /// </summary>
        public UEText txt_Text
        {
            get 
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/InputField/Text");
                }
                return _txt_Text;
            }
        }

        /// <summary>
        /// 获取txt_shuzhi_h30_t2组件
        /// </summary>
        public UETMPText txt_shuzhi_h30_t2
        {
            get 
            {
                if (_txt_shuzhi_h30_t2 == null)
                {
                    // The cost value text is inside the xiaohaoxinxi container, so hiding that
                    // container also hides the value and the icon.
                    _txt_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xiaohaoxinxi/shuzhi_h30_t2");
                }
                return _txt_shuzhi_h30_t2;
            }
        }

        /// <summary>
        /// 获取cont_xiaohaoxinxi组件
        /// </summary>
        public UEContainer cont_xiaohaoxinxi
        {
            get 
            {
                if (_cont_xiaohaoxinxi == null)
                {
                    _cont_xiaohaoxinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xiaohaoxinxi");
                }
                return _cont_xiaohaoxinxi;
            }
        }

        /// <summary>
        /// 获取img_icon组件
        /// </summary>
        public UEImage img_icon
        {
            get 
            {
                if (_img_icon == null)
                {
                    // The cost icon shares the xiaohaoxinxi parent with the value text, so both
                    // follow that container.
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xiaohaoxinxi/icon");
                }
                return _img_icon;
            }
        }
        #endregion

        /// <summary>
        /// 通用初始化入口, 供Create调用
        /// 还是会因为界面中有部分控件无需初始化而需要重写
        /// </summary>
        protected override bool OnCreate()
        {
            // The base result is ignored and this override returns true.
            base.OnCreate();

            btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
            btn_queding.AddClickAction(On_ClickBtn_queding);
            btn_random.AddClickAction(On_ClickBtn_random);
            // Unlike the buttons, the input field reports each change with the field's current
            // string rather than a GameObject.
            input_InputField.AddValueChangedAction(On_input_InputField);
            // Because every button and the input field are read above, all four lookups run during
            // OnCreate, which therefore needs m_uiTrans to be set.
            return true;
        }

        // on_btn_quxiao_click方法
        public virtual void On_ClickBtn_quxiao(GameObject btnGo){}

        // on_btn_queding_click方法
        public virtual void On_ClickBtn_queding(GameObject btnGo){}

        // on_btn_random_click方法
        public virtual void On_ClickBtn_random(GameObject btnGo){}

        // on_ipf_change方法
        public virtual void On_input_InputField(string value){}
    }
}
