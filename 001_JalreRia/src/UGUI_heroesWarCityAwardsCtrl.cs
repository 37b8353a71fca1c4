/*
 * Controller for the city awards screen that only forwards each lifecycle call to UGUIController,
 * with no logic of its own.
 */
namespace JalreRia
{
    // 领奖 界面(逐鹿2 )
    public class UGUI_heroesWarCityAwardsCtrl : UGUIController
    {
        /// <summary>
        /// Looked up from the UI manager's layer on every access.
        /// </summary>
        public static UGUI_heroesWarCityAwardsCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarCityAwardsCtrl>();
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
