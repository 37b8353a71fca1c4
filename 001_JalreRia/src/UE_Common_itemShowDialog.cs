/*
 * Lazily resolves a title text, a close button and a horizontal scroll view under m_uiTrans,
 * caching each one after the first lookup succeeds. OnCreate hooks the close button's click to a
 * handler that is empty unless a subclass overrides it.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using TMPro;

namespace JalreRia
{
    public class UE_Common_itemShowDialog : UGUIBase
    {
        private UETMPText _txt_title;
        public UETMPText txt_title
        {
            get
            {
                if(_txt_title==null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/renwujiangli/title");
                }
                return _txt_title;
            }
        }
        private UETMPButton _btn_guanbi;
        public UETMPButton btn_guanbi
        {
            get
            {
                if(_btn_guanbi==null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/renwujiangli/guanbi");
                }
                return _btn_guanbi;
            }
        }
        private UEScrollView_horizontal _cont_ScrollView;
        public UEScrollView_horizontal cont_ScrollView
        {
            get
            {
                if(_cont_ScrollView==null)
                {
                    // Unlike the title and button, this path sits directly under center and not
                    // under renwujiangli.
                    _cont_ScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/center/ScrollView");
                }
                return _cont_ScrollView;
            }
        }
        protected override bool OnCreate ()
        {
            base.OnCreate();
            // A null result from the lookup is not cached, so a missing button is searched for
            // again on every read.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }
    }
}
