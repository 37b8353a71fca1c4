/*
 * Maps an invite panel's hierarchy to typed properties, then wires four buttons to overridable
 * click handlers. Each property finds its widget under m_uiTrans with FindUEComponent on first
 * read and caches it. Every widget path below the center container runs through
 * "safetyarea/center/yaoqing". The area under "shangqieye" splits into "teamup" and "haoyou"
 * branches that reuse the same child names, which the _1 and _2 suffixes keep apart. OnCreate
 * needs all four buttons to resolve, because it calls AddClickAction on each without a null check.
 * The handlers are empty, so clicks have effect only through a subclass override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_invite : UGUIBase
    {
        /// <summary>
        /// Backing fields start null and are filled by the matching property on first access; a
        /// failed lookup leaves null, so the search repeats on the next read.
        /// </summary>
        private UEContainer _cont_safetyarea = null;
        private UEContainer _cont_center = null;
        private UEImage _img_common_panel = null;
        private UEImage _img_common_title = null;
        private UETMPText _txt_title_s34 = null;
        private UEButton _btn_guanbi = null;
        private UEContainer _cont_kong_tishi = null;
        private UEImage _img_tishizhuangshi = null;
        private UETMPText _txt_tishi_h34 = null;
        private UELoopScrollView _lscv_ScrollView = null;
        private UEButton _btn_fabuyaoqing = null;
        private UETMPText _txt_Text = null;
        private UEImage _img_ShangqieyeDI = null;
        private UEButton _btn_XJZD = null;
        private UETMPText _txt_Text_1 = null;
        private UEImage _img_shangqieye_btn = null;
        private UETMPText _txt_haoyou_h34 = null;
        private UEButton _btn_haoyou = null;
        private UETMPText _txt_Text_2 = null;
        private UEImage _img_shangqieye_btn_1 = null;
        private UETMPText _txt_haoyou_h34_1 = null;
        public UEContainer cont_safetyarea
        {
            get
            {
                if(_cont_safetyarea == null)
                {
                    _cont_safetyarea = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }
        public UEContainer cont_center
        {
            get
            {
                if(_cont_center == null)
                {
                    // The center container is the common ancestor of every widget looked up after
                    // it.
                    _cont_center = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        public UEImage img_common_panel
        {
            get
            {
                if(_img_common_panel == null)
                {
                    _img_common_panel = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing/common_panel");
                }
                return _img_common_panel;
            }
        }
        public UEImage img_common_title
        {
            get
            {
                if(_img_common_title == null)
                {
                    _img_common_title = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing/common_title");
                }
                return _img_common_title;
            }
        }
        public UETMPText txt_title_s34
        {
            get
            {
                if(_txt_title_s34 == null)
                {
                    _txt_title_s34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/title_s34");
                }
                return _txt_title_s34;
            }
        }
        public UEButton btn_guanbi
        {
            get
            {
                if(_btn_guanbi == null)
                {
                    _btn_guanbi = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/yaoqing/guanbi");
                }
                return _btn_guanbi;
            }
        }
        public UEContainer cont_kong_tishi
        {
            get
            {
                if(_cont_kong_tishi == null)
                {
                    // This container and the two properties after it share the "kong_tishi"
                    // prefix, so renaming that node means changing all three paths.
                    _cont_kong_tishi = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/yaoqing/kong_tishi");
                }
                return _cont_kong_tishi;
            }
        }
        public UEImage img_tishizhuangshi
        {
            get
            {
                if(_img_tishizhuangshi == null)
                {
                    _img_tishizhuangshi = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing/kong_tishi/tishizhuangshi");
                }
                return _img_tishizhuangshi;
            }
        }
        public UETMPText txt_tishi_h34
        {
            get
            {
                if(_txt_tishi_h34 == null)
                {
                    _txt_tishi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/kong_tishi/tishi_h34");
                }
                return _txt_tishi_h34;
            }
        }
        public UELoopScrollView lscv_ScrollView
        {
            get
            {
                if(_lscv_ScrollView == null)
                {
                    // The scroll view is a UELoopScrollView directly under "yaoqing"; this class
                    // only looks it up and sets nothing on it.
                    _lscv_ScrollView = this.m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/yaoqing/ScrollView");
                }
                return _lscv_ScrollView;
            }
        }
        public UEButton btn_fabuyaoqing
        {
            get
            {
                if(_btn_fabuyaoqing == null)
                {
                    _btn_fabuyaoqing = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/yaoqing/fabuyaoqing");
                }
                return _btn_fabuyaoqing;
            }
        }
        public UETMPText txt_Text
        {
            get
            {
                if(_txt_Text == null)
                {
                    // Label of the fabuyaoqing button; txt_Text_1 and txt_Text_2 below are the
                    // labels of XJZD and of the inner haoyou button, and they are told apart only
                    // by their parent paths.
                    _txt_Text = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/fabuyaoqing/Text");
                }
                return _txt_Text;
            }
        }
        public UEImage img_ShangqieyeDI
        {
            get
            {
                if(_img_ShangqieyeDI == null)
                {
                    _img_ShangqieyeDI = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing/shangqieye/ShangqieyeDI");
                }
                return _img_ShangqieyeDI;
            }
        }
        public UEButton btn_XJZD
        {
            get
            {
                if(_btn_XJZD == null)
                {
                    // XJZD lives in the "teamup" branch, beside the "highlight" node that holds
                    // img_shangqieye_btn and txt_haoyou_h34.
                    _btn_XJZD = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/yaoqing/shangqieye/teamup/XJZD");
                }
                return _btn_XJZD;
            }
        }
        public UETMPText txt_Text_1
        {
            get
            {
                if(_txt_Text_1 == null)
                {
                    _txt_Text_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/shangqieye/teamup/XJZD/Text");
                }
                return _txt_Text_1;
            }
        }
        public UEImage img_shangqieye_btn
        {
            get
            {
                if(_img_shangqieye_btn == null)
                {
                    // Same leaf names as img_shangqieye_btn_1 and txt_haoyou_h34_1 further down;
                    // only the "teamup" versus "haoyou" segment distinguishes them, so that
                    // segment must be kept when editing either path.
                    _img_shangqieye_btn = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing/shangqieye/teamup/highlight/shangqieye_btn");
                }
                return _img_shangqieye_btn;
            }
        }
        public UETMPText txt_haoyou_h34
        {
            get
            {
                if(_txt_haoyou_h34 == null)
                {
                    _txt_haoyou_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/shangqieye/teamup/highlight/haoyou_h34");
                }
                return _txt_haoyou_h34;
            }
        }
        public UEButton btn_haoyou
        {
            get
            {
                if(_btn_haoyou == null)
                {
                    // The path repeats "haoyou" because a node of that name sits inside a branch
                    // of the same name; both segments are needed.
                    _btn_haoyou = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/yaoqing/shangqieye/haoyou/haoyou");
                }
                return _btn_haoyou;
            }
        }
        public UETMPText txt_Text_2
        {
            get
            {
                if(_txt_Text_2 == null)
                {
                    _txt_Text_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/shangqieye/haoyou/haoyou/Text");
                }
                return _txt_Text_2;
            }
        }
        public UEImage img_shangqieye_btn_1
        {
            get
            {
                if(_img_shangqieye_btn_1 == null)
                {
                    _img_shangqieye_btn_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing/shangqieye/haoyou/highlight/shangqieye_btn");
                }
                return _img_shangqieye_btn_1;
            }
        }
        public UETMPText txt_haoyou_h34_1
        {
            get
            {
                if(_txt_haoyou_h34_1 == null)
                {
                    _txt_haoyou_h34_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqing/shangqieye/haoyou/highlight/haoyou_h34");
                }
                return _txt_haoyou_h34_1;
            }
        }

        protected override bool OnCreate()
        {
            // Base setup runs first; each button property is then read for the first time, which
            // performs its lookup and caches the result before the handler is attached.
            base.OnCreate();                  
                  
            // There are no null checks here: if any of these four paths fails to resolve, the call
            // on the null result throws NullReferenceException and the registrations after it are
            // skipped.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            btn_fabuyaoqing.AddClickAction(On_ClickBtn_fabuyaoqing);
            btn_XJZD.AddClickAction(On_ClickBtn_XJZD);
            btn_haoyou.AddClickAction(On_ClickBtn_haoyou);
            // Reports true once all four registrations have run; the base call's return value is
            // not consulted.
            return true;
        }
        /// <summary>
        /// Each handler gets the clicked button's GameObject and is empty here, so a derived page
        /// must override it to react; each handler's name pairs with the button it was wired to
        /// above.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        { 
        }
        /// <summary>
        /// Called when btn_fabuyaoqing is clicked; does nothing until overridden.
        /// </summary>
        public virtual void On_ClickBtn_fabuyaoqing(GameObject btnGo)
        { 
        }
        /// <summary>
        /// Called when btn_XJZD is clicked; does nothing until overridden.
        /// </summary>
        public virtual void On_ClickBtn_XJZD(GameObject btnGo)
        { 
        }
        /// <summary>
        /// Called when btn_haoyou is clicked; does nothing until overridden.
        /// </summary>
        public virtual void On_ClickBtn_haoyou(GameObject btnGo)
        { 
        }
    }
}
