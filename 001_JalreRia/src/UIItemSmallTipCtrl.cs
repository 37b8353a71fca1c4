/*
 * Controller for the item tip whose Update sets canClickHide once counter.Update returns true, so
 * hiding unlocks 0.5 seconds after the view resets the counter.
 */
using UnityEngine;

/// <summary>
/// UIItemSmallTipCtrl
/// </summary>
namespace JalreRia
{
	internal class UIItemSmallTipCtrl : UGUIController
	{
        public bool canClickHide;
        //倒计时
        public TimeCounter counter = new TimeCounter(0.5f);

        public override void Update()
        {
            base.Update();
            if (!canClickHide)
            {
                if (counter.Update())
                {
                    canClickHide = true;
                }
            }
        }
	}
}
