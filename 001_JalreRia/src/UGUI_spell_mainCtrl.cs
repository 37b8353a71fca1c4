/*
 * Keeps the spell main screen in step with scheme changes. InitCtrl subscribes to
 * EventID_SchemeChange, each event reruns the view's RefreshView, and Finalized removes the same
 * handler.
 */
using UnityEngine;
using Global;
using protocol;
using ProtoBuf;
using GameData;
using net.Controller;

namespace JalreRia
{
    public class UGUI_spell_mainCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();

            // This must stay paired with the RemoveListener in Finalized, using the same method
            // group.
            Messenger.AddListener(DgMsgID.EventID_SchemeChange, RefreshView);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        void RefreshView()
        {
            (viewer as UGUI_spell_main).RefreshView();
        }


        public override void Finalized()
        {
            Messenger.RemoveListener(DgMsgID.EventID_SchemeChange, RefreshView);

            base.Finalized();
        }

    }
}
