/*
 * Shows a payment dialog with a name and an amount taken from an object[] argument. The pay button
 * hides the view and runs the caller's callback, and does nothing if no callback was given. The
 * close button always hides the view.
 */
using System;
using System.IO;
using UnityEngine;
using JalreRia;

namespace JalreRia
{
    public class UGUI_Common_GMPay_DialogPanel : UE_Common_GMPay_Dialog
    {
        public override bool Create()
        {
            this.OnCreate();

            return base.Create();
        }
        
    
        public override void Destroy()
        {
            base.Destroy();
        }
        private string showName = "";
        private float prize;
        private Action PayCallback;
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] val = arg as object[];
            if (val != null)
            {
                // Missing entries keep the name and amount from the previous Show, but the
                // callback is cleared when no third entry is given.
                if (val.Length!= 0)
                {
                    showName = (string)val[0];
                }
                if (val.Length>1)
                {
                    // An unboxing cast, so the entry must be a boxed float; a boxed int or double
                    // throws here.
                    prize    = (float)val[1];
                }
                if (val.Length>2)
                {
                    PayCallback    = val[2] as Action;
                }
                else
                {
                    PayCallback = null;
                }
                SetViewShow();
            }
        }
        private void SetViewShow()
        {
            this.txt_text.text = showName;
            this.txt_num.text = prize.ToString();
        }
        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_1(GameObject btnGo)
        {
            base.On_ClickBtn_1(btnGo);
            // Without a callback the click is ignored and the dialog stays open.
            if (PayCallback!=null)
            {
                Global.Messenger.Broadcast(DgMsgID.HIDE_VIEW, "UGUI_Common_GMPay_DialogCtrl");
                PayCallback.Invoke();
            }
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Global.Messenger.Broadcast(DgMsgID.HIDE_VIEW, "UGUI_Common_GMPay_DialogCtrl");
        }
    }
}
