/*
 * Declares a plain holder pairing a parent position, a main button area and a button-type
 * callback, plus a controller whose init and teardown only call the base.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using GameData;
using UEGUI;

namespace JalreRia 
{
	public class MoreBtnItem
	{
		public Vector3 parentPos;
		public MainButtonArea mainButtonArea;
		public Callback<MainViewButtonType> callback;
	}

	public class UE_ugui_main_moreBtnCtrl : UGUIController
	{
		public override void InitCtrl()
        {
			base.InitCtrl();
		}

		public override void Finalized()
		{
			base.Finalized();
		}
	}
}
