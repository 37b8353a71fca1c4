/*
 * Shows the support attribute preview: a close button and two lists of bonus attributes, one for
 * grade S and one for grade A, each read from the star-1 row of the buddy assistance table. Show
 * calls ShowAttr, which parses each row into AttrItem entries and passes both lists to
 * ShowAttrList. ShowAttrList grows each container with clones of cont_supportAttrPreUnit and binds
 * a UGUI_supportAttrPreItem to each child, which draws the icon, name and value.
 */
using System.Collections.Generic;
using GameData;
using Global;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_supportAttrPreItem : UE_supportAttrPreUnit
	{
		public UGUI_supportAttrPreItem(GameObject obj, UGUI_supportAttrPreView parent)
		{
			Create(obj);
			m_parent = parent;
		}
		
		/// <summary>
		/// A null item is skipped, leaving the child's earlier content in place.
		/// </summary>
		public void SetView(AttrItem item)
		{
			if (item == null) return;
			
			// The result of GetAttrTableIcon is read without a null check, so each id shown here
			// needs an icon entry.
			string icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(item.id).icon;
			m_parent.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon, false);
			
			txt_gongji_h30_t5.text = DataLayer.Instance.attrExchangeData.GetAttrName(item.id, false);
			// The raw table value gets a leading plus, so 120 is shown as "+120".
			txt_gongjili01_h34_t5.text = string.Format("+{0}", item.value);
			
		}

		private UGUI_supportAttrPreView m_parent;
	}
	
	/// <summary>
	/// 支援属性预览UI
	/// </summary>
	public class UGUI_supportAttrPreView : UE_ugui_supportAttrPre
	{
		public override void On_ClickBtn_guanbi(GameObject btnGo)
		{
			Messenger.Broadcast<string>(DgMsgID.eLocal_CloseForm, "UGUI_supportAttrPreCtrl");
		}
		
		public override bool Create()
		{
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			ShowAttr();
		}

		public override void Hide()
		{
			base.Hide();
		}

		/// <summary>
		/// Either list may be null, which leaves that container untouched. c is read once, so 4
		/// items and 1 existing child clone 3. Children are never removed, and any beyond the item
		/// count keep their earlier text.
		/// </summary>
		private void ShowAttrList(List<AttrItem> slist,List<AttrItem> alist)
		{
			if (slist != null)
			{
				int c = cont_SContent.transform.childCount;
				for (int i = 0; i < slist.Count - c; i++)
				{
					var u = GameObject.Instantiate(cont_supportAttrPreUnit.gameObject);

					u.transform.parent = cont_SContent.transform;
					u.transform.localPosition = Vector3.zero;
					u.transform.localScale = Vector3.one;
				}
				
				for (int i = 0; i < cont_SContent.transform.childCount; i++)
				{
					var unit = new UGUI_supportAttrPreItem(cont_SContent.transform.GetChild(i).gameObject, this);
					if (i < slist.Count)
					{
						unit.SetView(slist[i]);
					}
				}
			}
		
			if (alist != null)
			{
				int c = cont_AContent.transform.childCount;
				for (int i = 0; i < alist.Count - c; i++)
				{
					var u = GameObject.Instantiate(cont_supportAttrPreUnit.gameObject);

					u.transform.parent = cont_AContent.transform;
					u.transform.localPosition = Vector3.zero;
					u.transform.localScale = Vector3.one;
				}
				
				for (int i = 0; i < cont_AContent.transform.childCount; i++)
				{
					var unit = new UGUI_supportAttrPreItem(cont_AContent.transform.GetChild(i).gameObject, this);
					if (i < alist.Count)
					{
						unit.SetView(alist[i]);
					}
				}
			}
		}

		/// <summary>
		/// Only the star-1 rows are read, so the preview lists the first tier of each grade and
		/// ignores the player's current star totals.
		/// </summary>
		private void ShowAttr()
		{
			List<AttrItem> slist=new List<AttrItem>();
			List<AttrItem> alist=new List<AttrItem>();
			
			Tableload.StrucCTblBuddyAssistance sassist = GameData.DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.PHCX_S,1);
			if (sassist != null)
			{
				string[] sia = sassist.m_strAttr.Split('|');

				for (int i = 0; i < sia.Length; i++)
				{
					string[] data = sia[i].Split(';');
	            	
					// Unlike the main support view, segments without ';' are dropped here instead
					// of being added as empty items. A missing row leaves its list empty.
					if (data.Length > 1)
					{
						AttrItem item = new AttrItem();
						item.id = int.Parse(data[0]);
						item.value = int.Parse(data[1]);
						slist.Add(item);
					}
				}
			}
			
			Tableload.StrucCTblBuddyAssistance aassist = GameData.DataLayer.Instance.buddyStartData.GetBuddyAssistance((int)EntityGrade.PHCX_A,1);
			if (aassist != null)
			{
				string[] aia = aassist.m_strAttr.Split('|');
	        
				for (int i = 0; i < aia.Length; i++)
				{
					string[] data = aia[i].Split(';');
	            	
					if (data.Length > 1)
					{
						AttrItem item = new AttrItem();
						item.id = int.Parse(data[0]);;
						item.value = int.Parse(data[1]);
						alist.Add(item);
					}
				}
			}

			ShowAttrList(slist, alist);
		}
	}
}
