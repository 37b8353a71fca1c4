/*
 * Gives typed, lazily cached access to UI elements found by path below m_uiTrans, and wires two
 * buttons to click handlers. Each property searches once, stores a non-null result in its private
 * field and returns that field afterwards. OnCreate triggers the two button lookups and registers
 * virtual, empty handlers that a derived class overrides to add behaviour.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
namespace JalreRia
{
    public class UE_ugui_tower_victory : UGUIBase
    {
        /// <summary>
        /// Cache fields, one per property. A field stays null until its lookup finds an element.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;
        private UEGUI.UEContainer _cont_center;
        private UEGUI.UEImage _img_jiesuandi;
        private UEGUI.UETMPButton _btn_fanhui;
        private UEGUI.UETMPText _txt_Text;
        private UEGUI.UETMPButton _btn_xiayiguan;
        private UEGUI.UETMPText _txt_Text_1;
        private UEGUI.UEContainer _cont_pt;
        private UEGUI.UETMPText _txt_shuoming_h30;
        private UEGUI.UEImage _img_win_di;
        private UEGUI.UEImage _img_yan_cg01;
        private UEGUI.UEImage _img_yan_cg02;
        private UEGUI.UEImage _img_txt_tiaozhanchenggong;

        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // A null cache means "not yet found", so a failed lookup is retried on every read.
                if(null == this._cont_safetyarea)
                {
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

        public UEGUI.UEImage img_jiesuandi
        {
            get
            {
                if(null == this._img_jiesuandi)
                {
					// Every path below the center node passes through tiaozhanchenggong, which has
					// no property of its own.
					this._img_jiesuandi = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanchenggong/jiesuandi");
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
					this._btn_fanhui = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanchenggong/fanhui");
                }
                return this._btn_fanhui;
            }
        }

        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if(null == this._txt_Text)
                {
					this._txt_Text = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanchenggong/fanhui/Text");
                }
                return this._txt_Text;
            }
        }

        /// <summary>
        /// This is the second of the two buttons registered in OnCreate.
        /// </summary>
        public UEGUI.UETMPButton btn_xiayiguan
        {
            get
            {
                if(null == this._btn_xiayiguan)
                {
					this._btn_xiayiguan = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozhanchenggong/xiayiguan");
                }
                return this._btn_xiayiguan;
            }
        }

        public UEGUI.UETMPText txt_Text_1
        {
            get
            {
                if(null == this._txt_Text_1)
                {
					// txt_Text_1 is the Text child of xiayiguan, while txt_Text is the Text child
					// of fanhui. The suffix distinguishes the two same-named nodes.
					this._txt_Text_1 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanchenggong/xiayiguan/Text");
                }
                return this._txt_Text_1;
            }
        }

        public UEGUI.UEContainer cont_pt
        {
            get
            {
                if(null == this._cont_pt)
                {
					// pt and shuoming_h30 sit one level deeper, under jianglixinxi, which also has
					// no property of its own.
					this._cont_pt = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/tiaozhanchenggong/jianglixinxi/pt");
                }
                return this._cont_pt;
            }
        }

        public UEGUI.UETMPText txt_shuoming_h30
        {
            get
            {
                if(null == this._txt_shuoming_h30)
                {
					// This node has the same name as txt_shuoming_h30 in the other panel class,
					// but its path differs, since here it sits under jianglixinxi.
					this._txt_shuoming_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozhanchenggong/jianglixinxi/shuoming_h30");
                }
                return this._txt_shuoming_h30;
            }
        }

        public UEGUI.UEImage img_win_di
        {
            get
            {
                if(null == this._img_win_di)
                {
					this._img_win_di = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanchenggong/win_di");
                }
                return this._img_win_di;
            }
        }

        public UEGUI.UEImage img_yan_cg01
        {
            get
            {
                if(null == this._img_yan_cg01)
                {
					this._img_yan_cg01 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanchenggong/yan_cg01");
                }
                return this._img_yan_cg01;
            }
        }

        public UEGUI.UEImage img_yan_cg02
        {
            get
            {
                if(null == this._img_yan_cg02)
                {
					this._img_yan_cg02 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanchenggong/yan_cg02");
                }
                return this._img_yan_cg02;
            }
        }

        public UEGUI.UEImage img_txt_tiaozhanchenggong
        {
            get
            {
                if(null == this._img_txt_tiaozhanchenggong)
                {
					this._img_txt_tiaozhanchenggong = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tiaozhanchenggong/txt_tiaozhanchenggong");
                }
                return this._img_txt_tiaozhanchenggong;
            }
        }

        /// <summary>
        /// Base setup runs first, then the lookups for both buttons happen as they are read for
        /// registration. Returns true after that.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            this.btn_fanhui.AddClickAction(On_ClickBtn_fanhui);
            // The delegate targets a virtual method, so the override in a derived class is what
            // actually runs on click.
            this.btn_xiayiguan.AddClickAction(On_ClickBtn_xiayiguan);
            return true;
        }

        /// <summary>
        /// Empty hook: btnGo is whatever the click action supplies, and it is unused here.
        /// </summary>
        public virtual void On_ClickBtn_fanhui(GameObject btnGo)
        {
        }

        /// <summary>
        /// Does nothing until a derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_xiayiguan(GameObject btnGo)
        {
        }
    }
}
