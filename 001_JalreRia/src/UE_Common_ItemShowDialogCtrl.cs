/*
 * Declares an empty type derived from UGUIController, adding no members.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_Common_ItemShowDialogCtrl : UGUIController
    {
    }
}
