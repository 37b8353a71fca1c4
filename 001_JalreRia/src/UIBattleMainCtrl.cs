/*
 * Subscribes to resource-pick messages in InitCtrl and unsubscribes in Finalized. While the view
 * is shown, it forwards each item id to UIBattleMain.ShowItemCount.
 */
using UnityEngine;
using GameData;
using JalreRia;
using BattleLogic;

namespace JalreRia
{
	class UIBattleMainCtrl : UGUIController
	{
		
		public override void InitCtrl ()
		{
			base.InitCtrl ();

			Global.Messenger.AddListener<int>(DgMsgID.GetResourcePickByTemplate, GetPickItem);
		}
		
		public override void Finalized ()
		{
			base.Finalized ();

			Global.Messenger.RemoveListener<int>(DgMsgID.GetResourcePickByTemplate, GetPickItem);
		}

		void GetPickItem(int nItemId)
		{
			if(m_bIsShow)
			{
				(viewer as UIBattleMain).ShowItemCount(nItemId);
			}
		}
	}
}
