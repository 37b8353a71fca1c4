/*
 * Controller for the activity show screen that adds no behaviour of its own: InitCtrl, Show,
 * Update and Finalized each only forward to UGUIController.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_AcitityShowCtrl : UGUIController
    {
        /// <summary>
        /// 注册初始化事件
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();

        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

        }


        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
