/*
 * Keeps the most recently constructed controller in a static field and clones its viewer's UI
 * object on request. UEItemIcon's parameterless constructor uses this, and it gets null while no
 * viewer exists.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using System;
using UnityEngine.Events;

namespace JalreRia
{
    public class UEItemIconCtrl: UGUIController
    {
        static UEItemIconCtrl m_instance = null;

        public UEItemIconCtrl()
        {
            m_instance = this;
        }

        public GameObject GetObjUI()
        {
            if (viewer == null)
                return null;
            return UnityEngine.Object.Instantiate(viewer.GetUIObj());
        }

        public static UEItemIconCtrl Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
