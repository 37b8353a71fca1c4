/*
 * Gives a dialog typed access to the widgets under its transform and wires their events to
 * overridable handlers. Each widget property looks up its component by a slash-separated path
 * under m_uiTrans the first time it is read and keeps it in a private field for later reads.
 * OnCreate reads the slider and five button properties, which resolves them, and attaches the
 * handler methods to them once. The handlers at the end are empty virtual methods, so a subclass
 * overrides them to give the dialog its behaviour. m_uiTrans must be set before any property is
 * read, since every lookup starts from it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using UnityEngine.EventSystems;
using TMPro;
namespace JalreRia
{
    public class UE_bag_dialog:UGUIBase
    {
        /// <summary>
        /// Cache for cont_set; it stays null until the property is first read, and stays null again
        /// if the lookup finds nothing.
        /// </summary>
        UEContainer _cont_set;
		/// <summary>
		/// Every widget property below uses the same lazy pattern: check the backing field, look
		/// the component up only if it is null, then return the field.
		/// </summary>
		public UEContainer cont_set
        {
            get
            {
                if (_cont_set == null)
                {
                    // A lookup that returns null leaves the field null, so the next read repeats
                    // the search instead of caching the miss.
                    _cont_set = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/set");
                }
                return _cont_set;
            }
        }
        UEContainer _cont_Acquire;
		public UEContainer cont_Acquire
        {
            get
            {
                if (_cont_Acquire == null)
                {
                    _cont_Acquire = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/Acquire");
                }
                return _cont_Acquire;
            }
        }
        UEContainer _cont_Use;
		public UEContainer cont_Use
        {
            get
            {
                if (_cont_Use == null)
                {
                    // The Use and Sale containers sit under the set node, so their paths repeat
                    // the "safetyarea/center/set" prefix; renaming or moving set in the hierarchy
                    // breaks these lookups too.
                    _cont_Use = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/set/Use");
                }
                return _cont_Use;
            }
        }
        UEContainer _cont_Sale;
		public UEContainer cont_Sale
        {
            get
            {
                if (_cont_Sale == null)
                {
                    _cont_Sale = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/set/Sale");
                }
                return _cont_Sale;
            }
        }
        UETMPText _txt_UsageQuantity_h30;
		public UETMPText txt_UsageQuantity_h30
        {
            get
            {
                if (_txt_UsageQuantity_h30 == null)
                {
                    // The path must match the node name exactly, including the space in "Usage
                    // Quantity_h30"; the property name drops that space.
                    _txt_UsageQuantity_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/set/Use/Usage Quantity_h30");
                }
                return _txt_UsageQuantity_h30;
            }
        }
        UETMPText _txt_SaleQuantity_h30;
		public UETMPText txt_SaleQuantity_h30
        {
            get
            {
                if (_txt_SaleQuantity_h30 == null)
                {
                    _txt_SaleQuantity_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/set/Sale/Sale Quantity_h30");
                }
                return _txt_SaleQuantity_h30;
            }
        }
        UETMPText _txt_shoumaijiage_h30;
		public UETMPText txt_shoumaijiage_h30
        {
            get
            {
                if (_txt_shoumaijiage_h30 == null)
                {
                    _txt_shoumaijiage_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/set/Sale/shoumaijiage_h30");
                }
                return _txt_shoumaijiage_h30;
            }
        }
        UEImage _img_7_size40;
		public UEImage img_7_size40
        {
            get
            {
                if (_img_7_size40 == null)
                {
                    _img_7_size40 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/set/Sale/7_size40");
                }
                return _img_7_size40;
            }
        }
        UESlider _slider_shuliang_Slider;
		public UESlider slider_shuliang_Slider
        {
            get
            {
                if (_slider_shuliang_Slider == null)
                {
                    // The slider and the jia and jian buttons share the tiaozheng parent node,
                    // which is not itself exposed as a property.
                    _slider_shuliang_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/set/tiaozheng/shuliang_Slider");
                }
                return _slider_shuliang_Slider;
            }
        }
        UETMPButton _btn_jia;
		public UETMPButton btn_jia
        {
            get
            {
                if (_btn_jia == null)
                {
                    _btn_jia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/set/tiaozheng/jia");
                }
                return _btn_jia;
            }
        }
        UETMPButton _btn_jian;
		public UETMPButton btn_jian
        {
            get
            {
                if (_btn_jian == null)
                {
                    _btn_jian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/set/tiaozheng/jian");
                }
                return _btn_jian;
            }
        }
        UETMPText _txt_shuliang_h30;
		public UETMPText txt_shuliang_h30
        {
            get
            {
                if (_txt_shuliang_h30 == null)
                {
                    // The property name does not match the node it finds: txt_shuliang_h30
                    // resolves "shuliang_left_h30", not a node called "shuliang_h30".
                    _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/set/tiaozheng/shuliang_left_h30");
                }
                return _txt_shuliang_h30;
            }
        }
        UETMPText _txt_shuliang_h30_1;
		public UETMPText txt_shuliang_h30_1
        {
            get
            {
                if (_txt_shuliang_h30_1 == null)
                {
                    // Likewise txt_shuliang_h30_1 resolves "shuliang_right_h30"; the "_1" suffix
                    // in the property name only tells the two properties apart.
                    _txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/set/tiaozheng/shuliang_right_h30");
                }
                return _txt_shuliang_h30_1;
            }
        }
        UETMPButton _btn_quxiao;
		public UETMPButton btn_quxiao
        {
            get
            {
                if (_btn_quxiao == null)
                {
                    _btn_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/set/quxiao");
                }
                return _btn_quxiao;
            }
        }
        UETMPButton _btn_queren;
		public UETMPButton btn_queren
        {
            get
            {
                if (_btn_queren == null)
                {
                    _btn_queren = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/set/queren");
                }
                return _btn_queren;
            }
        }
        UETMPButton _btn_closedbtn;
		public UETMPButton btn_closedbtn
        {
            get
            {
                if (_btn_closedbtn == null)
                {
                    _btn_closedbtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/closedbtn");
                }
                return _btn_closedbtn;
            }
        }
        UEScrollView_Vertical _cont_yinyueScrollView;
		public UEScrollView_Vertical cont_yinyueScrollView
        {
            get
            {
                if (_cont_yinyueScrollView == null)
                {
                    // Unlike the other properties, this one uses Transform.Find followed by
                    // GetComponent. If no node exists at "Acquire/yinyue.ScrollView", Find returns
                    // null and the GetComponent call throws instead of returning null. If the node
                    // exists without the component, the field stays null.
                    _cont_yinyueScrollView = m_uiTrans.Find("safetyarea/center/Acquire/yinyue.ScrollView").GetComponent<UEScrollView_Vertical>();
                }
                return _cont_yinyueScrollView;
            }
        }
        UETMPText _txt_errorTip;
		public UETMPText txt_errorTip
        {
            get
            {
                if (_txt_errorTip == null)
                {
                    _txt_errorTip = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/Acquire/errorTip");
                }
                return _txt_errorTip;
            }
        }
        UETMPText _txt_shuoming_h30;
		public UETMPText txt_shuoming_h30
        {
            get
            {
                if (_txt_shuoming_h30 == null)
                {
                    _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/shuoming_h30");
                }
                return _txt_shuoming_h30;
            }
        }
        UETMPText _txt_mingzi_h38;
		public UETMPText txt_mingzi_h38
        {
            get
            {
                if (_txt_mingzi_h38 == null)
                {
                    _txt_mingzi_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/mingzi_h38");
                }
                return _txt_mingzi_h38;
            }
        }
        UEImage _img_common_daojukuang4_yuan;
		public UEImage img_common_daojukuang4_yuan
        {
            get
            {
                if (_img_common_daojukuang4_yuan == null)
                {
                    _img_common_daojukuang4_yuan = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/daojukuang/common_daojukuang4_yuan");
                }
                return _img_common_daojukuang4_yuan;
            }
        }
        UETMPText _txt_holding_h30;
		public UETMPText txt_holding_h30
        {
            get
            {
                if (_txt_holding_h30 == null)
                {
                    _txt_holding_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/daojukuang/holding_h30");
                }
                return _txt_holding_h30;
            }
        }
        UEImage _img_icon;
		public UEImage img_icon
        {
            get
            {
                if (_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/daojukuang/jiaose/jiaose/icon");
                }
                return _img_icon;
            }
        }
        UEImage _img_wj_sunwukong_size140;
		public UEImage img_wj_sunwukong_size140
        {
            get
            {
                if (_img_wj_sunwukong_size140 == null)
                {
                    _img_wj_sunwukong_size140 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/daojukuang/jiaose/jiaose/wj_sunwukong_size140");
                }
                return _img_wj_sunwukong_size140;
            }
        }
        UEImage _img_suipian;
		public UEImage img_suipian
        {
            get
            {
                if (_img_suipian == null)
                {
                    _img_suipian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/daojukuang/jiaose/suipian");
                }
                return _img_suipian;
            }
        }
        /// <summary>
        /// Set the first time OnCreate runs, so that later calls do not attach the handlers again.
        /// </summary>
        private bool bCreate = false;
        /// <summary>
        /// Calls the base OnCreate but ignores its result, and always returns true. Registration is
        /// skipped on every call after the first.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Without this guard, each repeat call would add another copy of every handler. A
            // single click would then run On_ClickBtn_* once per call made.
            if (bCreate == false)
            {
                bCreate = true;
                // Reading each property here also triggers its lookup. A missing slider or button
                // therefore surfaces on this first access, not on later use.
                slider_shuliang_Slider.AddValueChangedAction(On_slider_shuliang_Slider);
                btn_jia.AddClickAction(On_ClickBtn_jia);
                btn_jian.AddClickAction(On_ClickBtn_jian);
                btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
                btn_queren.AddClickAction(On_ClickBtn_queren);
                btn_closedbtn.AddClickAction(On_ClickBtn_closedbtn);
            }
            return true;
        }
        /// <summary>
        /// Receives the slider's new value. It does nothing here; a subclass overrides it to react
        /// to the slider.
        /// </summary>
        public virtual void On_slider_shuliang_Slider(float value)
        {
        }
        /// <summary>
        /// Called with the clicked button's GameObject. Like every handler below, it is empty and
        /// only registered in OnCreate, so overriding it is how the button gets its behaviour.
        /// </summary>
        public virtual void On_ClickBtn_jia(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_jian(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_quxiao(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_queren(GameObject btnGo)
        {
        }
        /// <summary>
        /// Registered to btn_closedbtn, found at "safetyarea/center/closedbtn". That node sits
        /// outside the set and Acquire containers.
        /// </summary>
        public virtual void On_ClickBtn_closedbtn(GameObject btnGo)
        {
        }
    }
}
