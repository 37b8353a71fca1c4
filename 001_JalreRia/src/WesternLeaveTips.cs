/*
 * Yes/no confirmation popup. Show takes a UGUIParamData, which pairs a message text with a
 * callback. "shi" closes the popup and then invokes the callback with the clicked button's
 * GameObject; "fou" only closes it.
 */
using GameData;
using GFramework;
using JalreRia;
using UEGUI;
using UnityEngine;


namespace JalreRia
{
    public class UGUIParamData
    {
        public delegate void Delegate_OnEvent(object arg);

        public UGUIParamData(string _title,Delegate_OnEvent _event)
        {
            mTitle = _title;
            onEvent = _event;
        }
        
        public string mTitle;
        public Delegate_OnEvent onEvent;
    }

    public class UGUI_WesternLeaveTips : UE_ugui_leave
    {
        UGUIParamData m_data;
        
        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
                return;
            // Any argument that is not a UGUIParamData makes this cast throw InvalidCastException.
            m_data = (UGUIParamData) arg;
            txt_shuoming_h34.text = m_data.mTitle;
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_fou(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsg_PreFocus, "UGUI_WesternLeaveTipsCtrl");
        }
        public override void On_ClickBtn_shi(GameObject btnGo)
        {
            // Without data from a Show, "shi" does nothing, not even close.
            if (m_data == null)
                return;
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsg_PreFocus, "UGUI_WesternLeaveTipsCtrl");
            // The close message goes out before the callback; onEvent must not be null, or Invoke
            // throws.
            m_data.onEvent.Invoke(btnGo);
        }
         
    }
}
