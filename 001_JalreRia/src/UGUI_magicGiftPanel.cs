/*
 * Shows the currently active lucky packs as a horizontal paged strip, with a row of indicator dots
 * and left and right arrow buttons. Show reads the selected luck id from its argument. RefreshView
 * then binds each active pack to a reusable UGUI_luckPackItem by child position and shifts the
 * layout so the selected page is in view. Arrow clicks find the selected pack's position in the
 * active list, move the selection to a neighbour and tween the layout padding. Both RefreshView
 * and the arrow clicks call SetViewDetail to update the dots and the arrows. The item wrappers
 * persist across refreshes and get an update call every frame.
 */
using Global;
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using DG;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_magicGiftPanel : UE_ugui_magicGift
    {

        /// <summary>
        /// Item wrappers are kept in the same order as the scroll content's children. They are
        /// reused on refresh, and a new one is appended only when the list is shorter than the pack
        /// count.
        /// </summary>
        private List<UGUI_luckPackItem> itemList = new List<UGUI_luckPackItem>();
        /// <summary>
        /// This holds the selected pack's luck id, not its position, so the selection follows the
        /// pack if the active list changes. Show sets it, and so do the arrow clicks.
        /// </summary>
        private int curLuckId;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] aobjData = arg as object[];

            if (aobjData != null && aobjData.Length > 0)
            {
                // Clearing the list makes RefreshView create fresh wrappers for this showing.
                itemList.Clear();
                // The first argument element must be a boxed int, or the cast throws.
                curLuckId = (int)aobjData [0];
                RefreshView();
            }
        }

        public void RefreshView(bool bCheckEnd = false)
        {
            var dat = ModelLayer.Instance.luckPackData.GetCurActiveInfos();
            // The end check runs only when asked for. A null or empty list closes the view and
            // returns before the scroll view is touched.
            if (bCheckEnd )
            {
                if (dat == null || dat.Count == 0)
                {
                    //活动结束
                    Global.Messenger.Broadcast(DgMsgID.OPERATIVE_CLOSE_VIEW, UGUI_magicGiftCtrl.InstanceName);
                    return;
                }
            }
            // The item count is set before the content's children are read by position below.
            cont_ScrollView.itemCount = dat.Count;
            Transform parent = cont_ScrollView.scrollRect.content;
            int index = 0;
            int j = 0;
            foreach (var item in dat)
            {
                Transform obj = parent.GetChild(index);
                UGUI_luckPackItem umi;
                if (itemList.Count > index)
                {
                    umi = itemList[index];
                }
                else
                {
                    umi = new UGUI_luckPackItem();
                    umi.Create(obj.gameObject);
                    itemList.Add(umi);
                }
                // If curLuckId is not in the list, j stays 0 and the first page is targeted.
                if (item.luckId == curLuckId)
                {
                    j = index;
                }
                umi.InitView(item, this);
                index++;
            }

            // For example, if the selected pack is the third active pack, j is 2 and the strip is
            // shifted two steps left.
            SetTargetPos(j);
            SetViewDetail();
        }

        //默认加几格到左边
        void SetTargetPos(int targetIndex)
        {
            var ht = cont_ScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
            // For example, targetIndex 2 gives a left padding of -5650, and index 0 gives 0.
            ht.padding.left = -2825 * targetIndex;

        }

        public void SetViewDetail()
        {
            var dat = ModelLayer.Instance.luckPackData.GetCurActiveInfos();
            cont_pointScrollView.itemCount = dat.Count;
            Transform parent = cont_pointScrollView.scrollRect.content;
            int index = 0;
            foreach (var item in dat)
            {
                // Each indicator child must have a child named "highlight"; exactly one is lit,
                // the one matching curLuckId.
                Transform light = parent.GetChild(index).Find("highlight");
                if (item.luckId == curLuckId)
                {
                    light.gameObject.SetActive(true);
                }
                else
                {
                    light.gameObject.SetActive(false);
                }
                index++;
            }

            int totalNumber = 0;
            // This uses the same search as the arrow handlers; totalNumber stays 0 if the id is
            // not found.
            for (int i = 0; i < dat.Count; i++)
            {
                if (dat[i].luckId == curLuckId)
                {
                    totalNumber = i;
                    break;
                }
            }

            // The left arrow is hidden on the first page and the right arrow on the last page, so
            // a single pack hides both.
            btn_leftBtn.gameObject.SetActive(totalNumber != 0);
            btn_rightBtn.gameObject.SetActive(totalNumber != dat.Count - 1);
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
            foreach (var item in itemList)
            {
                // Wrappers whose UI object is null are skipped.
                if (null != item.m_objUI)
                {
                    item.OnUpdate();
                }
            }
        }

        public override void On_ClickBtn_cmn_black9_mask(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_cmn_black9_mask(btnGo);
            // Closing goes through a broadcast with the controller's instance name, not through
            // Hide.
            Global.Messenger.Broadcast(DgMsgID.OPERATIVE_CLOSE_VIEW, UGUI_magicGiftCtrl.InstanceName);
        }

        public override void On_ClickBtn_leftBtn(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_leftBtn(btnGo);

            var dat = ModelLayer.Instance.luckPackData.GetCurActiveInfos();
            int totalNumber = 0 ;
            for (int i = 0; i < dat.Count; i++)
            {
                if (dat[i].luckId == curLuckId)
                {
                    totalNumber = i;
                    break;
                }
            }

            // On the first page nothing moves, but SetViewDetail still runs.
            if (totalNumber > 0)
            {
                curLuckId = dat[totalNumber - 1].luckId;
                ShowMoveEvent(totalNumber, false);
            }

            SetViewDetail();
        }

        public override void On_ClickBtn_rightBtn(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_rightBtn(btnGo);

            var dat = ModelLayer.Instance.luckPackData.GetCurActiveInfos();
            int totalNumber = 0;
            for (int i = 0; i < dat.Count; i++)
            {
                if (dat[i].luckId == curLuckId)
                {
                    totalNumber = i;
                    break;
                }
            }

            if (totalNumber < dat.Count - 1)
            {
                curLuckId = dat[totalNumber + 1].luckId;
                // The old position is passed in; ShowMoveEvent works out the target position from
                // it.
                ShowMoveEvent(totalNumber, true);

            }

            SetViewDetail();
        }

        public void ShowMoveEvent(int index, bool bRight)
        {
            var ht = cont_ScrollView.GetComponent<ScrollRect>().content.GetComponent<UETweenLayoutGroup>();

            int from = index;
            // For example, index 3 with bRight true tweens the left padding from -8475 to -11300.
            int to = bRight ? index + 1 : index - 1;
            ht.from = new RectOffset(from * -2825, 0, 0, 0);
            ht.to = new RectOffset(to * -2825, 0, 0, 0);
            ht.ResetPlay();
            
        }

        private BagData bagModelData { get { return GameModel.ModelLayer.Instance.bagModelData; } }
    }
}
