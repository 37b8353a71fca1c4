/*
 * Adds nothing to UGUIController; the result panel broadcasts this class name to show it.
 */
using DG.Tweening;
using UnityEngine;
using UEGUI;
using protocol;
using UnityEngine.SceneManagement;
using Global;

namespace JalreRia
{
    public class UGUI_ugui_pvpRankResultCtrl : UGUIController
	{
        #region UI事件

        #endregion
    }
}
