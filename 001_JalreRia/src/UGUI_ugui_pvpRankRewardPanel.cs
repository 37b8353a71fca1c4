/*
 * Shows the player's best historic PK star count and a horizontal list of every PK section. Show
 * binds one UGUI_PvpRewardInfo per content child and stores the content transform in t1. Each
 * Update then clamps the content's x between 0 and (totalNum - 4) * cellWidth and shows or hides
 * the arrow buttons from the current cell index, which the arrow handlers step by one cell.
 * cellWidth is negative, so moving right through the list means moving the content to more
 * negative x.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using GameModel;
using Tableload;

namespace JalreRia
{
    public class UGUI_ugui_pvpRankRewardPanel : UE_UGUI_PVPRank_Reward
    {
        GameModel.PkModuleModel pkModuleModel
        {
            get { return GameModel.ModelLayer.Instance.pkModuleModel; }
        }

        List<UGUI_PvpRewardInfo> itemList = new List<UGUI_PvpRewardInfo>();
        private int totalNum;
        private Transform t1;

        /// <summary>
        /// Negative cell step: index = x / cellWidth, truncated toward zero, so x = -300 gives
        /// index 1.
        /// </summary>
        private float cellWidth = -172;
        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        public override void Update()
        {
            base.Update();
            // t1 is null until the first Show, so nothing is clamped before then.
            if (t1 != null)
            {
                if (t1.transform.localPosition.x > 0)
                {
                    t1.transform.localPosition = new Vector3(0, t1.transform.localPosition.y, t1.transform.localPosition.z);
                }

                // Lower bound on x; with 10 sections it is 6 * -172 = -1032.
                if (t1.transform.localPosition.x < (totalNum - 4) * cellWidth)
                {
                    t1.transform.localPosition = new Vector3((totalNum - 4) * cellWidth,t1.transform.localPosition.y, t1.transform.localPosition.z);
                }

                int index = (int)(t1.transform.localPosition.x / cellWidth);

                // The left arrow hides at index 0; the right arrow hides once index exceeds
                // totalNum - 5, for example at index 6 of 10.
                if (index < 1)
                {
                    btn_LeftBtn.gameObject.SetActive(false);
                }
                else
                {
                    btn_LeftBtn.gameObject.SetActive(true);
                }

                if (index > totalNum - 5)
                {
                    btn_rightBtn.gameObject.SetActive(false);
                }
                else
                {
                    btn_rightBtn.gameObject.SetActive(true);
                }
            }
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            Pk_Info info = pkModuleModel.GetPkInfo();

            int sectionId = info.historyMaxSection;
            int humenMaxStar = info.historyMaxStar;

            // More than six stars show as a single count such as x8; otherwise the star scroll
            // gets one item per star and the section name is shown.
            bool isMoreThan = humenMaxStar > 6;

            SectionUnitInfo sectionUnit = DataLayer.Instance.pkModuleData.GetSectionInfo(sectionId);

            if (isMoreThan)
            {
                con_starNumNode.gameObject.SetActive(true);
                cont_star_scrollView.gameObject.SetActive(false);
                txt_starNum.text = string.Format("x{0}",humenMaxStar);

            }
            else
            {
                con_starNumNode.gameObject.SetActive(false);
                cont_star_scrollView.gameObject.SetActive(true);
                cont_star_scrollView.itemCount = humenMaxStar;
                txt_shuoming_h34.GetComponent<UGUITMPHDLabel>().text = sectionUnit.name;
            }

            List<SectionUnitInfo> list = DataLayer.Instance.pkModuleData.GetSectionAllInfoList();

            // The loop below reads list[i] for every content child, so the child count must match
            // the section count set here.
            cont_ScrollView.itemCount = list.Count;
            totalNum = list.Count;

            t1 = cont_ScrollView.scrollRect.content;

            for (int i = 0; i < t1.childCount; i++)
            {
                Transform child = t1.GetChild(i);
                UGUI_PvpRewardInfo item;
                if (itemList.Count > i)
                {
                    item = itemList[i];
                }
                else
                {
                    item = new UGUI_PvpRewardInfo();
                }

                item.Create(child.gameObject);

                // Only the last section is flagged, passed as isClose.
                bool isClose = (i == totalNum - 1);

                item.InitView(list[i],info,isClose,this);

                itemList.Add(item);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.HideUIEvent, "UGUI_ugui_pvpRankRewardCtrl");
        }

        public override void On_ClickBtn_LeftBtn(GameObject btnGo)
        {
            base.On_ClickBtn_LeftBtn(btnGo);
            t1  = cont_ScrollView.scrollRect.content;
            int index = (int)(t1.transform.localPosition.x / cellWidth);
            // Steps one cell left, not below index 0.
            if (index - 1 > -1)
            {
            t1.transform.localPosition = new Vector3((index - 1) * cellWidth, t1.transform.localPosition.y, t1.transform.localPosition.z);
            }
        }

        public override void On_ClickBtn_rightBtn(GameObject btnGo)
        {
            base.On_ClickBtn_rightBtn(btnGo);
            Transform t = cont_ScrollView.scrollRect.content;
            int index = (int)(t.transform.localPosition.x / cellWidth);

            // Steps one cell right, up to index totalNum - 4, the same limit Update clamps to.
            if (index + 1 <= totalNum - 4)
            {
                t.transform.localPosition = new Vector3((index + 1) * cellWidth, t.transform.localPosition.y, t.transform.localPosition.z);
            }
        }
    }
}
