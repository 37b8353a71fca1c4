/*
 * Internal controller whose InitCtrl override is empty and does nothing.
 */
using DG.Tweening;
using GameData;
using Global;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    internal class UGUI_DialogToggleCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            
        }
    }
}
