/*
 * Empty UGUIController subclass; other code opens and closes it by this name.
 */
using Global;
using UnityEngine;


namespace JalreRia
{
    public class UIChangeHeadPicCtrl : UGUIController
    {
    }
}
