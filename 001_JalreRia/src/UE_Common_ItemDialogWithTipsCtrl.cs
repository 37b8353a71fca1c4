/*
 * Declares a dialog controller whose lifecycle overrides only forward to UGUIController. Alongside
 * it sits MoreItemDialogInfo, a plain data holder with a title, an int-to-int item map, purchase
 * ids, price fields and a confirm callback that takes four ints.
 */
using System.Collections.Generic;
using Global;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;

namespace JalreRia
{
	public class UE_Common_ItemDialogWithTipsCtrl : UGUIController
	{
		public override void InitCtrl ()
        {
            base.InitCtrl ();
        }

		public override void Show (object arg = null)
        {
            base.Show (arg);
        }
		public override void Update ()
        {
            base.Update ();
        }
		public override void Finalized ()
        {
            base.Finalized ();
        }
	}

	public class MoreItemDialogInfo
	{
		public string title;
		public Dictionary<int, int> curMoreItems;
		public int directBuyId;
		public int price;
		public int priceId;
		public int buyType;
		public global::Callback<int, int, int, int> ComfirmEvent;
	}
}
