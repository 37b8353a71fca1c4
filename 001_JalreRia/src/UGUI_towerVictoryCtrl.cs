/*
 * Controller for the tower victory screen. Its Instance property looks it up from the UI manager's
 * layer on each read, and every lifecycle override only forwards to UGUIController.
 */
using protocol;


namespace JalreRia
{
    public class UGUI_towerVictoryCtrl : UGUIController
    {

        public static UGUI_towerVictoryCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_towerVictoryCtrl>();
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
