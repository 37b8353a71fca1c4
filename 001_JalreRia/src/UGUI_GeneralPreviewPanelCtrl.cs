using GameData;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;
using DG.Tweening;


namespace JalreRia
{
    /// <summary>
    /// Controller for the general preview panel. It declares no members and relies entirely on
    /// UIController.
    /// </summary>
    public partial class UGUI_GeneralPreviewPanelCtrl : UIController
    {
        
    }
}
