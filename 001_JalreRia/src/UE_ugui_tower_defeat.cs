/*
 * Gives typed, lazily cached access to UI elements found by path below m_uiTrans, and hooks five
 * of its buttons to click handlers. Each property looks its element up on first read and keeps the
 * result in a matching private field, so later reads skip the search. OnCreate reads the five
 * button properties, which runs their lookups at that moment, and registers a handler on each. The
 * handlers are virtual and empty here, so a click does nothing unless a derived class overrides
 * the matching method.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
namespace JalreRia
{
    public class UE_ugui_tower_defeat : UGUIBase
    {
        /// <summary>
        /// Cache fields for the properties below, one per property. Each starts null and is filled
        /// by its property's first lookup that finds something.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;
        private UEGUI.UEContainer _cont_center;
        private UEGUI.UEImage _img_jiesuandi;
        private UEGUI.UETMPButton _btn_fanhui;
        private UEGUI.UETMPText _txt_Text;
        private UEGUI.UETMPButton _btn_chongxintiaozhan;
        private UEGUI.UETMPText _txt_Text_1;
        private UEGUI.UETMPButton _btn_ZBqianghuaBTN;
        private UEGUI.UETMPText _txt_Text_2;
        private UEGUI.UETMPButton _btn_YXqianghuaBTN;
        private UEGUI.UETMPText _txt_Text_3;
        private UEGUI.UETMPButton _btn_zhaomuBTN;
        private UEGUI.UETMPText _txt_Text_4;
        private UEGUI.UETMPText _txt_shuoming_h30;
        private UEGUI.UEImage _img_tiaozhanshibai;
        private UEGUI.UEImage _img_yan_sb01;
        private UEGUI.UEImage _img_yan_sb02;
        private UEGUI.UEImage _img_txt_tiaozhanshibai;

        /// <summary>
        /// The path "safetyarea" is relative to m_uiTrans, and every other path in this class
        /// starts with it, so renaming that node breaks every lookup.
        /// </summary>
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // Only a null cache triggers a search. A lookup that finds nothing is therefore
                // retried on the next read instead of being remembered.
                if(null == this._cont_safetyarea)
                {
					// The path is resolved against m_uiTrans, which comes from UGUIBase. It must
					// already point at the panel's root the first time any property is read,
					// because this is the only place the lookup happens.
					this._cont_safetyarea = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
                }
                return this._cont_safetyarea;
            }
        }

        public UEGUI.UEContainer cont_center
        {
            get
            {
                if(null == this._cont_center)
                {
					this._cont_center = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                }
                return this._cont_center;
            }
        }

        /// <summary>
        /// Sixteen of the paths run through safetyarea/center/tiaozhanshibai, yet no property
        /// exposes that node itself. Moving or renaming it changes all of those paths at once.
        /// </summary>
        public UEGUI.UEImage img_jiesuandi
        {
            get
            {
                if(null == this._img_jiesuandi)
                {
					this._img_jiesuandi = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanshibai/jiesuandi");
                }
                return this._img_jiesuandi;
            }
        }

        public UEGUI.UETMPButton btn_fanhui
        {
            get
            {
                if(null == this._btn_fanhui)
                {
					this._btn_fanhui = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanshibai/fanhui");
                }
                return this._btn_fanhui;
            }
        }

        /// <summary>
        /// All five button labels are nodes named Text, and the numeric suffix on the property name
        /// tells which button holds it. txt_Text sits under fanhui, txt_Text_1 under
        /// chongxintiaozhan, and so on up to txt_Text_4 under zhaomuBTN.
        /// </summary>
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if(null == this._txt_Text)
                {
					this._txt_Text = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanshibai/fanhui/Text");
                }
                return this._txt_Text;
            }
        }

        public UEGUI.UETMPButton btn_chongxintiaozhan
        {
            get
            {
                if(null == this._btn_chongxintiaozhan)
                {
					this._btn_chongxintiaozhan = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanshibai/chongxintiaozhan");
                }
                return this._btn_chongxintiaozhan;
            }
        }

        public UEGUI.UETMPText txt_Text_1
        {
            get
            {
                if(null == this._txt_Text_1)
                {
					this._txt_Text_1 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanshibai/chongxintiaozhan/Text");
                }
                return this._txt_Text_1;
            }
        }

        public UEGUI.UETMPButton btn_ZBqianghuaBTN
        {
            get
            {
                if(null == this._btn_ZBqianghuaBTN)
                {
					this._btn_ZBqianghuaBTN = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanshibai/ZBqianghuaBTN");
                }
                return this._btn_ZBqianghuaBTN;
            }
        }

        public UEGUI.UETMPText txt_Text_2
        {
            get
            {
                if(null == this._txt_Text_2)
                {
					this._txt_Text_2 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanshibai/ZBqianghuaBTN/Text");
                }
                return this._txt_Text_2;
            }
        }

        public UEGUI.UETMPButton btn_YXqianghuaBTN
        {
            get
            {
                if(null == this._btn_YXqianghuaBTN)
                {
					this._btn_YXqianghuaBTN = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanshibai/YXqianghuaBTN");
                }
                return this._btn_YXqianghuaBTN;
            }
        }

        public UEGUI.UETMPText txt_Text_3
        {
            get
            {
                if(null == this._txt_Text_3)
                {
					this._txt_Text_3 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanshibai/YXqianghuaBTN/Text");
                }
                return this._txt_Text_3;
            }
        }

        public UEGUI.UETMPButton btn_zhaomuBTN
        {
            get
            {
                if(null == this._btn_zhaomuBTN)
                {
					this._btn_zhaomuBTN = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanshibai/zhaomuBTN");
                }
                return this._btn_zhaomuBTN;
            }
        }

        public UEGUI.UETMPText txt_Text_4
        {
            get
            {
                if(null == this._txt_Text_4)
                {
					this._txt_Text_4 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanshibai/zhaomuBTN/Text");
                }
                return this._txt_Text_4;
            }
        }

        /// <summary>
        /// This text node sits directly under tiaozhanshibai, not under any button.
        /// </summary>
        public UEGUI.UETMPText txt_shuoming_h30
        {
            get
            {
                if(null == this._txt_shuoming_h30)
                {
					this._txt_shuoming_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanshibai/shuoming_h30");
                }
                return this._txt_shuoming_h30;
            }
        }

        /// <summary>
        /// The path repeats tiaozhanshibai. It resolves to a child image with the same name as its
        /// parent node, not to the parent itself.
        /// </summary>
        public UEGUI.UEImage img_tiaozhanshibai
        {
            get
            {
                if(null == this._img_tiaozhanshibai)
                {
					this._img_tiaozhanshibai = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanshibai/tiaozhanshibai");
                }
                return this._img_tiaozhanshibai;
            }
        }

        public UEGUI.UEImage img_yan_sb01
        {
            get
            {
                if(null == this._img_yan_sb01)
                {
					this._img_yan_sb01 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanshibai/yan_sb01");
                }
                return this._img_yan_sb01;
            }
        }

        public UEGUI.UEImage img_yan_sb02
        {
            get
            {
                if(null == this._img_yan_sb02)
                {
					this._img_yan_sb02 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanshibai/yan_sb02");
                }
                return this._img_yan_sb02;
            }
        }

        public UEGUI.UEImage img_txt_tiaozhanshibai
        {
            get
            {
                if(null == this._img_txt_tiaozhanshibai)
                {
					this._img_txt_tiaozhanshibai = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanshibai/txt_tiaozhanshibai");
                }
                return this._img_txt_tiaozhanshibai;
            }
        }

        /// <summary>
        /// Runs the base setup first, then registers the click handlers, and returns true once they
        /// are registered.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading btn_fanhui here performs its lookup, so the button must exist at its path by
            // now. The handler is passed as a method group, so the delegate calls the most derived
            // override of the virtual method.
            this.btn_fanhui.AddClickAction(On_ClickBtn_fanhui);
            // Each registration pairs one button property with the handler of the same suffix. A
            // new button needs both a property and a line here.
            this.btn_chongxintiaozhan.AddClickAction(On_ClickBtn_chongxintiaozhan);
            this.btn_ZBqianghuaBTN.AddClickAction(On_ClickBtn_ZBqianghuaBTN);
            this.btn_YXqianghuaBTN.AddClickAction(On_ClickBtn_YXqianghuaBTN);
            this.btn_zhaomuBTN.AddClickAction(On_ClickBtn_zhaomuBTN);
            return true;
        }

        /// <summary>
        /// Empty hook: override it to respond to this button. btnGo is whatever the click action
        /// supplies, and it is unused here.
        /// </summary>
        public virtual void On_ClickBtn_fanhui(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_chongxintiaozhan(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_ZBqianghuaBTN(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_YXqianghuaBTN(GameObject btnGo)
        {
        }

        /// <summary>
        /// Last of the five hooks wired in OnCreate. Like the others, it does nothing until
        /// overridden.
        /// </summary>
        public virtual void On_ClickBtn_zhaomuBTN(GameObject btnGo)
        {
        }
    }
}
