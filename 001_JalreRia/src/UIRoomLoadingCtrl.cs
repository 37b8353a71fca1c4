/*
 * Declares a room-loading controller with only UGUIController's base behaviour.
 */
using Global;
using GameData;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    class UIRoomLoadingCtrl : UGUIController
    {

    }
}
