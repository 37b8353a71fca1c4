/*
 * Plain data record pairing a button object with a lock object and an open flag.
 */
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class ButtonInfo
    {
        public GameObject lockspr = null;
        public bool bIsOpen = false;
        public GameObject objBtn;
    }
}
