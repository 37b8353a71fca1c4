/*
 * Keeps the most recently constructed controller in a static field and clones its viewer's UI
 * object on request. UEItemIconRound's parameterless constructor depends on this, and it receives
 * null while no viewer exists.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using System;
using UnityEngine.Events;

namespace JalreRia
{
    public class UEItemIconRoundCtrl : UGUIController
    {
        static UEItemIconRoundCtrl m_instance = null;

        public UEItemIconRoundCtrl()
        {
            m_instance = this;
        }

        public GameObject GetObjUI()
        {
            if (viewer == null)
                return null;
            return UnityEngine.Object.Instantiate(viewer.GetUIObj());
        }

        public static UEItemIconRoundCtrl Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
