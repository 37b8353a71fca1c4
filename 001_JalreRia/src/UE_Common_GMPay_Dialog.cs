/*
 * Binds two buttons and two text fields under safetyarea/center/renwujiangli to typed properties.
 * Each property looks its component up from the inherited m_uiTrans on first read and keeps it in
 * a private backing field. OnCreate wires both buttons to empty virtual handlers, so any click
 * behavior comes from subclasses that override On_ClickBtn_guanbi and On_ClickBtn_1.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_GMPay_Dialog : UGUIBase
    {
        public UEGUI.UETMPButton btn_guanbi
        {
            get
            {
                // The cache is refilled only while the field is null, so a lookup that yields null
                // is repeated on every access rather than remembered.
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/renwujiangli/guanbi");
                }
                return _btn_guanbi;
            }
        }
        public UEGUI.UETMPText txt_text
        {
            get
            {
                if (_txt_text == null)
                {
                    _txt_text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/renwujiangli/name/text");
                }
                return _txt_text;
            }
        }
        public UEGUI.UETMPButton btn01
        {
            get
            {
                if (_btn01 == null)
                {
                    _btn01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/renwujiangli/btn01");
                }
                return _btn01;
            }
        }
        public UEGUI.UETMPText txt_num
        {
            get
            {
                if (_txt_num == null)
                {
                    _txt_num = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/renwujiangli/price/num");
                }
                return _txt_num;
            }
        }
        protected override bool OnCreate()
        {
            // The base result is discarded, and this override returns true once both registrations
            // run. Reading btn_guanbi and btn01 here triggers their lookups, so m_uiTrans must
            // already be set.
            base.OnCreate();
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            btn01.AddClickAction(On_ClickBtn_1);
            return true;
        }
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_1(GameObject btnGo)
        {
        }
        UEGUI.UETMPButton _btn_guanbi;
        UEGUI.UETMPText _txt_text;
        UEGUI.UETMPButton _btn01;
        UEGUI.UETMPText _txt_num;
    }
}
