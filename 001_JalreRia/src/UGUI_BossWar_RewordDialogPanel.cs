/*
 * Shows the boss war rank reward dialog. Show receives a player rank and a list of reward rows,
 * then finds the row that covers that rank. It sizes and offsets the scroll content so that row is
 * in view. It then binds one pooled item to each content child, giving it a tier title, reward
 * text and a highlight flag. A time read from the misc table is put into the description text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameData;
using UEGUI;
using DG.Tweening;
using Spine.Unity;
using DG.Tweening.Core;
using protocol.game;
using Tableload;
using Global;
using protocol;
namespace JalreRia
{
    public class UGUI_BossWar_RewordDialogPanel : UE_BossWar_Reward
    {
        /// <summary>
        /// Last reward list passed to Show. It is reassigned only when Show gets at least two
        /// arguments, so a call without them reuses the previous list.
        /// </summary>
        List<StrucCTblRankReward> list;
        /// <summary>
        /// Original top padding of the layout, captured once before Show first overwrites it so
        /// that later shows can restore it. Null means it was never captured.
        /// </summary>
        private int? defaultPaddingTop;
        public override bool Create()
        {
            return this.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Expected arg is object[] { int rank, List<StrucCTblRankReward> }. With fewer than
            // two elements, index stays -1 and no row is highlighted.
            object[] args = arg as object[];
            int rank = 0;
            int index = -1;
            if (args !=null && args.Length>1)
            {
                rank = (int)args[0];
                list = args[1] as List<StrucCTblRankReward>;
                if(rank >0)
                {

                    // index ends at the row covering rank: a single tier whose m_nRank equals rank,
                    // or a range row spanning start to m_nRank-1, matching the titles below.
                    int start = 1;
                    // Example with m_nRank 1,2,3,11 and rank 7: rows 0 to 2 each advance index (to
                    // 2) and start (to 4). At row 3, 7 < 11 and 7 >= 4, so index becomes 3, which
                    // is the row titled 4 to 10.
                    for (int i = 0; i < list.Count; i++)
                    {
                        bool isRange = i > 0 && list[i].m_nRank != start;
                        if (rank < list[i].m_nRank)
                        {
                            if (isRange && rank >= start)
                            {
                                index++;
                            }
                            break;
                        }
                        index++;
                        start = isRange ? list[i].m_nRank : list[i].m_nRank + 1;
                    }
                }
            }

            

            if (list!=null)
            {
                cont_paimingxinxScrollView.itemCount = list.Count;
                // With more than five rows, content height is 171 plus spacing per item; 8 items
                // with spacing 10 give 8 * 181 = 1448.
                if (cont_paimingxinxScrollView.itemCount > 5)
                {
                    Vector2 vector = cont_paimingxinxScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup layoutGroup = cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                    vector.y = (171 + layoutGroup.spacing) * Mathf.CeilToInt(cont_paimingxinxScrollView.itemCount);
                    cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.SetUISize(vector);

                    if (defaultPaddingTop == null)
                    {
                        defaultPaddingTop = layoutGroup.padding.top;
                    }
                    // When the player's row is past the fifth, a negative top padding pulls all
                    // rows up by (index - 4) rows; index 6 gives 2 * -171 + 5 = -337.
                    if (index > 4)
                    {
                        layoutGroup.padding.top = (index - 4) * -171 + 5;
                    }
                    else
                    {
                        layoutGroup.padding.top = defaultPaddingTop.Value;
                    }
                    
                }
                else
                {
                    // Five rows or fewer fit the viewport, so the content takes the viewport size
                    // and any shifted padding from an earlier show is undone.
                    Vector2 vector = cont_paimingxinxScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.SetUISize(vector);
                    if (defaultPaddingTop != null)
                    {
                        cont_paimingxinxScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>().padding.top = defaultPaddingTop.Value;
                    }
                }

                Transform parent = cont_paimingxinxScrollView.scrollRect.content;
                int temp = 1;
                // Walks content children and reads list[i] for each, so the child count must not
                // exceed list.Count. Wrappers in partList are reused by position and rebound with
                // Create.
                for (int i = 0; i < parent.childCount; i++)
                {
                    Transform trans = parent.GetChild(i);

                    UGUI_bossWarRewardItem itemT;
                    if (partList.Count > i)
                    {
                        itemT = partList[i];
                    }
                    else
                    {
                        itemT = new UGUI_bossWarRewardItem();
                        partList.Add(itemT);
                    }
                    itemT.Create(trans.gameObject);

                    string title = "";
                    // temp is the first rank not yet titled. Row 0 uses desc1 if it starts at rank
                    // 1, else desc2 with its m_nRank. Later rows use desc1 when m_nRank equals
                    // temp, else desc3 for temp to m_nRank-1. Ranks 1,2,3,11 give 1, 2, 3, then 4
                    // to 10.
                    if(i==0)
                    {
                        if (list[i].m_nRank - temp == 0)
                        {
                            string languageTemplate = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc1", ref languageTemplate);
                            title = string.Format(languageTemplate, list[i].m_nRank);
                            temp = list[i].m_nRank + 1;
                        }
                        else
                        {
                            string languageTemplate = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc2", ref languageTemplate);
                            title = string.Format(languageTemplate, list[i].m_nRank);
                            temp = list[i].m_nRank + 1;
                        }
                    }
                    else
                    {
                        if (list[i].m_nRank - temp == 0)
                        {
                            string languageTemplate = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc1", ref languageTemplate);
                            title = string.Format(languageTemplate, list[i].m_nRank);
                            temp = list[i].m_nRank + 1;
                        }
                        else
                        {
                            string languageTemplate = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_reward_title_desc3", ref languageTemplate);
                            title = string.Format(languageTemplate, temp, list[i].m_nRank-1);
                            temp = list[i].m_nRank;
                        }
                    }
                    


                    string rewardDesc = list[i].m_strReward;
                    // Index -1 highlights no row.
                    bool isMyRank = index == i;
                    itemT.InitView(title, rewardDesc, isMyRank, this);
                }
            }
            else
            {
                cont_paimingxinxScrollView.itemCount = 0;
            }


            // Misc entry 14002 holds hours and minutes separated by ':'. Minutes are zero-padded,
            // so "9:5" shows as 9:05. A missing or non-numeric part throws.
            string[] sTime = tablemgr.Instance.g_oTblMisc.Get(14002).m_strValue.Trim().Split(':');
            int lTm = int.Parse(sTime[0]);
            int lTm2 = int.Parse(sTime[1]);
            string strTime = string.Format("{0}:{1:D2}",lTm, lTm2);


            string txt = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_BossWar_6", ref txt);
            txt_desc.text = string.Format(txt, strTime);
        }

        private List<UGUI_bossWarRewardItem> partList = new List<UGUI_bossWarRewardItem>();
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

        #region UI Event
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Closing goes through a WndSwitch_Close broadcast that names the controller.
            Global.Messenger.Broadcast<string>(DgMsgID.WndSwitch_Close, "UGUI_BossWar_RewordDialogCtrl");
        }
        #endregion

    }
}
