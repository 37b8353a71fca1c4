/*
 * Controller class whose lifecycle overrides only forward to their base implementations.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
	public class UGUI_eleTrialResultCtrl : UGUIController
	{
		public static UGUI_eleTrialResultCtrl Instance
		{
			// Fetched through UIManager on every read, not cached, so it returns whatever the
			// current layer holds.
			get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_eleTrialResultCtrl>();}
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
