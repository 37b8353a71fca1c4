/*
 * Extends the button record with a position tween and an active-state object.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class MenuBtnInfo : ButtonInfo
    {
        public TweenPosition positionTs;
        public GameObject objActive;
    }
}
