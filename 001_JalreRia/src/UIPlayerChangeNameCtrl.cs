/*
 * Partial UGUIController subclass whose declaration here holds only an empty constructor.
 */
using UnityEngine.Events;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    partial class UIPlayerChangeNameCtrl : UGUIController
    {
        public UIPlayerChangeNameCtrl()
        {
        }
    }
}
