/*
 * Controller with no members of its own; behaviour comes from UGUIController.
 */
using GameData;
using UnityEngine;
#pragma warning disable 168
#pragma warning disable 219

namespace JalreRia
{
    public class UGUI_ugui_pvpRankLoadingCtrl : UGUIController
    {
    }
}
