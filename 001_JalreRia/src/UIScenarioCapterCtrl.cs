/*
 * Declares an empty UGUIController subclass with a no-argument constructor.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    class UIScenarioCapterCtrl : UGUIController
    {
        public UIScenarioCapterCtrl()
        {
        }
    }
}
