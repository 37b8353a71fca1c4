/*
 * Declares an empty controller type that inherits everything from UGUIController.
 */
using UnityEngine;
using GameData;
namespace JalreRia
{
    public class UITSportsResultCtrl : UGUIController
    {

    }
}
