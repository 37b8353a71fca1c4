/*
 * Shows the star-rank increase popup. Show receives the old and new assistance lists, ShowStarAttr
 * turns each into a total star count and an attribute dictionary via the hero model, and
 * ShowAttrUI fills one cloned row per attribute. Clicking the dark mask broadcasts a close message
 * for the controller.
 */
using System.Collections.Generic;
using GameModel;
using GameData;
using UnityEngine;
using protocol;
namespace JalreRia
{
	// 星级提升属性
	public class UGUI_supportStarView : UE_ugui_supportStarUp
	{
		public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
		{
			Global.Messenger.Broadcast<string>(DgMsgID.Close, nameof(UGUI_supportStarCtrl));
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

			if (arg == null)
			{
				return;
			}

			var argArr = arg as object[];

			// With fewer than two elements the attribute section is left as it was, but the title
			// sprite is still set.
			if(argArr.Length > 1)
			{
				ShowStarAttr((List<AssistanceInfo>)argArr[0], (List<AssistanceInfo>)argArr[1]);
			}

			SetLanguageSprite(img_text_xingjitisheng, "nobattle", "text_xingjitisheng");
		}

		public override void Hide()
		{
			base.Hide();
		}

		private void ShowAttrUI(Dictionary<AttrID,int> o, Dictionary<AttrID,int> n)
		{
			int count = cont_Content.transform.childCount;
			
			// Rows follow the new dictionary's keys, and the old keys only when the new one is
			// empty; an attribute missing from either side shows 0 for that side.
			List<AttrID> li1 = o.ToKeyList();
		    if (n.Count > 0)
		    {
		        li1 = n.ToKeyList();
		    }
		    
			
			// Clones only the shortfall: 3 existing rows and 5 attributes adds 2. Surplus rows are
			// never removed and keep their earlier contents.
			for(int i = 0; i < li1.Count - count; i++)
			{
				GameObject go = GameObject.Instantiate(cont_supportStarUpUnit.gameObject);
				go.transform.parent = cont_Content.transform;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
			}

			for(int i = 0; i < cont_Content.transform.childCount; i++)
			{
				UGUI_supportStarUpUnit unit = new UGUI_supportStarUpUnit(cont_Content.transform.GetChild(i).gameObject, this);
				if(i < li1.Count)
				{
					AttrID attr = li1[i];
					int oValue = 0;
					if (o.ContainsKey(attr))
					{
						oValue = o[attr];
					}
					int nVlaue = 0;
					if (n.ContainsKey(attr))
					{
						nVlaue = n[attr];
					}
					
					unit.SetView(attr, oValue, nVlaue);
				}
			}


		}
	
		void ShowStarAttr(List<AssistanceInfo> olist, List<AssistanceInfo> nList)
		{
			var oDic = ModelLayer.Instance.heroModel.GetStarAttrDic(olist);
            var nDic = ModelLayer.Instance.heroModel.GetStarAttrDic(nList);
			
			int  oS = ModelLayer.Instance.heroModel.GetTotalstars(olist);
			int nS = ModelLayer.Instance.heroModel.GetTotalstars(nList);

			txt_xingji_h48_t2.text = oS.ToString();
			txt_up.text = nS.ToString();
			ShowAttrUI(oDic, nDic);
		}
		
	}
}
