/*
 * Shows the 3v3 rank reward dialog: a scrolling list of rank brackets with their rewards, the
 * player's own bracket highlighted, and a line giving a cutoff time read from the misc table. Show
 * expects an object[] holding the player's rank and a List<StrucCTblRankReward>, which it reads as
 * ascending by start rank; each entry's bracket ends one rank before the next entry begins. The
 * row widgets under the scroll content are wrapped by UGUI_partRewardItem objects kept in partList
 * and reused between calls. Closing broadcasts a request for the window system to hide the dialog
 * controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using UEGUI;
using Tableload;
using UnityEngine.UI;
using GameData;
namespace JalreRia
{
    public class UGUI_Fight3v3_RewordDialogPanel : UE_Fight3v3_Reword
    {
        public override bool Create()
        {
            return OnCreate();
        }
        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="arg">1玩家当前排行 2奖励列表</param>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            int curRank = 0; //玩家当前排行
            int needSelected = -1;
            object[] obj = arg as object[];
            // When arg is missing or has fewer than two elements, the list from the previous Show
            // is kept and no row is selected.
            if (obj != null && obj.Length > 1)
            {
                curRank = (int)obj[0];
                list = obj[1] as List<StrucCTblRankReward>;
                // Picks the last entry whose start rank is at most curRank. With starts 1, 2, 4,
                // 11 and rank 5, indexes 0 to 2 match, so row 2 is highlighted. A rank of 0 or
                // less highlights nothing.
                if (curRank > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (curRank >= list[i].m_nRank)
                        {
                            needSelected = i;
                        }
                    }
                }
            }
            if (list != null)
            {
                bool isExistTail = false;
                // An empty reward on the last entry marks it as a boundary only: it is not shown
                // as a row, but it still supplies the end of the bracket before it.
                if (list[list.Count - 1].m_strReward == "")
                {
                    isExistTail = false;
                    cont_paimingxinxScrollView.itemCount = list.Count - 1;
                }
                else
                {
                    isExistTail = true;
                    cont_paimingxinxScrollView.itemCount = list.Count;
                }
                // Above five rows, the content height is set to one 171-unit row plus the layout
                // spacing for each row, so 7 rows with spacing 10 give 1267. Otherwise the content
                // takes the viewport's size.
                if (cont_paimingxinxScrollView.itemCount > 5)
                {
                    Vector2 contentSize = cont_paimingxinxScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup vlGroup = cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                    contentSize.y = (171 + vlGroup.spacing) * Mathf.CeilToInt(cont_paimingxinxScrollView.itemCount);
                    cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.SetUISize(contentSize);
                }
                else
                {
                    Vector2 contentSize = cont_paimingxinxScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.SetUISize(contentSize);
                }
                Transform contentTran = cont_paimingxinxScrollView.scrollRect.content;
                int top = 1;
                for (int i = 0; i < contentTran.childCount; i++)
                {
                    Transform child = contentTran.GetChild(i);
                    UGUI_partRewardItem item;
                    if (partList.Count > i)
                    {
                        item = partList[i];
                    }
                    else
                    {
                        item = new UGUI_partRewardItem();
                        partList.Add(item);
                    }
                    item.Create(child.gameObject);
                    string sDesc = "";
                    // Each bracket runs from its own start to one below the next start. With
                    // starts 1, 2, 4, 11, row 0 ends at 1 and uses the single-rank text, row 1
                    // becomes 2 to 3, and row 2 becomes 4 to 10 through desc3. A first row that
                    // spans more than one rank uses desc2 with only its end rank.
                    if (i < list.Count - 1)
                    {
                        top = list[i + 1].m_nRank - 1;
                        if (list[i].m_nRank == top)
                        {
                            string temp = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc1", ref temp);
                            sDesc = string.Format(temp, list[i].m_nRank);
                        }
                        else
                        {
                            if (i == 0)
                            {
                                string temp = "";
                                DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc2", ref temp);
                                sDesc = string.Format(temp, top);
                            }
                            else
                            {
                                string temp = "";
                                DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc3", ref temp);
                                sDesc = string.Format(temp, list[i].m_nRank, top);
                            }
                        }
                    }
                    else if (isExistTail)
                    {
                        string temp = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc4", ref temp);
                        sDesc = string.Format(temp, list[i].m_nRank);
                    }
                    string rewardStr = list[i].m_strReward;
                    bool isSelected = needSelected == i;
                    item.InitView(sDesc, rewardStr, isSelected, this);
                }
            }
            else
            {
                cont_paimingxinxScrollView.itemCount = 0;
            }
            // The misc value is read as hours times 100 plus minutes, so 2130 becomes 21:30 and
            // 905 becomes 9:05. A non-numeric value makes int.Parse throw.
            int abortTime = int.Parse(tablemgr.Instance.g_oTblMisc.Get(1105).m_strValue.Trim());
            int aHour = abortTime / 100;
            int aMin = abortTime % 100;
            string abortTimeStr = string.Format("{0}:{1:D2}", aHour, aMin);
            string descLauguage = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_BossWar_6", ref descLauguage);
            txt_desc.text = string.Format(descLauguage, abortTimeStr);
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
            Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // The hide message names the controller rather than this panel.
            Global.Messenger.Broadcast(DgMsgID.WndHide, "UGUI_Fight3v3_RewordDialogCtrl");
        }
        List<StrucCTblRankReward> list;
        List<UGUI_partRewardItem> partList = new List<UGUI_partRewardItem>();
    }
}
