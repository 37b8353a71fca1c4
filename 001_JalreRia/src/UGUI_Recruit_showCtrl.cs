/*
 * Controller for the showcase window whose four overrides only forward to UGUIController. Its type
 * name is the string the showcase panel broadcasts when it asks for this window to be destroyed.
 */
using GameData;
using UnityEngine;
using Global;

namespace JalreRia
{
    public class UGUI_Recruit_showCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(System.Object arg = null)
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
