/*
 * Controller for the plot-skip UI. `Instance` asks the UI manager's layer for the registered
 * controller on every access instead of storing it, and every override only calls the base class.
 */
using UnityEngine;
using UEGUI;
using Global;
using GameData;
using UnityEngine.UI;
using TMPro;

namespace JalreRia
{
    public class UIPlotSkipCtrl : UGUIController
    {
        public static UIPlotSkipCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UIPlotSkipCtrl>();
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
