/*
 * Fills one opponent row of the 3v3 challenge list from an AsyncPlayerInfo and passes clicks on
 * its challenge button back to the caller. InitView writes the level, name, rank and power labels.
 * It sizes the buddy scroll view by how many of the three hero slots hold a nonzero template id,
 * then binds a reusable UGUI_ShowBuddyItem to each child under the scroll content. The player info
 * and callback it stores are what the button handler later passes back, so InitView has to run
 * before any click.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using UEGUI;
using Spine.Unity;
using Tableload;
using UnityEngine.UI;
using GameData;
namespace JalreRia
{
    public class UGUI_Fight3v3_ChallengeItem : UE_ChallengeItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
            
        }

        public void InitView(AsyncPlayerInfo param, UGUIBase view, Action<AsyncPlayerInfo> callback)
        {
            curPlayerInfo = param;
            curCallback = callback;
            txt_dengji_h34.text = string.Format(PromptData.GetPrompt("LV"), param.level);
            txt_name_h34.text = param.name;
            txt_paiming_bai_num0_9.text = param.rank.ToString();
            txt_zhanlizhi_h38.text = param.fight.ToString();
            // Counts the filled hero slots: with main and left set and right at 0, the scroll view
            // gets 2 entries.
            int num = 0;
            if (param.mainHeroTplId != 0)
            {
                num++;
            }
            if (param.leftHeroTplId != 0)
            {
                num++;
            }
            if (param.RightHeroTplId != 0)
            {
                num++;
            }            
            cont_ShowBuddyScrollView.itemCount = num;
            Transform contentTran = cont_ShowBuddyScrollView.scrollRect.content;
            // Wrappers in itemList are reused across calls and the list only grows, so rebinding
            // the row does not reallocate them. Child 0 gets the main hero, 1 the left and 2 the
            // right; any further child is bound but not initialized.
            for (int i = 0; i < contentTran.childCount; i++)
            {
                Transform child = contentTran.GetChild(i);
                UGUI_ShowBuddyItem item;
                if (itemList.Count > i)
                {
                    item = itemList[i];
                }
                else
                {
                    item = new UGUI_ShowBuddyItem();
                    itemList.Add(item);
                }
                item.Create(child.gameObject);
                if (i == 0)
                {
                    item.InitView(view, param.mainHeroTplId, param.mainStar, param.mainRouse, param.mainBreak, param.mainHeroFashionId);
                }
                else if (i == 1)
                {
                    item.InitView(view, param.leftHeroTplId, param.leftStar, param.leftRouse, param.leftBreak, param.leftHeroFashionId);
                }
                else if (i == 2)
                {
                    item.InitView(view, param.RightHeroTplId, param.RightStar, param.RightRouse, param.RightBreak, param.RightHeroFashionId);
                }
            }
            curUserId = param.user_id;
        }

        private List<UGUI_ShowBuddyItem> itemList = new List<UGUI_ShowBuddyItem>();
        long curUserId;

        float m_challengeCDTime;

        AsyncPlayerInfo curPlayerInfo;
        Action<AsyncPlayerInfo> curCallback;
        public override void On_ClickBtn_tiaozhan(GameObject btnGo)
        {
            base.On_ClickBtn_tiaozhan(btnGo);
            // curCallback is assigned only in InitView, so whoever owns the list receives the
            // player info stored for this row.
            curCallback(curPlayerInfo);
        }
    }
}
