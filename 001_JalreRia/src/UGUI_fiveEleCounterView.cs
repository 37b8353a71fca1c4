/*
 * View for the element counter dialog; it adds nothing to the base lifecycle, and its close button
 * broadcasts HIDE_DIALOG for the counter controller.
 */
using UnityEngine;

namespace JalreRia
{
	public class UGUI_fiveEleCounterView : UE_ugui_fiveEleCounter
	{

		public override void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.HIDE_DIALOG, FormName.UGUI_fiveEleCounterCtrl);
		}

		public override bool Create()
		{
			return base.Create();
		}


		public override void Destroy()
		{
			base.Destroy();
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
