/*
 * Resolves a clickable background button, a horizontal scroll view, three toggles with their Label
 * texts, and two images from fixed paths under m_uiTrans, caching each on first read. OnCreate
 * registers the background click and the three toggle changes to empty virtual handlers, so a
 * subclass reacts by overriding them. The toggles pass their new bool state. The scroll view,
 * labels and images are not touched during creation and are looked up when other code first reads
 * them.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    /// <summary>
	/// UE_runningHero_Settlement
 	///</summary>
    public class UE_runningHero_Settlement : UGUIBase
    {
        private UETMPButton _btn_PVEjiesuanBG;
        public UETMPButton btn_PVEjiesuanBG
        {
            get
            {
                if(_btn_PVEjiesuanBG == null)
                {
                    _btn_PVEjiesuanBG = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/PVEjiesuanBG");
                }
                return _btn_PVEjiesuanBG;
            }   
        }
        private UEScrollView_horizontal _cont_ShowBuddyScrollView;
        public UEScrollView_horizontal cont_ShowBuddyScrollView
        {
            get
            {
                if(_cont_ShowBuddyScrollView == null)
                {
                    // Transform.Find returns null for an unmatched path, so a missing node makes
                    // GetComponent throw a NullReferenceException. If the component is absent, the
                    // field still compares equal to null and the search repeats on every read.
                    _cont_ShowBuddyScrollView = m_uiTrans.Find("safetyarea/right/xinxi/shangzhenyingxiong/ShowBuddyScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_ShowBuddyScrollView;
            }   
        }
        private UEToggle _tog_gouxuan01;
        public UEToggle tog_gouxuan01
        {
            get
            {
                if(_tog_gouxuan01 == null)
                {
                    // Each toggle node also parents the Label text resolved by txt_label01 to
                    // txt_label03. Renaming or moving a gouxuan node therefore breaks both the
                    // toggle and its label property.
                    _tog_gouxuan01 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/right/xinxi/gouxuan01");
                }
                return _tog_gouxuan01;
            }   
        }
        private UEToggle _tog_gouxuan02;
        public UEToggle tog_gouxuan02
        {
            get
            {
                if(_tog_gouxuan02 == null)
                {
                    _tog_gouxuan02 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/right/xinxi/gouxuan02");
                }
                return _tog_gouxuan02;
            }   
        }
        private UEToggle _tog_gouxuan03;
        public UEToggle tog_gouxuan03
        {
            get
            {
                if(_tog_gouxuan03 == null)
                {
                    _tog_gouxuan03 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/right/xinxi/gouxuan03");
                }
                return _tog_gouxuan03;
            }   
        }
        private UETMPText _txt_label01;
        public UETMPText txt_label01
        {
            get
            {
                if(_txt_label01 == null)
                {
                    _txt_label01 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/gouxuan01/Label");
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
                    _txt_label02 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/gouxuan02/Label");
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
                    _txt_label03 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xinxi/gouxuan03/Label");
                }
                return _txt_label03;
            }   
        }
        private UEImage _img_icon_winType;
        public UEImage img_icon_winType
        {
            get
            {
                if(_img_icon_winType == null)
                {
                    _img_icon_winType = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xinxi/icon_winType");
                }
                return _img_icon_winType;
            }   
        }
        private UEImage _img_PVEshengli;
        public UEImage img_PVEshengli
        {
            get
            {
                if(_img_PVEshengli == null)
                {
                    // img_PVEshengli sits directly under safetyarea/right, outside xinxi, unlike
                    // img_icon_winType, so it is unaffected by changes to the xinxi subtree.
                    _img_PVEshengli = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/PVEshengli");
                }
                return _img_PVEshengli;
            }   
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_PVEjiesuanBG.AddClickAction(On_ClickBtn_PVEjiesuanBG);
            // The toggles use AddToggleAction instead of AddClickAction, and their handlers take a
            // bool rather than the GameObject. Each delegate targets a virtual method, so an
            // override runs on change.
            tog_gouxuan01.AddToggleAction(On_tog_gouxuan01);
            tog_gouxuan02.AddToggleAction(On_tog_gouxuan02);
            tog_gouxuan03.AddToggleAction(On_tog_gouxuan03);

            // Returns true regardless of the discarded base.OnCreate result.
            return true;
        }
        virtual public void On_ClickBtn_PVEjiesuanBG(GameObject btnGo) { }
        /// <summary>
        /// The bool is the value the toggle action reports; these empty bodies ignore it until
        /// overridden.
        /// </summary>
        virtual public void On_tog_gouxuan01(bool value) { }
        virtual public void On_tog_gouxuan02(bool value) { }
        virtual public void On_tog_gouxuan03(bool value) { }
    }
}
