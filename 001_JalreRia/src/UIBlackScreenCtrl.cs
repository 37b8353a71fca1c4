/*
 * Controller for the black screen that only forwards Show, Hide and Destroy to the base class.
 */
using UnityEngine;
using UnityEngine.Events;
using GameModel;
using UEGUI;
using BattleLogic;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
    public class UIBlackScreenCtrl : UGUIController
    {
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
