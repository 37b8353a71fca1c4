/*
 * Controller for the trial rewards dialog, reached through Instance from the UI manager's layer;
 * its overrides only call the base.
 */
namespace JalreRia
{
	public class UGUI_fiveEleRewardsCtrl : UGUIController
	{
		public static UGUI_fiveEleRewardsCtrl Instance
		{
			get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_fiveEleRewardsCtrl>(); }
		}


		public override void InitCtrl()
		{
			base.InitCtrl();
		}


		public override void Finalized()
		{
			base.Finalized();
		}
	}
}
