/*
 * Exposes a detail panel's elements as properties: a close button, two horizontal scroll views,
 * three labels under tongguantiaojian, two images and two texts under boss, a slider, an icon and
 * a title. Each property resolves a fixed path under m_uiTrans once and caches the result. Only
 * the close button is touched during OnCreate, where its click is routed to the overridable
 * On_ClickBtn_guanbi. Every other element is looked up the first time outside code reads it, so a
 * wrong path surfaces then rather than at creation.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    /// <summary>
	/// UE_runningHero_CopyDetail
 	///</summary>
    public class UE_runningHero_CopyDetail : UGUIBase
    {
        private UETMPButton _btn_guanbi;
        public UETMPButton btn_guanbi
        {
            get
            {
                if(_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }   
        }
        private UEScrollView_horizontal _cont_wanshengjiangliScrollView;
        public UEScrollView_horizontal cont_wanshengjiangliScrollView
        {
            get
            {
                if(_cont_wanshengjiangliScrollView == null)
                {
                    // Unlike the FindUEComponent getters, this uses Transform.Find, which returns
                    // null when no child matches the path, so a missing node makes the
                    // GetComponent call throw a NullReferenceException. If the node exists but
                    // lacks the component, the field still compares equal to null and every read
                    // repeats the search.
                    _cont_wanshengjiangliScrollView = m_uiTrans.Find("safetyarea/center/wanmeijiangli/wanshengjiangli.ScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_wanshengjiangliScrollView;
            }   
        }
        private UEScrollView_horizontal _cont_diaoluojiangliScrollView;
        public UEScrollView_horizontal cont_diaoluojiangliScrollView
        {
            get
            {
                if(_cont_diaoluojiangliScrollView == null)
                {
                    // Same two-step Find and GetComponent lookup as
                    // cont_wanshengjiangliScrollView, but under diaoluojiangli rather than
                    // wanmeijiangli, so it fails the same way on a missing path.
                    _cont_diaoluojiangliScrollView = m_uiTrans.Find("safetyarea/center/diaoluojiangli/diaoluojiangli.ScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_diaoluojiangliScrollView;
            }   
        }
        private UETMPText _txt_label01;
        public UETMPText txt_label01
        {
            get
            {
                if(_txt_label01 == null)
                {
                    // The three labels differ only in the gouxuan01/02/03 segment of the path, and
                    // each is a child node named Label.
                    _txt_label01 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tongguantiaojian/gouxuan01/Label");
                }
                return _txt_label01;
            }   
        }
        private UETMPText _txt_label02;
        public UETMPText txt_label02
        {
            get
            {
                if(_txt_label02 == null)
                {
                    _txt_label02 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tongguantiaojian/gouxuan02/Label");
                }
                return _txt_label02;
            }   
        }
        private UETMPText _txt_label03;
        public UETMPText txt_label03
        {
            get
            {
                if(_txt_label03 == null)
                {
                    _txt_label03 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tongguantiaojian/gouxuan03/Label");
                }
                return _txt_label03;
            }   
        }
        private UEImage _img_bg;
        public UEImage img_bg
        {
            get
            {
                if(_img_bg == null)
                {
                    // bg and wj_xiaoyinjiao_size85 are sibling nodes under boss/jiaose, so both
                    // properties depend on that parent staying in place in the hierarchy.
                    _img_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/boss/jiaose/bg");
                }
                return _img_bg;
            }   
        }
        private UEImage _img_wj_xiaoyinjiao_size85;
        public UEImage img_wj_xiaoyinjiao_size85
        {
            get
            {
                if(_img_wj_xiaoyinjiao_size85 == null)
                {
                    _img_wj_xiaoyinjiao_size85 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/boss/jiaose/wj_xiaoyinjiao_size85");
                }
                return _img_wj_xiaoyinjiao_size85;
            }   
        }
        private UETMPText _txt_wuxing_h34;
        public UETMPText txt_wuxing_h34
        {
            get
            {
                if(_txt_wuxing_h34 == null)
                {
                    _txt_wuxing_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/boss/wuxing_h34");
                }
                return _txt_wuxing_h34;
            }   
        }
        private UETMPText _txt_name_h34;
        public UETMPText txt_name_h34
        {
            get
            {
                if(_txt_name_h34 == null)
                {
                    _txt_name_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/boss/name_h34");
                }
                return _txt_name_h34;
            }   
        }
        private UESlider _slider_xueliang_jindutiao_big;
        public UESlider slider_xueliang_jindutiao_big
        {
            get
            {
                if(_slider_xueliang_jindutiao_big == null)
                {
                    // The slider is resolved here, but nothing in this class sets its value;
                    // callers read the property and drive it themselves.
                    _slider_xueliang_jindutiao_big = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/boss/xueliang_jindutiao_big");
                }
                return _slider_xueliang_jindutiao_big;
            }   
        }
        private UEImage _img_icon_txt_winType;
        public UEImage img_icon_txt_winType
        {
            get
            {
                if(_img_icon_txt_winType == null)
                {
                    _img_icon_txt_winType = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_txt_winType");
                }
                return _img_icon_txt_winType;
            }   
        }
        private UETMPText _txt_title_s38;
        public UETMPText txt_title_s38
        {
            get
            {
                if(_txt_title_s38 == null)
                {
                    _txt_title_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s38");
                }
                return _txt_title_s38;
            }   
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading btn_guanbi here forces its lookup during creation. Because the delegate
            // targets a virtual method, a subclass override of On_ClickBtn_guanbi is what the
            // click invokes.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);

            // Returns true regardless of the result of base.OnCreate, which is discarded.
            return true;
        }
        virtual public void On_ClickBtn_guanbi(GameObject btnGo) { }
    }
}
