/*
 * Shows the week activity reward list. ShowRewards reads the period-type-2 entries from the
 * growth-guide model. On the first call it clones the template row into the scroll content for
 * each entry and wraps each clone in an item. Later calls refill the existing items in order. Show
 * and the controller's claim reply both call it.
 */
using UnityEngine;
using UEGUI;
using System.Collections.Generic;
using Global;

namespace JalreRia
{
    /// <summary>
    /// UGUI周活跃度奖励领取界面
    /// </summary>
	public class UGUI_weekAwardsView : UE_ugui_weekAwards 
	{
        #region 成员

		private List<UGUI_weekAwardsItem> m_weekAwards = new List<UGUI_weekAwardsItem>();

		#endregion //成员

		#region 方法

		public void ShowRewards()
		{
			List<Tableload.StrucCTblTaskActivation> datList = GameModel.ModelLayer.Instance.growthGuideModel.GetActivationRewards(2);
			if(datList==null || datList.Count == 0)
			{
				return;
			}
			// When rows already exist, only as many as both lists allow are refilled; with 5 rows
			// and 6 entries the sixth entry gets no row.
			if(m_weekAwards.Count>0)
			{
				for(int i =0;i<m_weekAwards.Count;i++)
				{
					if(i<datList.Count)
					{
						m_weekAwards[i].SetView(datList[i]);
					}
				}
				return;
			}
			for(int i=0;i<datList.Count;i++)
			{
				// Position and scale are reset after parenting, so every clone sits at the content
				// origin at unit scale.
				var spItem = GameObject.Instantiate(cont_dailyweekItem.gameObject);
				spItem.Visible(true);
				spItem.transform.parent = this.scv_ScrollView.scrollRect.content.transform;
				spItem.transform.localPosition = Vector3.zero;
				spItem.transform.localScale = Vector3.one;

				UGUI_weekAwardsItem pItemCtl = new UGUI_weekAwardsItem(spItem, this);
				pItemCtl.SetView( datList[i]);

				this.m_weekAwards.Add(pItemCtl);
			}
		}

		public override bool Create()
		{
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		public override void Show(System.Object arg = null)
		{
			

			base.Show(arg);

			ShowRewards();
		}

		public override void Hide()
		{
			
			base.Hide();

		}

		public override void On_ClickBtn_guanbi( GameObject btnGo )
		{
			// Closing is requested by broadcasting the controller's name rather than hiding the
			// view directly.
			Messenger.Broadcast<string>(DgMsgID.STC_close_widget,"UGUI_weekAwardsCtrl");
		}
		#endregion //方法
	}
}
