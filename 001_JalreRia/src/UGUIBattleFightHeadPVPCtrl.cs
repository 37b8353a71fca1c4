/*
 * Controller whose overrides only forward to UGUIController, so the base lifecycle runs unchanged.
 */
namespace JalreRia
{
    public class UGUIBattleFightHeadPVPCtrl : UGUIController
    {
        public static UGUIBattleFightHeadPVPCtrl Instance
        {
            // Not cached: each read asks the UIManager's layer for the controller of this type.
            get => UIManager.Instance().GetLayer().GetUICtrl<UGUIBattleFightHeadPVPCtrl>
            ();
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
