/*
 * Controller for a dialog whose init, show, per-frame update and finalize steps only call the
 * UGUIController versions, so all behavior comes from the base class.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Global;
using protocol;
using GameData;
using DG.Tweening;
using GameModel;


namespace JalreRia
{
	public class UGUI_Common_GMPay_DialogCtrl : UGUIController
	{
		//args是C# object类型的参数，可以传入任意类型，进入函数后可以强转为自己想要的类型使用。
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
}
