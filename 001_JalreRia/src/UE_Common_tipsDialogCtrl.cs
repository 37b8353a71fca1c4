/*
 * Each override calls only its UGUIController counterpart, passing Show's argument through, so
 * initialising, showing, updating and finalizing follow the base behaviour unchanged.
 */
using UEGUI;

namespace JalreRia
{
    public partial class UE_Common_tipsDialogCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
