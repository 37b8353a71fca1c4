/*
 * Maps a UGUIBase view's nodes to lazily cached component properties and routes two buttons and
 * six toggles to overridable handlers. Each getter searches m_uiTrans by a slash path and, once
 * the search succeeds, reuses the stored component afterwards. OnCreate reads the two buttons and
 * then the six toggles, which resolves those eight nodes at creation and attaches one handler to
 * each. The scroll view, the texts and the 01, 02 and 03 containers are resolved only when first
 * read. Every handler is an empty virtual method, so behaviour has to come from a subclass.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarTeamDeployment : UGUIBase
    {
        private UEGUI.UETMPText _txt_title_s34_t1;
        public UEGUI.UETMPText txt_title_s34_t1{
            get{
                // A lookup that returns null is not remembered as found, so each later read
                // repeats the search until the node exists.
                if(_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        private UEGUI.UETMPButton _btn_guanbi;
        public UEGUI.UETMPButton btn_guanbi{
            get{
                if(_btn_guanbi == null)
                {
                    _btn_guanbi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }
        private UEGUI.UETMPButton _btn_BTN_1st01;
        public UEGUI.UETMPButton btn_BTN_1st01{
            get{
                if(_btn_BTN_1st01 == null)
                {
                    // BTN_1st01 sits directly under center next to guanbi, not inside xuanjiaose.
                    _btn_BTN_1st01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }
        private UEGUI.UEScrollView _scv_YXchiScrollView;
        public UEGUI.UEScrollView scv_YXchiScrollView{
            get{
                if(_scv_YXchiScrollView == null)
                {
                    // The scroll view lives under xuanjiaose, the same parent that holds the
                    // topTab toggle row.
                    _scv_YXchiScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(this.m_uiTrans, "safetyarea/center/xuanjiaose/YXchiScrollView");
                }
                return _scv_YXchiScrollView;
            }
        }
        private UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content{
            get{
                if(_cont_Content == null)
                {
                    // Content is fetched by its own full path through Viewport rather than from
                    // scv_YXchiScrollView. A hierarchy change therefore has to be mirrored in both
                    // strings.
                    _cont_Content = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/xuanjiaose/YXchiScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        private UEGUI.UEToggle _tog_quanbu;
        public UEGUI.UEToggle tog_quanbu{
            get{
                if(_tog_quanbu == null)
                {
                    // Each toggle lives under xuanjiaose/topTab. Each toggle's highlight child
                    // holds a text node named xuanzhong_h34_t5.
                    _tog_quanbu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/quanbu");
                }
                return _tog_quanbu;
            }
        }
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5;
        public UEGUI.UETMPText txt_xuanzhong_h34_t5{
            get{
                if(_txt_xuanzhong_h34_t5 == null)
                {
                    // The five texts after this one reuse the same leaf name. Property suffixes _1
                    // to _5 follow the toggle order jin, mu, shui, huo, tu, and only the toggle
                    // segment in each path keeps the lookups apart.
                    _txt_xuanzhong_h34_t5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/quanbu/highlight/xuanzhong_h34_t5");
                }
                return _txt_xuanzhong_h34_t5;
            }
        }
        private UEGUI.UEToggle _tog_jin;
        public UEGUI.UEToggle tog_jin{
            get{
                if(_tog_jin == null)
                {
                    _tog_jin = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/jin");
                }
                return _tog_jin;
            }
        }
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5_1;
        public UEGUI.UETMPText txt_xuanzhong_h34_t5_1{
            get{
                if(_txt_xuanzhong_h34_t5_1 == null)
                {
                    // This path matches the quanbu text except for the jin segment, which selects
                    // this toggle's copy. A wrong segment makes this getter return null or bind a
                    // different node.
                    _txt_xuanzhong_h34_t5_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/jin/highlight/xuanzhong_h34_t5");
                }
                return _txt_xuanzhong_h34_t5_1;
            }
        }
        private UEGUI.UEToggle _tog_mu;
        public UEGUI.UEToggle tog_mu{
            get{
                if(_tog_mu == null)
                {
                    _tog_mu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/mu");
                }
                return _tog_mu;
            }
        }
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5_2;
        public UEGUI.UETMPText txt_xuanzhong_h34_t5_2{
            get{
                if(_txt_xuanzhong_h34_t5_2 == null)
                {
                    _txt_xuanzhong_h34_t5_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/mu/highlight/xuanzhong_h34_t5");
                }
                return _txt_xuanzhong_h34_t5_2;
            }
        }
        private UEGUI.UEToggle _tog_shui;
        public UEGUI.UEToggle tog_shui{
            get{
                if(_tog_shui == null)
                {
                    _tog_shui = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/shui");
                }
                return _tog_shui;
            }
        }
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5_3;
        public UEGUI.UETMPText txt_xuanzhong_h34_t5_3{
            get{
                if(_txt_xuanzhong_h34_t5_3 == null)
                {
                    _txt_xuanzhong_h34_t5_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/shui/highlight/xuanzhong_h34_t5");
                }
                return _txt_xuanzhong_h34_t5_3;
            }
        }
        private UEGUI.UEToggle _tog_huo;
        public UEGUI.UEToggle tog_huo{
            get{
                if(_tog_huo == null)
                {
                    _tog_huo = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/huo");
                }
                return _tog_huo;
            }
        }
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5_4;
        public UEGUI.UETMPText txt_xuanzhong_h34_t5_4{
            get{
                if(_txt_xuanzhong_h34_t5_4 == null)
                {
                    _txt_xuanzhong_h34_t5_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/huo/highlight/xuanzhong_h34_t5");
                }
                return _txt_xuanzhong_h34_t5_4;
            }
        }
        private UEGUI.UEToggle _tog_tu;
        public UEGUI.UEToggle tog_tu{
            get{
                if(_tog_tu == null)
                {
                    _tog_tu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEToggle>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/tu");
                }
                return _tog_tu;
            }
        }
        private UEGUI.UETMPText _txt_xuanzhong_h34_t5_5;
        public UEGUI.UETMPText txt_xuanzhong_h34_t5_5{
            get{
                if(_txt_xuanzhong_h34_t5_5 == null)
                {
                    _txt_xuanzhong_h34_t5_5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/xuanjiaose/topTab/tu/highlight/xuanzhong_h34_t5");
                }
                return _txt_xuanzhong_h34_t5_5;
            }
        }
        private UEGUI.UEContainer _cont_01;
        public UEGUI.UEContainer cont_01{
            get{
                if(_cont_01 == null)
                {
                    // The 01, 02 and 03 containers sit directly under center. Creation does not
                    // touch them, so each is searched on its first read.
                    _cont_01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/01");
                }
                return _cont_01;
            }
        }
        private UEGUI.UEContainer _cont_02;
        public UEGUI.UEContainer cont_02{
            get{
                if(_cont_02 == null)
                {
                    _cont_02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/02");
                }
                return _cont_02;
            }
        }
        private UEGUI.UEContainer _cont_03;
        public UEGUI.UEContainer cont_03{
            get{
                if(_cont_03 == null)
                {
                    _cont_03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/03");
                }
                return _cont_03;
            }
        }

        protected override bool OnCreate()
        {
            // Base creation runs before any handler is attached. Its boolean result is ignored,
            // and true is always returned.
            base.OnCreate();
            // The two click handlers are attached first, then the six toggles in topTab order.
            // Each line forces that node's lookup because it reads the property.
            this.btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            this.btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            // Toggle actions take a bool handler, so each On_tog_ method receives a bool value
            // rather than a GameObject.
            this.tog_quanbu.AddToggleAction(On_tog_quanbu);
            this.tog_jin.AddToggleAction(On_tog_jin);
            this.tog_mu.AddToggleAction(On_tog_mu);
            this.tog_shui.AddToggleAction(On_tog_shui);
            this.tog_huo.AddToggleAction(On_tog_huo);
            this.tog_tu.AddToggleAction(On_tog_tu);
            return true;
        }
        /// <summary>
        /// Empty and virtual. A click on btn_guanbi has no effect unless a subclass overrides this.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {

        }
        /// <summary>
        /// The same applies here: clicks on BTN_1st01 reach only an override.
        /// </summary>
        public virtual void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {

        }
        /// <summary>
        /// Receives the bool from the quanbu toggle's action. The body is empty, so nothing changes
        /// here until a subclass overrides it. The five handlers below follow the same pattern for
        /// their own toggles.
        /// </summary>
        public virtual void On_tog_quanbu( bool value )
        {

        }
        public virtual void On_tog_jin( bool value )
        {

        }
        public virtual void On_tog_mu( bool value )
        {

        }
        public virtual void On_tog_shui( bool value )
        {

        }
        public virtual void On_tog_huo( bool value )
        {

        }
        public virtual void On_tog_tu( bool value )
        {

        }

    }
}
