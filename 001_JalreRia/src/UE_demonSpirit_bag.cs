/*
 * Binds named children of a screen's transform to typed UI wrappers and wires five buttons to
 * overridable click handlers. Each widget is a property that looks itself up under m_uiTrans by a
 * slash-separated path the first time it is read, then keeps the result in a private field for
 * later reads. OnCreate runs the base setup and then reads each button property, so those five
 * lookups happen at creation. The images, texts, scroll view and containers are found only when a
 * caller first reads them. The handlers are empty and virtual, so any behaviour comes from
 * subclasses.
 */
using UnityEngine.Events;
namespace JalreRia
{
    public class UE_demonSpirit_bag : UGUIBase
    {
        /// <summary>
        /// Backing field for btn_back. It stays null until the getter first runs. Because the
        /// getter tests for null on every read, a lookup that finds nothing is retried on the next
        /// read rather than remembered.
        /// </summary>
        private UEGUI.UETMPButton _btn_back;
        public UEGUI.UETMPButton btn_back{
            get
            {
                // The path is resolved relative to m_uiTrans, so this getter and every other one
                // in the class depend on m_uiTrans already pointing at the screen's root when
                // first read.
                if (_btn_back == null)
                    _btn_back = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/topleft/back");
                return _btn_back;
            }
        }
        private UEGUI.UEImage _img_beibao_daojukuang2_big;
        public UEGUI.UEImage img_beibao_daojukuang2_big{
            get
            {
                // This lookup and the next several all sit under safetyarea/right/shuoming, so
                // moving or renaming that node in the hierarchy breaks each of them together.
                if (_img_beibao_daojukuang2_big == null)
                    _img_beibao_daojukuang2_big = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/shuoming/pinzhidi/beibao_daojukuang2_big");
                return _img_beibao_daojukuang2_big;
            }
        }
        private UEGUI.UEImage _img_93011_size120;
        public UEGUI.UEImage img_93011_size120{
            get
            {
                if (_img_93011_size120 == null)
                    _img_93011_size120 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/shuoming/93011_size120");
                return _img_93011_size120;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_sign_suipian;
        public UEGUI.UEImage img_cmn_icon_sign_suipian{
            get
            {
                if (_img_cmn_icon_sign_suipian == null)
                    _img_cmn_icon_sign_suipian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/shuoming/cmn_icon_sign_suipian");
                return _img_cmn_icon_sign_suipian;
            }
        }
        private UEGUI.UETMPText _txt_title_h34_t1;
        public UEGUI.UETMPText txt_title_h34_t1{
            get
            {
                // title_h34_t1 and title_h30_t1 are siblings under shuoming/title and are told
                // apart only by the last path segment.
                if (_txt_title_h34_t1 == null)
                    _txt_title_h34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuoming/title/title_h34_t1");
                return _txt_title_h34_t1;
            }
        }
        private UEGUI.UETMPText _txt_title_h30_t1;
        public UEGUI.UETMPText txt_title_h30_t1{
            get
            {
                if (_txt_title_h30_t1 == null)
                    _txt_title_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuoming/title/title_h30_t1");
                return _txt_title_h30_t1;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_shui01_size70;
        public UEGUI.UEImage img_cmn_icon_shui01_size70{
            get
            {
                if (_img_cmn_icon_shui01_size70 == null)
                    _img_cmn_icon_shui01_size70 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/shuoming/title/cmn_icon_shui01_size70");
                return _img_cmn_icon_shui01_size70;
            }
        }
        private UEGUI.UETMPText _txt_shuoming_h30_t5;
        public UEGUI.UETMPText txt_shuoming_h30_t5{
            get
            {
                if (_txt_shuoming_h30_t5 == null)
                    _txt_shuoming_h30_t5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuoming/shuoming_h30_t5");
                return _txt_shuoming_h30_t5;
            }
        }
        private UEGUI.UETMPText _txt_dengji_h40_t1;
        public UEGUI.UETMPText txt_dengji_h40_t1{
            get
            {
                if (_txt_dengji_h40_t1 == null)
                    _txt_dengji_h40_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuoming/baozhushuxing/dengji_h40_t1");
                return _txt_dengji_h40_t1;
            }
        }
        private UEGUI.UETMPText _txt_shuxingzhi_h40_t1;
        public UEGUI.UETMPText txt_shuxingzhi_h40_t1{
            get
            {
                if (_txt_shuxingzhi_h40_t1 == null)
                    _txt_shuxingzhi_h40_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuoming/baozhushuxing/shuxingzhi_h40_t1");
                return _txt_shuxingzhi_h40_t1;
            }
        }
        private UEGUI.UETMPText _txt_title_h30_t1_1;
        public UEGUI.UETMPText txt_title_h30_t1_1{
            get
            {
                // A node named title_h30_t1 also exists under shuoming/title. This property
                // targets the one under baozhushuxing, and the _1 suffix keeps its property name
                // distinct from txt_title_h30_t1.
                if (_txt_title_h30_t1_1 == null)
                    _txt_title_h30_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuoming/baozhushuxing/title_h30_t1");
                return _txt_title_h30_t1_1;
            }
        }
        private UEGUI.UETMPText _txt_holding_h30_t1;
        public UEGUI.UETMPText txt_holding_h30_t1{
            get
            {
                // Unlike the other texts on the right side, holding_h30_t1 sits directly under
                // safetyarea/right rather than inside shuoming.
                if (_txt_holding_h30_t1 == null)
                    _txt_holding_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/holding_h30_t1");
                return _txt_holding_h30_t1;
            }
        }
        private UEGUI.UETMPButton _btn_hecheng;
        public UEGUI.UETMPButton btn_hecheng{
            get
            {
                if (_btn_hecheng == null)
                    _btn_hecheng = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/right/hecheng");
                return _btn_hecheng;
            }
        }
        private UEGUI.UEScrollView _scv_daoju_ScrollView;
        public UEGUI.UEScrollView scv_daoju_ScrollView{
            get
            {
                // This is the only scroll view on this screen, and it is found under
                // safetyarea/left.
                if (_scv_daoju_ScrollView == null)
                    _scv_daoju_ScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, "safetyarea/left/daoju_ScrollView");
                return _scv_daoju_ScrollView;
            }
        }
        private UEGUI.UETMPButton _btn_yijianfenjie;
        public UEGUI.UETMPButton btn_yijianfenjie{
            get
            {
                if (_btn_yijianfenjie == null)
                    _btn_yijianfenjie = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottom/yijianfenjie");
                return _btn_yijianfenjie;
            }
        }
        private UEGUI.UETMPButton _btn_yijianhecheng;
        public UEGUI.UETMPButton btn_yijianhecheng{
            get
            {
                if (_btn_yijianhecheng == null)
                    _btn_yijianhecheng = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottom/yijianhecheng");
                return _btn_yijianhecheng;
            }
        }
        private UEGUI.UEContainer _cont_wu;
        public UEGUI.UEContainer cont_wu{
            get
            {
                if (_cont_wu == null)
                    _cont_wu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/wu");
                return _cont_wu;
            }
        }
        private UEGUI.UEContainer _cont_right;
        public UEGUI.UEContainer cont_right{
            get
            {
                // cont_right is the parent node of every lookup whose path starts with
                // safetyarea/right, including btn_hecheng and holding_h30_t1.
                if (_cont_right == null)
                    _cont_right = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right");
                return _cont_right;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_huoqu;
        public UEGUI.UETMPButton btn_BTN_huoqu{
            get
            {
                // BTN_huoqu is nested inside wu, so it is a child of the node that cont_wu
                // resolves to.
                if (_btn_BTN_huoqu == null)
                    _btn_BTN_huoqu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/center/wu/BTN_huoqu");
                return _btn_BTN_huoqu;
            }
        }
        protected override bool OnCreate()
        {
            // The bool returned by the base OnCreate is not checked. This override returns true
            // once the registrations below complete.
            base.OnCreate();
            // Reading each button property here triggers its lookup, so all five buttons are
            // resolved at creation. The delegates passed are virtual methods on this instance, so
            // a subclass's override is what runs on click.
            this.btn_back.AddClickAction(On_ClickBtn_back);
            this.btn_hecheng.AddClickAction(On_ClickBtn_hecheng);
            this.btn_yijianfenjie.AddClickAction(On_ClickBtn_yijianfenjie);
            this.btn_yijianhecheng.AddClickAction(On_ClickBtn_yijianhecheng);
            this.btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
            return true;
        }
        /// <summary>
        /// Each handler takes a GameObject argument and does nothing here. Subclasses override
        /// these to act on the clicks.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_hecheng(UnityEngine.GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_yijianfenjie(UnityEngine.GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_yijianhecheng(UnityEngine.GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_huoqu(UnityEngine.GameObject btnGo)
        {
        }
    }

}
