/*
 * Declares an empty controller type deriving from UGUIController.
 */
using GameData;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UIHeroInfosCtrl : UGUIController
    {
    }
}
