/*
 * Controller for the battle screen that only passes each lifecycle call on to UGUIController,
 * adding no behaviour of its own.
 */
using ProtoBuf;
using protocol;

namespace JalreRia
{
    public class UGUI_heroesWarBattleCtrl : UGUIController
    {
        /// <summary>
        /// Fetched from the UI manager's layer on every access, not cached.
        /// </summary>
        public static UGUI_heroesWarBattleCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarBattleCtrl>();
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
