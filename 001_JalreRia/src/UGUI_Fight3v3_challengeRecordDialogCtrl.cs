/*
 * A challenge-record dialog controller whose overrides only call the UGUIController base versions.
 */
using protocol;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_Fight3v3_challengeRecordDialogCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		public override void Update()
		{
			base.Update();
		}

		public override void Finalized()
		{
			base.Finalized();
		}
	}
}
