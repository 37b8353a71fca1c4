/*
 * Empty UGUIController subclass; all behaviour comes from the base class.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_Sport_LoadingCtrl : UGUIController
    {
    }
}
