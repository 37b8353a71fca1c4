/*
 * Empty controller class for the practice target selection screen, declaring no members.
 */
using Global;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using GameData;

namespace JalreRia
{
    public class UIPracticeSelectTargetCtrl : UGUIController { }
}
