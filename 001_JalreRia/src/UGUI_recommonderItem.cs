/*
 * Declares the record for one boss-war rank entry and a list item that shows an entry's damage,
 * rank, name and team. InitView writes the texts and fills a three-slot id list from the team. It
 * then binds one UGUI_BossWarTeamItem per child of the team scroll view's content, reusing
 * wrappers from earlier calls. The callback is kept and receives the id list when the shiyong
 * button is clicked.
 */
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{

	public class BossWarRankInfo
	{
		public long userId;
		public string nickName;
		public int rankNum;//0为没上榜
		public int level;
		public long damageNum;
		public string icon;
		public protocol.MasterShowInfo showInfo;

		/// <summary>
		/// Starts as an empty list, so a freshly built record never has a null team.
		/// </summary>
		public List<long> teamList=new List<long>();
	}

	public class UGUI_recommonderItem : UE_recommonderItem_base
	{


		private System.Action<List<long>> curCallback;
		/// <summary>
		/// Always three slots, filled from teamList. Slots past a shorter list are reset to 0
		/// on each InitView.
		/// </summary>
		List<long> ids = new List<long>() { 0, 0, 0 };
		List<UGUI_BossWarTeamItem> list = new List<UGUI_BossWarTeamItem>();
		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(BossWarRankInfo info, UGUIBase view,System.Action<List<long>> callback)
		{
			this.curCallback = callback;
			
			txt_zongshanghai_h30.text = info.damageNum.ToString();
			txt_paiming_h28.text = info.rankNum.ToString();
			txt_name_h28.text = info.nickName;


			// Example: a teamList of [11, 22] gives ids [11, 22, 0], and an empty team gives [0,
			// 0, 0].
			for (int i = 0; i < 3; i++)
			{
				if (info.teamList.Count > i)
				{
					ids[i] = info.teamList[i];
				}
				else
				{
					ids[i] = 0;
				}

			}

			cont_teamScrollView.itemCount = info.teamList.Count;

			Transform contentParent = cont_teamScrollView.scrollRect.content;
			for (int i = 0; i < contentParent.childCount; i++)
			{
				Transform item = contentParent.GetChild(i);
		
				//初始化item
				UGUI_BossWarTeamItem uiItem;
				// Wrappers are kept across calls and reused by child index, so the list only
				// grows.
				if (list.Count > i)
				{
					uiItem = list[i];
				}
				else
				{

					uiItem=new UGUI_BossWarTeamItem();
					list.Add(uiItem);
				}
				uiItem.Create(item.gameObject);
				uiItem.InitView(info.teamList[i], 0,view);
			}


	
		}
		public override void On_ClickBtn_shiyong(GameObject btnGo)
		{
			base.On_ClickBtn_shiyong(btnGo);
			if (curCallback != null)
			{
				// Passes the ids list itself, not a copy, so its contents change on the next
				// InitView.
				curCallback.Invoke(ids);
			}

		}



	}
}
