/*
 * Controller that receives MESSAGE_UGUI_ACTIVITY_TURNUNIT and passes the unit id to the activity
 * window's turnToActivity. InitCtrl adds the listener and Finalized removes it, so the two must
 * stay paired.
 */
using Global;
using UEGUI;
using UnityEngine;


namespace JalreRia
{
    public class UGUI_AcitityMainCtrl : UGUIController
    {
 
        public override void InitCtrl()
        {
            base.InitCtrl();

            global::Global.Messenger.AddListener<int>(DgMsgID.MESSAGE_UGUI_ACTIVITY_TURNUNIT, turnToActivity);

        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// Relies on viewer being a UGUI_AcitityMain; any other viewer type makes the cast null.
        /// </summary>
        public void turnToActivity(int unitId)
        {
            (viewer as UGUI_AcitityMain).turnToActivity(unitId);

        }

        public override void Update()
        {
            base.Update();
        }
        public override void Finalized()
        {
            base.Finalized();

            global::Global.Messenger.RemoveListener<int>(DgMsgID.MESSAGE_UGUI_ACTIVITY_TURNUNIT, turnToActivity);
        }
    }

}
