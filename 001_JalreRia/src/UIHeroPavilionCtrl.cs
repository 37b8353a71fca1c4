/*
 * Declares an empty internal controller type deriving from UGUIController.
 */
using DG.Tweening;
using UnityEngine;

namespace JalreRia
{
    internal class UIHeroPavilionCtrl : UGUIController
    {
    }
}
