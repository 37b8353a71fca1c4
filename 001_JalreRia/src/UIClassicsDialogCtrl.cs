/*
 * Declares a UI controller that adds no members to UGUIController.
 */
using UnityEngine;
using UEGUI;

namespace  JalreRia
{
    class UIClassicsDialogCtrl : UGUIController
    {
      
    }
}
