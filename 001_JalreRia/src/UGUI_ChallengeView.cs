/*
 * Builds the challenge entrance screen. Show chooses the challenge or the daily record list by its
 * argument, and ShowActList maps each record onto a card. It reuses existing wrappers first, then
 * wraps existing child objects, then clones cont_challengeitem. The Challenge red-point node is
 * refreshed last. The items list persists across Show calls, so cards are added but never removed,
 * only hidden.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using System.Collections.Generic;
using GameModel;
using GameData;
using Global;
using TMPro;

namespace JalreRia
{
    public class UGUI_ChallengeView : UE_ugui_challenge_entrance
    {
        /// <summary>
        /// Wrappers in sibling order; after a refresh, items[i] shows list[i].
        /// </summary>
        private List<UGUI_ChallengeItem> items = new List<UGUI_ChallengeItem>();
        private UETMPText m_title;

        protected override bool OnCreate()
        {
            m_title = UIExtention.FindChild<UETMPText>(m_objUI, "safetyarea/topleft/title_s48");
            return base.OnCreate();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A null arg shows the challenge list. Any other value is unboxed as int, so a non-int
            // boxed value throws InvalidCastException, and 0 gives the same list as null.
            if(arg == null)
            {
                ShowActList();
            }
            else
            {
                ShowActList((int)arg);
            }
            // The red-point refresh runs after the cards and their registrations exist, so newly
            // created cards are included.
            RedPointManager.Instance().GetRedPointNode("Challenge").ResetData();
            RedPointManager.Instance().GetRedPointNode("Challenge").Refresh();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        ///初始化副本个数
        /// </summary>
        /// <param name="count">Count.</param>
        private void InitActObj(int count)
        {
            // Clones the template under its parent at local origin and unit scale without wrapping
            // the clones.
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(cont_challengeitem.gameObject);
                go.transform.parent = cont_challengeitem.transform.parent;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// 显示副本信息
        /// </summary>
        /// <param name="actType">Act type.</param>
        private void ShowActList(int actType = 0)
        {
            List<ActCopyConfigData> list = new List<ActCopyConfigData>();
            if(actType == 0)
            {
                list = ModelLayer.Instance.actCopyModel.GetActCopyConfigData();
                m_title.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Challenge_Desc");
            }
            else
            {
                list = ModelLayer.Instance.actCopyModel.GetActDailyCopyConfigData();
                m_title.text = DataLayer.Instance.languageData.GetLanguageUIText("KEY_main_richang");
            }
            // A null list returns before any card is hidden, so the previous cards stay on screen.
            if (list == null) return;

            // Every card is hidden first, and SetView shows only the ones it fills, so cards left
            // over from a longer earlier list stay hidden.
            foreach (UGUI_ChallengeItem item in items)
            {
                item.SetVisible(false);
            }

            // num counts every child of the template's parent, including the template. Example:
            // with no wrappers, three children and five records, indices 0 to 2 wrap the existing
            // children and indices 3 and 4 clone the template.
            int num = cont_challengeitem.transform.parent.childCount;
            int count = items.Count;


            for (int i = 0; i < list.Count; i++)
            {
                if (i < count)
                {
                    items[i].SetView(list[i]);
                }
                else if (i < num)
                {
                    UGUI_ChallengeItem _temp = new UGUI_ChallengeItem(cont_challengeitem.transform.parent.GetChild(i).gameObject, this);
                    _temp.SetChallengeCopyRedPoint(list[i]);
                    _temp.SetView(list[i]);
                    items.Add(_temp);
                }
                else
                {
                    GameObject go = GameObject.Instantiate(cont_challengeitem.gameObject);
                    go.transform.parent = cont_challengeitem.transform.parent;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                    UGUI_ChallengeItem _itemNode = new UGUI_ChallengeItem(go, this);
                    _itemNode.SetChallengeCopyRedPoint(list[i]);
                    _itemNode.SetView(list[i]);
                    items.Add(_itemNode);
                }
            }
        }


        /// <summary>
        /// Closing is requested through a CLOSE_UI message naming the controller.
        /// </summary>
        public override void On_ClickBtn_back (GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.CLOSE_UI, "UGUI_ChallengeCtrl");
        }
    }
}
