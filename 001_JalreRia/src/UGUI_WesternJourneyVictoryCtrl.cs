/*
 * Controller for the victory screen. It adds nothing to the base controller and exposes the
 * instance held by the UI layer, which is looked up on every access.
 */
using GameModel;
using protocol;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_WesternJourneyVictoryCtrl : UGUIController
    {
	    public static UGUI_WesternJourneyVictoryCtrl Instance
	    {
		    get
		    {
			    return UIManager.Instance().GetLayer().GetUICtrl<UGUI_WesternJourneyVictoryCtrl>();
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
