/*
 * Controller for the heroes war city info panel. Each override only calls the base, and Instance
 * looks the controller up through UIManager every time it is read.
 */
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_heroesWarCityInfoCtrl : UGUIController 
    {
        public static UGUI_heroesWarCityInfoCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_heroesWarCityInfoCtrl>(); }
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
