/*
 * Entry page that lists three PvP modes and routes a tap on one of them to that mode's page. Show
 * sizes the scroll view to three items and binds a UGUI_PvpItem to each content child, giving it
 * its index and turnCallback. The callback checks the matching system unlock through the
 * system-open model. If the system is locked, it shows the not-open notice and stops; otherwise it
 * pushes that mode's page by name through the messenger.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using GameModel;
using Global;

namespace JalreRia
{
    #region Panel
    /// <summary>
    /// 类UGUI_ugui_pvpRankEnterPanel 的GUI面板。
    /// </summary>
    public class UGUI_ugui_pvpRankEnterPanel : UE_ugui_pvpRankEnterView
    {
        private TSportsModel mTSportsData
        {
            get
            {
                return ModelLayer.Instance.tsportsModel;
            }
        }

        List<UGUI_PvpItem> itemList = new List<UGUI_PvpItem>();
        bool bShow;
        public override bool Create()
        {
            this.OnCreate();
            return base.Create();
        }
        public override void Destroy()
        {

            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (!bShow)
            {
                bShow = true;
            }

            // The three entries map to callback indexes 0, 1 and 2, which turnCallback handles.
            scv_ScrollView.itemCount = 3;
            Transform trs = scv_ScrollView.scrollRect.content;
            for (int i = 0; i < trs.childCount; i++)
            {
                Transform tr = trs.GetChild(i);
                UGUI_PvpItem item = null;
                // Reuses a cached item when one exists for this index and otherwise builds a new
                // one. Either way, the item is re-created on the child's game object and given its
                // index and callback.
                if (itemList.Count > i)
                {
                    item = itemList[i];
                }
                else
                {
                    item = new UGUI_PvpItem();
                }
                item.Create(tr.gameObject);
                item.InitView(i, this, turnCallback);
            }
        }
        public override void Hide()
        {
            itemList.Clear();
            base.Hide();
        }
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            // Back closes this page by its controller name and then pushes the main page.
            Messenger.Broadcast<string>((int)DgMsgID.MSG_CLOSE_UGUI_PAGE, "UGUI_ugui_pvpRankEnterCtrl");
            Messenger.Broadcast<string>((int)DgMsgID.MSG_PUSH_UGUI_PAGE, "UE_ugui_mainCtrl");
        }
        /// <summary>
        /// Index 0 opens PK ranking, 1 opens 3v3 and 2 opens the sport page; any other value does
        /// nothing.
        /// </summary>
        public void turnCallback(int index)
        {
            if (index == 0)
            {
                //关卡是否开启
                if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.Pk))
                {
                    ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.Pk);
                    return;
                }
                Messenger.Broadcast<string>((int)DgMsgID.MSG_PUSH_UGUI_PAGE, "UGUI_ugui_pvpRankMainCtrl");
            }
            else if (index == 1)
            {
                //关卡是否开启
                if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.ThreeOnThree))
                {
                    ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ThreeOnThree);
                    return;
                }
                Messenger.Broadcast<string>((int)DgMsgID.MSG_PUSH_UGUI_PAGE, "UGUI_Fight3v3mainCtrl");
            }
            else if (index == 2)
            {
                // The sport PK type decides which unlock gates entry: the clothes type checks
                // Royal, and every other type checks Cosplay. The type is then passed to the sport
                // page as its argument.
                int sportPkType = mTSportsData.GetSportPKType();
                if (sportPkType == (int)SportPKType.PKType_Clothes)
                {
                    if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.Royal))
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.Royal);
                        return;
                    }
                }   //关卡是否开启
                else if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.Cosplay))
                {
                    ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.Cosplay);
                    return;
                }

                Messenger.Broadcast<string, object>((int)DgMsgID.MSG_PUSH_UGUI_PAGE_WITH_ARG, "UGUI_Sport_mainCtrl", new object[] { sportPkType });
            }
        }
    }
    #endregion
}
