/*
 * Registers continueAnimPlay for the ContinueAnimPlay client message in InitCtrl and removes it in
 * Finalized. Each message delivered in between makes the viewer, cast to
 * UE_Common_ItemDialogPanel, continue adding reward items.
 */
using UnityEngine;
using JalreRia;

namespace JalreRia
{
    public partial class UE_Common_ItemDialogCtrl : UGUIController
    {
		public override void InitCtrl()
		{
			base.InitCtrl();
			Global.Messenger.AddListener((Global.DgMsgID)ClientMsgID.ContinueAnimPlay, this.continueAnimPlay);
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		public override void Update()
		{
			base.Update();
		}


		private void continueAnimPlay() 
		{
			(this.viewer as UE_Common_ItemDialogPanel).continueAddRewardItem();
		}

		public override void Finalized()
		{
			base.Finalized();
			Global.Messenger.RemoveListener((Global.DgMsgID)ClientMsgID.ContinueAnimPlay, this.continueAnimPlay);
		}
    }
}
