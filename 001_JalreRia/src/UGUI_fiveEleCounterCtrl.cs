/*
 * Controller for the element counter dialog; its static Instance fetches the registered controller
 * from the UI manager's layer, and its overrides only call the base.
 */
namespace JalreRia
{
	public class UGUI_fiveEleCounterCtrl : UGUIController
	{
		public static UGUI_fiveEleCounterCtrl Instance
		{
			get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_fiveEleCounterCtrl>(); }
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
