/*
 * Adds only an empty public constructor to UGUIController.
 */
using System;
using UnityEngine;
using UEGUI;
using Object = UnityEngine.Object;

namespace JalreRia
{
    public class UICommonTextCtrl : UGUIController
    {
        public UICommonTextCtrl()
        {
        }
    }
}
