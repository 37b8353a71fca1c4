/*
 * Exposes one dialog's UI elements as properties, then attaches the toggle and both buttons to
 * overridable handlers when the dialog is created. Each property finds its component by a fixed
 * path under safetyarea/center/goumaitishitankuang, starting from m_uiTrans, and keeps it in a
 * private field so later reads skip the search. Since every lookup needs m_uiTrans, none can run
 * before that transform is set. The handlers are virtual and empty, so any response to input comes
 * from an override.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{

    public class UE_Common_tipsDialog : UGUIBase
    {
        private UETMPText _txt_title_s34_t1;
        public UETMPText txt_title_s34_t1
        {
            get
            {
                // The cache is checked against null on every read, so a lookup that found nothing
                // is retried on the next access instead of being remembered.
                if(_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaitishitankuang/title/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }

        private UEToggle _tog_gouxuan;
        public UEToggle tog_gouxuan
        {
            get
            {
                if(_tog_gouxuan == null)
                {
                    _tog_gouxuan = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/goumaitishitankuang/tishi/gouxuan");
                }
                return _tog_gouxuan;
            }
        }

        private UEContainer _cont_cishu;
        public UEContainer cont_cishu
        {
            get
            {
                if(_cont_cishu == null)
                {
                    _cont_cishu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/goumaitishitankuang/cishu");
                }
                return _cont_cishu;
            }
        }

        private UETMPText _txt_cishu_h34_t5;
        public UETMPText txt_cishu_h34_t5
        {
            get
            {
                if(_txt_cishu_h34_t5 == null)
                {
                    // This path runs through cishu, the node cont_cishu resolves, so this text
                    // sits inside that container.
                    _txt_cishu_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaitishitankuang/cishu/cishu_h34_t5");
                }
                return _txt_cishu_h34_t5;
            }
        }

        private UETMPText _txt_shuoming1_h34_t5;
        public UETMPText txt_shuoming1_h34_t5
        {
            get
            {
                if(_txt_shuoming1_h34_t5 == null)
                {
                    _txt_shuoming1_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaitishitankuang/shuoming1_h34_t5");
                }
                return _txt_shuoming1_h34_t5;
            }
        }

        private UETMPButton _btn02;
        public UETMPButton btn02
        {
            get
            {
                if(_btn02 == null)
                {
                    _btn02 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/goumaitishitankuang/btn02");
                }
                return _btn02;
            }
        }

        private UETMPText _txt_Text;
        public UETMPText txt_Text
        {
            get
            {
                if(_txt_Text == null)
                {
                    // btn02 and btn01 each have a child named Text; this property and txt_Text_1
                    // differ only in the button segment of the path.
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaitishitankuang/btn02/Text");
                }
                return _txt_Text;
            }
        }

        private UETMPButton _btn01;
        public UETMPButton btn01
        {
            get
            {
                if(_btn01 == null)
                {
                    _btn01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/goumaitishitankuang/btn01");
                }
                return _btn01;
            }
        }

        private UETMPText _txt_Text_1;
        public UETMPText txt_Text_1
        {
            get
            {
                if(_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaitishitankuang/btn01/Text");
                }
                return _txt_Text_1;
            }
        }

        protected override bool OnCreate()
        {
            // The base result is discarded; this method returns true once the three handlers are
            // attached.
            base.OnCreate();
            // Reading these properties runs their path lookups now, so m_uiTrans must already be
            // set when OnCreate runs.
            tog_gouxuan.AddToggleAction(On_tog_gouxuan);
            btn02.AddClickAction(On_ClickBtn_2);
            btn01.AddClickAction(On_ClickBtn_1);

            return true;
        }

        /// <summary>
        /// Receives the toggle's new state; it is empty here, so toggling has no effect unless a
        /// subclass overrides it.
        /// </summary>
        public virtual void On_tog_gouxuan(bool value)
{
}

        public virtual void On_ClickBtn_2(GameObject btnGo)
{
}

        public virtual void On_ClickBtn_1(GameObject btnGo)
{
}
    }

}
