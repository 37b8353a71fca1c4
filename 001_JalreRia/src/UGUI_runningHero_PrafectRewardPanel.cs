/*
 * Lists the perfect-clear rewards of ten areas for the player's current difficulty, and forwards
 * claim requests to the controller. Show gives the scroll view a fixed ten rows and sizes its
 * content. For the current difficulty it finds that difficulty's area progress, then binds one
 * cached item view per area with the table row whose area id matches, and refreshes its state.
 * RefreshView later re-reads the progress and refreshes every cached view in place. GetEvent is
 * the claim callback given to each view.
 */
using UnityEngine;
using System.Collections.Generic;
using GameData;
using GameModel;
using protocol;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_runningHero_PrafectRewardPanel : UE_runningHero_PrafectReward
    {
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

           RunningHeroInfo curHeroInfo =  runningHeroInfo.CurRunningHeroInfo;

           List<RunningHeroPerfectArea> rewards = curHeroInfo.perfect_area;

            // The row count is fixed at ten, one per area id 1 to 10.
            scv_jianglixinxiScrollView.itemCount = 10;

            if (scv_jianglixinxiScrollView.itemCount > 4)
            {
                Vector2 rectSize = scv_jianglixinxiScrollView.GetComponent<RectTransform>().GetUISize();



                VerticalLayoutGroup  vlGroup = scv_jianglixinxiScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();

                // Each row counts as 167 units plus the group spacing; for example, ten rows with
                // spacing 0 give 1670.
                rectSize.y = (167f + vlGroup.spacing) * Mathf.CeilToInt(scv_jianglixinxiScrollView.itemCount);
                scv_jianglixinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
            }
            else
            {
                Vector2 rectSize = scv_jianglixinxiScrollView.GetComponent<RectTransform>().GetUISize();

                scv_jianglixinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
            }

            Transform content = scv_jianglixinxiScrollView.scrollRect.content;

            int index = 0;
            // Only the pass whose i equals the current difficulty binds rows; a difficulty outside
            // 1–4 leaves every row unbound.
            for (int i = 1; i <= 4;i++ )
            {
                if (curHeroInfo.difficult == i) //根据副本难度添加对应数量的奖励
                {
                    List<Tableload.StrucCTblRunningHeroCopy> hcopyList = tablemgr.Instance.g_oTblRunningHeroCopy.Get(i);

                    List<RunningHeroPerfectArea.PerfectAreaInfo> areas = null;
                    // The first progress entry for this difficulty is used; if none matches, areas
                    // stays null and is passed on as null.
                    foreach (var area in rewards)
                    {
                        if (area.difficult == i)
                        {
                            areas = area.areas;
                            break;
                        }
                    
                    
                    }

                    for (int j = 1; j <= 10 ; j++)
                    { 
                        
                       // index carries on across the inner loop, so the ten areas fill rows 0–9.
                       Transform item = content.GetChild(index);
                       UGUI_perfectRewardItem perfabUGUI = null;
                       // Item views are cached by row index and reused on later Show calls; a new
                       // one is created only when the cache is short.
                       if (perfectRewardItemList.Count > index)
                       {
                           perfabUGUI = perfectRewardItemList[index];

                       }
                       else
                       {
                           perfabUGUI = new UGUI_perfectRewardItem();

                           perfectRewardItemList.Add(perfabUGUI);
                       }
                                               
                       perfabUGUI.Create(item.gameObject);

                       Tableload.StrucCTblRunningHeroCopy info = null;
                       // Finds the table row whose area id is j; if none matches, info stays null
                       // and is passed on as null.
                       foreach( var h_copyInfo in hcopyList)
                       {
                           if(h_copyInfo.m_nAreaID == j)
                           {
                               info = h_copyInfo;

                               break;
                           }
                       }

                       // The difficulty and GetEvent go with each row so a claim can report which
                       // difficulty and area it belongs to.
                       perfabUGUI.InitView(info, i, this,GetEvent);

                       perfabUGUI.RefreshState(areas);

                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes claim states without binding rows again, for example after a reward has been
        /// claimed.
        /// </summary>
        public void RefreshView()
        {
            // Looks up progress the same way Show does; if none matches, each view gets null.
            List<RunningHeroPerfectArea.PerfectAreaInfo> areas = null;

            foreach (var area in runningHeroInfo.CurRunningHeroInfo.perfect_area)
            {
                if (area.difficult == runningHeroInfo.CurRunningHeroInfo.difficult)
                {
                    areas = area.areas;

                    break;
                }


            }

            foreach (UGUI_perfectRewardItem item in perfectRewardItemList)
            {
                item.RefreshState(areas);
            }
        }

        /// <summary>
        /// Callback for the item views; sends the difficulty and area of a claim to the controller.
        /// </summary>
        public void GetEvent(int diff,int areaId)
        {
            (m_ctrl as UGUI_runningHero_PrafectRewardCtrl).GetPerfectReward(diff, areaId);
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

        /// <summary>
        /// Item views kept across Show calls; RefreshView refreshes every view in this list.
        /// </summary>
        private List<UGUI_perfectRewardItem> perfectRewardItemList = new List<UGUI_perfectRewardItem>();
        SystemOpenModel SysOpenModel
        {
            get { return ModelLayer.Instance.systemOpenModel; }
        }
        public RunningHeroModuleModel runningHeroInfo
        {
            get { return ModelLayer.Instance.runningHeroModel; }
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Closes this window through its controller name.
            Global.Messenger.Broadcast<string>(DgMsgID.CloseWindow, "UGUI_runningHero_PrafectRewardCtrl");
        }
    }
}
