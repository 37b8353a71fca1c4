/*
 * Declares an empty controller class that derives from UGUIController and adds no members.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UIGMToolCtrl_Internal : UGUIController
    {
        public UIGMToolCtrl_Internal()
        {

        }
    }
}
