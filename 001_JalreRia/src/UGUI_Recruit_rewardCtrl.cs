/*
 * Forwards each RecruitAddReward message to the viewer, as UGUI_Recruit_rewardPanel, so that it
 * adds the next reward item. The listener is added in InitCtrl and removed in Finalized.
 */
using GameData;
using GameModel;
using Global;
using LitJson;

namespace JalreRia
{
	public class UGUI_Recruit_rewardCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();

			Messenger.AddListener(DgMsgID.RecruitAddReward, new Callback(continueAnimPlay));
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}
		

		public void continueAnimPlay()
		{
			UGUI_Recruit_rewardPanel anim = viewer as UGUI_Recruit_rewardPanel;
			anim.continueAddRewardItem();
			
		}

		public override void Update()
		{
			base.Update();
		}

		public override void Finalized()
		{
			// A new delegate for the same method and instance compares equal to the one added, so
			// this removes the earlier listener.
			Messenger.RemoveListener(DgMsgID.RecruitAddReward, new Callback(continueAnimPlay));
			base.Finalized();
		}
	}
}
