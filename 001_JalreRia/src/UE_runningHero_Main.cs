/*
 * Exposes a main panel's widgets as lazily cached properties keyed by fixed paths under m_uiTrans.
 * These are four containers in the center, four buttons at bottom right, a scroll view on the
 * left, a horizontal scroll view at bottom left, four containers under topright/title, and back,
 * help and title elements at top left. OnCreate registers click handlers for the six buttons, each
 * pointing at an empty virtual method that a subclass overrides. Containers, scroll views and the
 * title text are not read during creation, so their lookups wait until other code first uses them.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    /// <summary>
	/// UE_runningHero_Main
 	///</summary>
    public class UE_runningHero_Main : UGUIBase
    {
        /// <summary>
        /// Backing field for cont_ditu_nandu. The getter leaves it null until FindUEComponent
        /// yields a non-null result, and searches again on each read while it is null.
        /// </summary>
        private UEContainer _cont_ditu_nandu;
        public UEContainer cont_ditu_nandu
        {
            get
            {
                if(_cont_ditu_nandu == null)
                {
                    // The first container maps to ditu_nandu_item with no suffix, while the next
                    // three map to ditu_nandu_item2 to item4. So the property number and path
                    // suffix line up only from the second one on.
                    _cont_ditu_nandu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ditu_nandu_item");
                }
                return _cont_ditu_nandu;
            }   
        }
        private UEContainer _cont_ditu_nandu2;
        public UEContainer cont_ditu_nandu2
        {
            get
            {
                if(_cont_ditu_nandu2 == null)
                {
                    _cont_ditu_nandu2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ditu_nandu_item2");
                }
                return _cont_ditu_nandu2;
            }   
        }
        private UEContainer _cont_ditu_nandu3;
        public UEContainer cont_ditu_nandu3
        {
            get
            {
                if(_cont_ditu_nandu3 == null)
                {
                    _cont_ditu_nandu3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ditu_nandu_item3");
                }
                return _cont_ditu_nandu3;
            }   
        }
        private UEContainer _cont_ditu_nandu4;
        public UEContainer cont_ditu_nandu4
        {
            get
            {
                if(_cont_ditu_nandu4 == null)
                {
                    _cont_ditu_nandu4 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ditu_nandu_item4");
                }
                return _cont_ditu_nandu4;
            }   
        }
        private UETMPButton _btn_kaizhan_1;
        public UETMPButton btn_kaizhan_1
        {
            get
            {
                if(_btn_kaizhan_1 == null)
                {
                    // The property name carries a _1 suffix that the path does not: it resolves
                    // the node named kaizhan under bottomright.
                    _btn_kaizhan_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/kaizhan");
                }
                return _btn_kaizhan_1;
            }   
        }
        private UETMPButton _btn_zidong;
        public UETMPButton btn_zidong
        {
            get
            {
                if(_btn_zidong == null)
                {
                    _btn_zidong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/zidong");
                }
                return _btn_zidong;
            }   
        }
        private UETMPButton _btn_chongzhi;
        public UETMPButton btn_chongzhi
        {
            get
            {
                if(_btn_chongzhi == null)
                {
                    _btn_chongzhi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/chongzhi");
                }
                return _btn_chongzhi;
            }   
        }
        private UETMPButton _btn_wanshengjiangli;
        public UETMPButton btn_wanshengjiangli
        {
            get
            {
                if(_btn_wanshengjiangli == null)
                {
                    _btn_wanshengjiangli = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/wanshengjiangli");
                }
                return _btn_wanshengjiangli;
            }   
        }
        private UEScrollView _scv_yingxiongkuScrollView;
        public UEScrollView scv_yingxiongkuScrollView
        {
            get
            {
                if(_scv_yingxiongkuScrollView == null)
                {
                    // This scroll view is resolved through FindUEComponent, while
                    // cont_ShowBuddyScrollView below uses Transform.Find plus GetComponent, so the
                    // two may behave differently when their node is missing.
                    _scv_yingxiongkuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/yingxiongku.ScrollView");
                }
                return _scv_yingxiongkuScrollView;
            }   
        }
        private UEScrollView_horizontal _cont_ShowBuddyScrollView;
        public UEScrollView_horizontal cont_ShowBuddyScrollView
        {
            get
            {
                if(_cont_ShowBuddyScrollView == null)
                {
                    // Transform.Find returns null for an unmatched path, so a missing
                    // ShowBuddyScrollView node throws a NullReferenceException here on the first
                    // read. A node without the component leaves the field comparing equal to null,
                    // and the search repeats on each read.
                    _cont_ShowBuddyScrollView = m_uiTrans.Find("safetyarea/bottomleft/ShowBuddyScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_ShowBuddyScrollView;
            }   
        }
        private UEContainer _cont_nandu01;
        public UEContainer cont_nandu01
        {
            get
            {
                if(_cont_nandu01 == null)
                {
                    // These four containers sit under topright/title and are separate nodes from
                    // the ditu_nandu containers in the center, despite the shared nandu in their
                    // names.
                    _cont_nandu01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/title/nandu01");
                }
                return _cont_nandu01;
            }   
        }
        private UEContainer _cont_nandu02;
        public UEContainer cont_nandu02
        {
            get
            {
                if(_cont_nandu02 == null)
                {
                    _cont_nandu02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/title/nandu02");
                }
                return _cont_nandu02;
            }   
        }
        private UEContainer _cont_nandu03;
        public UEContainer cont_nandu03
        {
            get
            {
                if(_cont_nandu03 == null)
                {
                    _cont_nandu03 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/title/nandu03");
                }
                return _cont_nandu03;
            }   
        }
        private UEContainer _cont_nandu04;
        public UEContainer cont_nandu04
        {
            get
            {
                if(_cont_nandu04 == null)
                {
                    _cont_nandu04 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/title/nandu04");
                }
                return _cont_nandu04;
            }   
        }
        private UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
                if(_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }   
        }
        private UETMPButton _btn_helpbtn;
        public UETMPButton btn_helpbtn
        {
            get
            {
                if(_btn_helpbtn == null)
                {
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/helpbtn");
                }
                return _btn_helpbtn;
            }   
        }
        private UETMPText _txt_title_s48;
        public UETMPText txt_title_s48
        {
            get
            {
                if(_txt_title_s48 == null)
                {
                    // txt_title_s48 is not touched in OnCreate, so it is looked up only when other
                    // code reads it.
                    _txt_title_s48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
                }
                return _txt_title_s48;
            }   
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Each of the six registrations reads a button property, which performs that button's
            // lookup now. Each delegate targets a virtual method, so a subclass override runs on
            // click rather than the empty body.
            btn_kaizhan_1.AddClickAction(On_ClickBtn_kaizhan_1);
            btn_zidong.AddClickAction(On_ClickBtn_zidong);
            btn_chongzhi.AddClickAction(On_ClickBtn_chongzhi);
            btn_wanshengjiangli.AddClickAction(On_ClickBtn_wanshengjiangli);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);

            // Returns true whatever base.OnCreate returned; the base result is discarded.
            return true;
        }
        /// <summary>
        /// Each handler receives the GameObject passed by the click action and does nothing here;
        /// subclasses override the ones they need.
        /// </summary>
        virtual public void On_ClickBtn_kaizhan_1(GameObject btnGo) { }
        virtual public void On_ClickBtn_zidong(GameObject btnGo) { }
        virtual public void On_ClickBtn_chongzhi(GameObject btnGo) { }
        virtual public void On_ClickBtn_wanshengjiangli(GameObject btnGo) { }
        /// <summary>
        /// On_ClickBtn_back is registered like the others, but nothing in this class closes or
        /// hides the panel.
        /// </summary>
        virtual public void On_ClickBtn_back(GameObject btnGo) { }
        virtual public void On_ClickBtn_helpbtn(GameObject btnGo) { }
    }
}
