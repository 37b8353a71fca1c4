/*
 * Lays out the pay-store scroll view and binds one UGUI_PayStoreItem to each content child, using
 * the sorted pay list from VIPData. Show calls refreshView, and the controller calls it again
 * after a successful pay response. Item wrappers are kept in itemlist and reused by index across
 * refreshes, so the list only grows when there are more children than wrappers.
 */
using System.Collections.Generic;
using DG.Tweening;
using GameModel;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_PayStore_main : UE_PayStore
	{
		private List<UGUI_PayStoreItem> itemlist = new List<UGUI_PayStoreItem>();

		bool bOpen;

		public override bool Create()
		{
			return OnCreate();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			refreshView();
		}

		public void refreshView()
		{
			List<VIPPayDataInfo> paySortList = vipData.GetPaySortList();

			scv_chongzhiScrollView.itemCount = paySortList.Count;
			// With more than six entries, the content height is grown to fit rows of three. For
			// example, 8 entries give CeilToInt(8/3f)=3 rows, so the height is 3 × (cell height +
			// vertical spacing). Otherwise the content takes the viewport's size.
			if (scv_chongzhiScrollView.itemCount>6)
			{
				Vector2 uiSize =
					scv_chongzhiScrollView.GetComponent<RectTransform>().GetUISize();
				GridLayoutGroup layoutGroup = scv_chongzhiScrollView.GetComponent<ScrollRect>().content
					.GetComponent<GridLayoutGroup>();
				uiSize.y = (layoutGroup.cellSize.y + layoutGroup.spacing.y) * Mathf.CeilToInt(scv_chongzhiScrollView.itemCount / 3f);
				scv_chongzhiScrollView.GetComponent<ScrollRect>().content.SetUISize(uiSize);
			}
			else
			{
				Vector2 uiSize =
					scv_chongzhiScrollView.GetComponent<RectTransform>().GetUISize();
				scv_chongzhiScrollView.GetComponent<ScrollRect>().content.SetUISize(uiSize);
			}
			Transform root = scv_chongzhiScrollView.scrollRect.content;
			// Each content child is paired with the pay entry at the same index. Create is called
			// again on reused wrappers to bind them to the current child.
			for (int i = 0; i < root.childCount; i++)
			{
				Transform childUI = root.GetChild(i);
				UGUI_PayStoreItem item;
				if (itemlist.Count > i)
				{
					item = itemlist[i];
				}
				else
				{
					item = new UGUI_PayStoreItem();
					itemlist.Add(item);
				}
				item.Create(childUI.gameObject);

				VIPPayDataInfo info = paySortList[i];
				item.InitView(info,this);
			}
		
		}

		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}
		public override void Hide()
		{
			base.Hide();
		}
		public override void OnDestroy()
		{
			base.Destroy();
		}
		protected override void OnUpdate()
		{
			base.OnUpdate();
			
		}


	

		public VIPData vipData
		{
			get { return ModelLayer.Instance.vipData; }
		}
	}
}
