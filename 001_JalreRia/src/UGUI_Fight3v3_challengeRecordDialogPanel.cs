/*
 * Fills the 3v3 challenge record dialog from its Show argument: element 0 is the player's rank and
 * element 1 is a list of AsyncReport. The row count comes from the list, and the content height is
 * sized for more than four rows. Each existing content child is then bound to the report with the
 * same index. A rank below 1 shows the NotInRank prompt instead of a number.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


using UEGUI;

using Global;

using GameModel;
using GameData;
using protocol;

namespace JalreRia
{
    public class UGUI_Fight3v3_challengeRecordDialogPanel : UE_Fight3v3_challengeRecordDialog 
    {
        List<UGUI_challengeRecorditem> itemList = new List<UGUI_challengeRecorditem>();
        public override bool Create()
        {
            return OnCreate();
        }

	   public override void Show(object arg = null)
	   {
		   base.Show(arg);

            object[] objs = arg as object[];
            // -1 stands for no rank, so without an argument the NotInRank text is shown.
            int point = -1;
            if (objs != null && objs.Length > 0)
            {
                point = (int)objs[0];

               List<AsyncReport> reportlist = objs[1] as List<AsyncReport>;

                //list复用
                cont_tiaozhanjiluScrollView.itemCount = reportlist.Count;


                int Count = cont_tiaozhanjiluScrollView.itemCount;
                // Above four rows, the content gets 138 plus spacing per row so it can scroll;
                // otherwise it matches the view's size. Example: 6 rows with spacing 10 give (138
                // + 10) * 6 = 888.
                if (Count > 4)
                {
                    var size = cont_tiaozhanjiluScrollView.GetComponent<RectTransform>().GetUISize();
                    var vLayout = cont_tiaozhanjiluScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                    size.y = (138 + vLayout.spacing) * Mathf.CeilToInt(Count);
                    cont_tiaozhanjiluScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                else
                {
                    // The content takes the view's own size.
                    var size = cont_tiaozhanjiluScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_tiaozhanjiluScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }


                Transform root = cont_tiaozhanjiluScrollView.scrollRect.content;
                // Wrappers in itemList are reused by index and re-created on each child's
                // GameObject.
                for (int i = 0; i < root.childCount; i++)
                {
                    Transform trans = root.GetChild(i);
                    UGUI_challengeRecorditem item = null;
                    if (itemList.Count > i)
                        item = itemList[i];
                    else
                    {
                        item = new UGUI_challengeRecorditem();
                        itemList.Add(item);
                    }
                    item.Create(trans.gameObject);
                    AsyncReport record = reportlist[i];
                    item.InitView(record, this);
                }
            }
            else
            {
                // Without a usable argument, the list shows no rows.
                cont_tiaozhanjiluScrollView.itemCount = 0;
            }

            // Zero and negative ranks both count as not ranked.
            if (point < 1)
            {
                txt_paiming.text = PromptData.GetPrompt("NotInRank");
            }
            else
                txt_paiming.text = point.ToString();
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

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Messenger.Broadcast<string>(DgMsgID.ON_REQ_UI_CLOSE, UI_Status.UGUI_Fight3v3_challengeRecordDialogCtrl);
        }
    }
}
