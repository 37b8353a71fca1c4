/*
 * Controller for a UI panel whose lifecycle overrides only delegate to UGUIController and add no
 * behavior of their own.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Concurrent;
using LitJson;
namespace JalreRia
{
    public class UGUI_supportStarCtrl : UGUIController
    {
        /// <summary>
        /// Not cached: each read asks the UI manager's layer for the registered controller of this
        /// type.
        /// </summary>
        public static UGUI_supportStarCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_supportStarCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();

        }

        public override void Finalized()
        {
            base.Finalized();

        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

    }
}
