/*
 * Controller for the tower word screen. Instance looks it up from the UI manager's layer on each
 * read, and each lifecycle override only forwards to UGUIController.
 */
namespace JalreRia
{
    /// \summary
    /// UGUI_towerWordCtrl
    /// 界面控制器
    ///\endsummary

    public class UGUI_towerWordCtrl : UGUIController
    {
        public static UGUI_towerWordCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_towerWordCtrl>();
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
