/*
 * Declares a controller type whose behaviour comes entirely from UGUIController.
 */
using UnityEngine;

namespace JalreRia
{
    class UE_LevelUpCtrl : UGUIController
    {
    }
}
