/*
 * Defines the hero showcase view: name text, element and quality images, a language-specific name
 * image and a description text, plus a back button. All of them are resolved lazily by path under
 * "safetyarea" and cached on first read. OnCreate wires the back button to a virtual handler,
 * which UGUI_Recruit_showPanel overrides to fill in these parts and route the player onward.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia {
    public class UE_Recruit_show : UGUIBase
    {       
        private UETMPButton _btn_back;
        private UETMPText _txt_name;
        private UEImage _img_huo_big;
        private UEImage _img_pinzhi03;
        private UEImage _img_buddyName;
        private UETMPText _txt_shuoming_h30;
        public UETMPButton btn_back{
            get{
                if(_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/back");
                }
                	return _btn_back;
            }
        }
        public UETMPText txt_name{
            get{
                if(_txt_name == null)
                {
                    _txt_name = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/name");
                }
                	return _txt_name;
            }
        }
        public UEImage img_huo_big{
            get{
                if(_img_huo_big == null)
                {
                    // Nested under the name text; the derived panel sets it to a five-element
                    // sprite.
                    _img_huo_big = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/name/huo_big");
                }
                	return _img_huo_big;
            }
        }
        public UEImage img_pinzhi03{
            get{
                if(_img_pinzhi03 == null)
                {
                    // Receives the grade sprite (S, A or B) chosen by the derived panel.
                    _img_pinzhi03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/pinzhi03");
                }
                	return _img_pinzhi03;
            }
        }
        public UEImage img_buddyName{
            get{
                if(_img_buddyName == null)
                {
                    _img_buddyName = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/buddyName");
                }
                	return _img_buddyName;
            }
        }
        public UETMPText txt_shuoming_h30{
            get{
                if(_txt_shuoming_h30 == null)
                {
                    _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/shuoming_h30");
                }
                	return _txt_shuoming_h30;
            }
        }
        /// <summary>
        /// Returns true whatever the base hook returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }
        public virtual void On_ClickBtn_back(GameObject btnGo){
        }
    }
}
