/*
 * Binds the battle pass screen's controls. Each public property finds its component under
 * m_uiTrans by a fixed path on first access and caches it in its backing field. OnCreate runs the
 * base setup and then registers On_ClickBtn_back as the back button's click action.
 */
using System;
using Spine;
using UEGUI;
using Math = System.Math;
using String = System.String;

namespace JalreRia
{
    public class UE_battlePass_main : UGUIBase
    {
        private UEScrollView_Vertical _cont_btnScrollView;
        public UEScrollView_Vertical  cont_btnScrollView
        {
            get
            {
                // The path lookup runs only while the cached field is null, so later reads reuse
                // the component already found.
                if (_cont_btnScrollView == null)
                {
                    _cont_btnScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/left/btnScrollView");
                }
                return _cont_btnScrollView;
            }
        }
        private UETMPButton _btn_back;
        public UETMPButton  btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        private UETMPText _txt_title_s48_t4;
        public UETMPText  txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading btn_back here triggers its lazy lookup, so m_uiTrans must be usable once
            // base.OnCreate has returned.
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }
        /// <summary>
        /// The method is virtual with an empty body, so a derived screen supplies the back behavior
        /// by overriding it.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject  btnGo)
        {
        }
    }
}
