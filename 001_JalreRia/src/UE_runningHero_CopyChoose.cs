/*
 * Binds a panel's close button, one text field and four buttons under safetyarea/center to lazily
 * cached properties, and routes each button's click to an overridable no-op handler. Each property
 * searches m_uiTrans by a fixed path on its first read and keeps the result in its backing field,
 * so later reads reuse it. OnCreate runs the base setup first. It then reads the five button
 * properties, which triggers their lookups, and registers the matching On_ClickBtn method on each.
 * Subclasses supply behaviour by overriding those handlers.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    /// <summary>
	/// UE_runningHero_CopyChoose
 	///</summary>
    public class UE_runningHero_CopyChoose : UGUIBase
    {
        /// <summary>
        /// Backing field for btn_guanbi. It stays null until the getter first finds the component,
        /// and the getter searches again on any read while it is still null.
        /// </summary>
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
        private UETMPText _txt_cishu_h30;
        public UETMPText txt_cishu_h30
        {
            get
            {
                if(_txt_cishu_h30 == null)
                {
                    // txt_cishu_h30 is not read in OnCreate, so this lookup happens only when
                    // other code first reads the property.
                    _txt_cishu_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/chongzhixinxi/cishu_h30");
                }
                return _txt_cishu_h30;
            }   
        }
        private UETMPButton _btn_nandu01_btn;
        public UETMPButton btn_nandu01_btn
        {
            get
            {
                if(_btn_nandu01_btn == null)
                {
                    _btn_nandu01_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/chongzhixinxi/nandu01_btn");
                }
                return _btn_nandu01_btn;
            }   
        }
        private UETMPButton _btn_nandu02_btn;
        public UETMPButton btn_nandu02_btn
        {
            get
            {
                if(_btn_nandu02_btn == null)
                {
                    _btn_nandu02_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/chongzhixinxi/nandu02_btn");
                }
                return _btn_nandu02_btn;
            }   
        }
        private UETMPButton _btn_nandu03_btn;
        public UETMPButton btn_nandu03_btn
        {
            get
            {
                if(_btn_nandu03_btn == null)
                {
                    _btn_nandu03_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/chongzhixinxi/nandu03_btn");
                }
                return _btn_nandu03_btn;
            }   
        }
        private UETMPButton _btn_nandu04_btn;
        public UETMPButton btn_nandu04_btn
        {
            get
            {
                if(_btn_nandu04_btn == null)
                {
                    _btn_nandu04_btn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/chongzhixinxi/nandu04_btn");
                }
                return _btn_nandu04_btn;
            }   
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // The delegates bind to virtual methods, so a subclass override is what runs on click,
            // not the empty bodies below.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            btn_nandu01_btn.AddClickAction(On_ClickBtn_nandu01_btn);
            btn_nandu02_btn.AddClickAction(On_ClickBtn_nandu02_btn);
            btn_nandu03_btn.AddClickAction(On_ClickBtn_nandu03_btn);
            btn_nandu04_btn.AddClickAction(On_ClickBtn_nandu04_btn);

            // Returns true whatever base.OnCreate returned, since that result is discarded.
            return true;
        }
        virtual public void On_ClickBtn_guanbi(GameObject btnGo) { }
        virtual public void On_ClickBtn_nandu01_btn(GameObject btnGo) { }
        virtual public void On_ClickBtn_nandu02_btn(GameObject btnGo) { }
        virtual public void On_ClickBtn_nandu03_btn(GameObject btnGo) { }
        virtual public void On_ClickBtn_nandu04_btn(GameObject btnGo) { }
    }
}
