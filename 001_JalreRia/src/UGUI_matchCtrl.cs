/*
 * Decides what happens when a match finishes, while registered for that message from InitCtrl
 * until Finalized. If the western scene room view is showing, it closes this controller, announces
 * success and moves to the room state. Otherwise, if this view is showing, it plays the success
 * effect.
 */
using UnityEngine;

namespace JalreRia
{
	public class UGUI_matchCtrl : UGUIController
	{
		public static UGUI_matchCtrl instance { get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_matchCtrl>(); } }

		public override void InitCtrl()
		{
			Global.Messenger.AddListener(DgMsgID.MATCH_FINISHED, OnMatchSuccess);

			base.InitCtrl();
		}

        public override void Finalized()
        {
            base.Finalized();
			// Pairs with the AddListener in InitCtrl so a finalized controller stops reacting.
			Global.Messenger.RemoveListener(DgMsgID.MATCH_FINISHED, OnMatchSuccess);
        }

		private void OnMatchSuccess()
		{
			// This check runs first, so it wins even when this view is also showing.
			if (null != UGUI_WesternSceneRoomCtrl.Instance.viewer && UGUI_WesternSceneRoomCtrl.Instance.viewer.IsShow)
			{
				Global.Messenger.Broadcast<string>(DgMsgID.CTRL_CLOSE, "UGUI_matchCtrl");

				Global.Messenger.Broadcast(DgMsgID.MATCH_SUCCESS);
				WorldManager.Instance().ProMsgToState((int)StateEvent.ST_Room, false);
			}
			else if (null != viewer && viewer.IsShow)
			{
				(viewer as UGUI_matchView).PlayMatchSuccess();
			}
			else
			{
				// Neither view is showing: close and change state with the flag set to true.
				Global.Messenger.Broadcast<string>(DgMsgID.CTRL_CLOSE, "UGUI_matchCtrl");
				WorldManager.Instance().ProMsgToState((int)StateEvent.ST_Room, true);
			}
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
