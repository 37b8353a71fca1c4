/*
 * Declares an empty controller class that adds nothing to UGUIController.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;


namespace JalreRia
{
    class UIGogo2DCtrl : UGUIController
    {
    }
}
