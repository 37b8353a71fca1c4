/*
 * Controller for the buff tips panel; InitCtrl, Update, Finalized, Show and Hide only forward to
 * the UGUIController base implementation.
 */
using BattleLogic;
using UnityEngine;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
    public class UGUI_BuffTipCtrl : UGUIController
    {


        public override void InitCtrl()
        {
            base.InitCtrl();


        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();

        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
