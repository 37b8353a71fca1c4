/*
 * Empty UGUIController subclass that adds no members of its own.
 */
using Global;
using UnityEngine;

namespace JalreRia
{
    public class UIChangeModelCtrl : UGUIController
    {
    }
}
