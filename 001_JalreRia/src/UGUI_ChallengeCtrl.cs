/*
 * A UGUIController subclass whose lifecycle overrides only forward to the base class.
 */
namespace JalreRia
{
    public class UGUI_ChallengeCtrl : UGUIController
    {
        /// <summary>
        /// Looks the controller up through UIManager on every access rather than caching it.
        /// </summary>
        public static UGUI_ChallengeCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_ChallengeCtrl>();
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

        /// <summary>
        /// arg defaults to null and is passed to base unchanged.
        /// </summary>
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
