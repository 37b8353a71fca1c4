/*
 * Binds the controls of a purchase dialog by their hierarchy paths and connects its slider and
 * five buttons to handlers that a subclass can override. OnCreate registers the handlers once,
 * guarded by bCreate, and every handler in this class is an empty virtual method, so any behaviour
 * comes from overrides. Each control property finds its component under m_uiTrans, which comes
 * from the base view, the first time it is read and then caches it in a private field. The text
 * and image properties are not wired in OnCreate and are left for a subclass to fill in.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    // view UE_goldStore_dialog
    public class UE_goldStore_dialog : UGUIBase
    {
        /// <summary>
        /// Calls the base OnCreate first, ignores its result and always returns true. The bCreate
        /// check means the handlers are added only on the first call, so a second call does not add
        /// each handler to its control again.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            if (!bCreate)
            {
                // Marks registration as done; nothing in this class resets bCreate, so
                // registration happens once per instance.
                bCreate = true;
				// Reading each property here performs its first lookup, so the slider and the
				// buttons are found when the dialog is created, while the other controls are
				// looked up only when first read.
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
        /// Empty hook that receives the slider's new value; overriding it is the only way this
        /// class reacts to the slider.
        /// </summary>
        public virtual void On_slider_shuliang_Slider(float value) { }
        /// <summary>
        /// Each click hook receives the clicked button's GameObject; the base bodies are empty, so
        /// calling base from an override does nothing.
        /// </summary>
        public virtual void On_ClickBtn_jia(GameObject btnGo) { }
        public virtual void On_ClickBtn_jian(GameObject btnGo) { }
        public virtual void On_ClickBtn_quxiao(GameObject btnGo) { }
        public virtual void On_ClickBtn_queren(GameObject btnGo) { }
        public virtual void On_ClickBtn_closedbtn(GameObject btnGo) { }
        
        /// <summary>
        /// Lazy lookup pattern used by every control below: the getter searches once, caches the
        /// result and returns the cached reference after that. If the search yields null, the field
        /// stays null and the next read searches again.
        /// </summary>
        private UEGUI.UESlider _slider_shuliang_Slider;
        public UEGUI.UESlider slider_shuliang_Slider
        {
            get {
                if (_slider_shuliang_Slider == null)
                {
                    // Paths are relative to m_uiTrans and must match the prefab hierarchy name for
                    // name, or the lookup cannot find the control.
                    _slider_shuliang_Slider = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/goumai/tiaozheng/shuliang_Slider");
                }
                return _slider_shuliang_Slider;
            }
        }
        private UEGUI.UETMPButton _btn_jia;
        public UEGUI.UETMPButton btn_jia
        {
            get {
                if (_btn_jia == null)
                {
                    _btn_jia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/goumai/tiaozheng/jia");
                }
                return _btn_jia;
            }
        }
        private UEGUI.UETMPButton _btn_jian;
        public UEGUI.UETMPButton btn_jian
        {
            get {
                if (_btn_jian == null)
                {
                    _btn_jian = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/goumai/tiaozheng/jian");
                }
                return _btn_jian;
            }
        }
        private UEGUI.UETMPText _txt_shuliang_right;
        public UEGUI.UETMPText txt_shuliang_right
        {
            get {
                if (_txt_shuliang_right == null)
                {
                    _txt_shuliang_right = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/goumai/tiaozheng/shuliang_right");
                }
                return _txt_shuliang_right;
            }
        }
        private UEGUI.UETMPText _txt_shuliang_left;
        public UEGUI.UETMPText txt_shuliang_left
        {
            get {
                if (_txt_shuliang_left == null)
                {
                    _txt_shuliang_left = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/goumai/tiaozheng/shuliang_left");
                }
                return _txt_shuliang_left;
            }
        }
        private UEGUI.UETMPText _txt_UsageQuantity_h30;
        public UEGUI.UETMPText txt_UsageQuantity_h30
        {
            get {
                if (_txt_UsageQuantity_h30 == null)
                {
                    // The node name in this path contains a space, so the hierarchy object must
                    // carry that space exactly as written.
                    _txt_UsageQuantity_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/goumai/Usage Quantity_h30");
                }
                return _txt_UsageQuantity_h30;
            }
        }
        private UEGUI.UETMPText _txt_jiage_buzu_h34;
        public UEGUI.UETMPText txt_jiage_buzu_h34
        {
            get {
                if (_txt_jiage_buzu_h34 == null)
                {
                    // Unlike the neighbouring texts, this one sits directly under center rather
                    // than inside the goumai group.
                    _txt_jiage_buzu_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/jiage_buzu_h34");
                }
                return _txt_jiage_buzu_h34;
            }
        }
        private UEGUI.UETMPText _txt_shoumaijiage_h34;
        public UEGUI.UETMPText txt_shoumaijiage_h34
        {
            get {
                if (_txt_shoumaijiage_h34 == null)
                {
                    _txt_shoumaijiage_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/goumaijiage/shoumaijiage_h34");
                }
                return _txt_shoumaijiage_h34;
            }
        }
        private UEGUI.UEImage _img_7_size40;
        public UEGUI.UEImage img_7_size40
        {
            get {
                if (_img_7_size40 == null)
                {
                    _img_7_size40 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/goumaijiage/7_size40");
                }
                return _img_7_size40;
            }
        }
        private UEGUI.UETMPButton _btn_quxiao;
        public UEGUI.UETMPButton btn_quxiao
        {
            get {
                if (_btn_quxiao == null)
                {
                    _btn_quxiao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/quxiao");
                }
                return _btn_quxiao;
            }
        }
        private UEGUI.UETMPButton _btn_queren;
        public UEGUI.UETMPButton btn_queren
        {
            get {
                if (_btn_queren == null)
                {
                    _btn_queren = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/queren");
                }
                return _btn_queren;
            }
        }
        /// <summary>
        /// Container for the whole goumaijiage group; its children shoumaijiage_h34 and 7_size40
        /// also have their own properties, so they can be reached either directly or through this
        /// container.
        /// </summary>
        private UEGUI.UEContainer _con_goumaijiage;
        public UEGUI.UEContainer con_goumaijiage
        {
            get {
                if (_con_goumaijiage == null)
                {
                    _con_goumaijiage = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/goumaijiage");
                }
                return _con_goumaijiage;
            }
        }
        private UEGUI.UETMPText _txt_shuoming_h30;
        public UEGUI.UETMPText txt_shuoming_h30
        {
            get {
                if (_txt_shuoming_h30 == null)
                {
                    _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/xinxishuoming/shuoming_h30");
                }
                return _txt_shuoming_h30;
            }
        }
        private UEGUI.UETMPText _txt_mingzi_h40;
        public UEGUI.UETMPText txt_mingzi_h40
        {
            get {
                if (_txt_mingzi_h40 == null)
                {
                    _txt_mingzi_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/xinxishuoming/mingzi_h40");
                }
                return _txt_mingzi_h40;
            }
        }
        private UEGUI.UEImage _img_common_daojukuang_yuan;
        public UEGUI.UEImage img_common_daojukuang_yuan
        {
            get {
                if (_img_common_daojukuang_yuan == null)
                {
                    _img_common_daojukuang_yuan = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/daojukuang/common_daojukuang_yuan");
                }
                return _img_common_daojukuang_yuan;
            }
        }
        private UEGUI.UEImage _img_126_size140;
        public UEGUI.UEImage img_126_size140
        {
            get {
                if (_img_126_size140 == null)
                {
                    _img_126_size140 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/daojukuang/126_size140");
                }
                return _img_126_size140;
            }
        }
        private UEGUI.UETMPText _txt_shuliang;
        public UEGUI.UETMPText txt_shuliang
        {
            get {
                if (_txt_shuliang == null)
                {
                    _txt_shuliang = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/daojukuang/shuliang");
                }
                return _txt_shuliang;
            }
        }
        private UEGUI.UETMPText _txt_shuliang_buy;
        public UEGUI.UETMPText txt_shuliang_buy
        {
            get {
                if (_txt_shuliang_buy == null)
                {
                    _txt_shuliang_buy = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/daojukuang/shuliang_buy");
                }
                return _txt_shuliang_buy;
            }
        }
        private UEGUI.UEImage _img_wj_sunwukong_size140;
        public UEGUI.UEImage img_wj_sunwukong_size140
        {
            get {
                if (_img_wj_sunwukong_size140 == null)
                {
                    // Deepest path in the dialog, with jiaose nested twice; both levels must exist
                    // for the lookup to succeed.
                    _img_wj_sunwukong_size140 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/daojukuang/jiaose/jiaose/wj_sunwukong_size140");
                }
                return _img_wj_sunwukong_size140;
            }
        }
        private UEGUI.UEImage _img_suipian;
        public UEGUI.UEImage img_suipian
        {
            get {
                if (_img_suipian == null)
                {
                    _img_suipian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/daojukuang/jiaose/suipian");
                }
                return _img_suipian;
            }
        }
        private UEGUI.UETMPButton _btn_closedbtn;
        public UEGUI.UETMPButton btn_closedbtn
        {
            get {
                if (_btn_closedbtn == null)
                {
                    // The close button has its own hook, separate from quxiao's, so a subclass
                    // must override each one it wants to handle.
                    _btn_closedbtn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/closedbtn");
                }
                return _btn_closedbtn;
            }
        }
            /// <summary>
            /// Guards the one-time registration in OnCreate; starts false for each instance and is
            /// never cleared here.
            /// </summary>
            private bool bCreate = false;
    }
}
