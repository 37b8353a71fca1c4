/*
 * Controller for the battle words view; each override only forwards to the UGUIController base.
 */
namespace JalreRia
{
    public class UGUI_BattleWordsCtrl : UGUIController
    {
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
