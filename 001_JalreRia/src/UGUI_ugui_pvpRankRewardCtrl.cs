/*
 * Controller that overrides InitCtrl with an empty body.
 */
using GameData;
using UnityEngine;
#pragma warning disable 168
#pragma warning disable 219

namespace JalreRia
{
    public class UGUI_ugui_pvpRankRewardCtrl : UGUIController
    {
   
        public override void InitCtrl()
        {
        }
    }
}
