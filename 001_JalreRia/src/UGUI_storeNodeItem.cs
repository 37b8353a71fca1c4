/*
 * Fills a store node item from a store section task and reports clicks on its normal button
 * through a callback that carries the store id. InitView saves the id and the callback, then
 * labels the item with the first store's name from the model; SetSelected shows the shangyeqian
 * button only on the item whose id matches.
 */
using System;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_storeNodeItem : UE_storeNodeBaseItem
	{
		int curStoreId;
		Action<int> curCallback;

		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(GameModel.StoreSecTask secTask, bool bActivity, UGUIBase view, Action<int> callback)
		{
			// The id and the callback are stored before the list check, so clicks still report
			// this id even when no store name is found.
			curStoreId = secTask.secStoreID;
			curCallback = callback;

			var storeList = storeModelData.GetStoreList(curStoreId, bActivity);
			if (storeList == null || storeList.Count == 0)
			{
				LSLog.Log(LSLogTag.Default, string.Format("storeId:{0}对应的StoreName不存在", curStoreId));
				return;
			}
			txt_Text.GetComponent<UGUITMPHDLabel>().text = storeList[0].m_strStoreName;
			txt_meiri_h34.GetComponent<UGUITMPHDLabel>().text = storeList[0].m_strStoreName;
		}

		public void SetSelected(int Id)
		{
			// Returns early if the item was never attached to a GameObject.
			if(m_objUI == null) return;
			if (curStoreId == Id)
				btn_shangyeqian_btn.gameObject.SetActive(true);
			else
				btn_shangyeqian_btn.gameObject.SetActive(false);
		}

		GameModel.StoreModelData storeModelData
		{
			get
			{
				return GameModel.ModelLayer.Instance.storeModelData;
			}
		}

		public override void On_ClickBtn_normal(GameObject btnGo)
		{
			base.On_ClickBtn_normal(btnGo);
			if(curCallback != null) curCallback(curStoreId);
		}

		public override void On_ClickBtn_shangyeqian_btn(GameObject btnGo)
		{
			base.On_ClickBtn_shangyeqian_btn(btnGo);
		}
	}
}
