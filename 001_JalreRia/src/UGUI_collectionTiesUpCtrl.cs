/*
 * Controller for the tie level-up popup; it adds no behaviour to the base controller, and the ties
 * controller's reply handler opens the popup by name with the tie id and the levels before and
 * after.
 */
namespace JalreRia
{
    /// <summary>
    /// 羁绊激活
    /// </summary>
    public class UGUI_collectionTiesUpCtrl : UGUIController
    {
        /// <summary>
        /// 缓存本类
        /// </summary>
        /// <value>UGUI_collectionTiesUpCtrl.</value>
        public static UGUI_collectionTiesUpCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_collectionTiesUpCtrl>() as UGUI_collectionTiesUpCtrl;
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
