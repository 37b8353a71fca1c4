/*
 * A main-layer UI controller whose lifecycle overrides only call through to UGUIController.
 */
using UnityEngine;
using Global;
using Spine.Unity;
using GameModel;
using GameData;
using UnityEngine.UI;


namespace JalreRia
{
    public class UGUI_supportAttrPreCtrl : UGUIController
    {
        public static UGUI_supportAttrPreCtrl Instance
        {
            get
            {
                // Looked up through the UI manager's main layer on every access; nothing is cached
                // here.
                return UIManager.Instance().GetLayer<UGUI_MainLayer>().GetUICtrl<UGUI_supportAttrPreCtrl>();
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
