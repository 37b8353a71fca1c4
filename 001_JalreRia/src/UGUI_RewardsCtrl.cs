/*
 * A rewards controller whose lifecycle overrides only forward to UGUIController. Each read of
 * Instance fetches the registered controller of this type from UIManager's layer.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_RewardsCtrl : UGUIController
    {
        public UGUI_RewardsCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_RewardsCtrl>();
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
