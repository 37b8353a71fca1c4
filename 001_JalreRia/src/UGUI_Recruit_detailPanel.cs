/*
 * Shows the prize list of the pool behind one draw type. Show takes the draw type from its first
 * argument and rebuilds the list. RefreshView follows the type to its pool id in the card-draw
 * table and splits the pool's drop-show string on '|'. It drops empty entries, binds one reused
 * item controller to each scroll content child, and then sizes the content to the item count.
 */
using System.Collections.Generic;
using System.Linq;
using GameData;
using protocol;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_Recruit_detailPanel : UE_Recruit_detail
    {
        private List<UGUI_recruitDetailItem> itemList = new List<UGUI_recruitDetailItem>();
        /// <summary>
        /// Set only when Show receives at least one argument, so a Show call without arguments
        /// keeps the previous type and leaves the list as it was.
        /// </summary>
        private int curWishType;

        public override bool Create()
        {
            return this.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            if (args != null && args.Length > 0)
            {
                curWishType = (int)args[0];
                RefreshView();
            }
        }
        private void RefreshView()
        {
            int id = tablemgr.Instance.g_oTblCardDraw.Get(curWishType).m_nPoolID;
            List<string> Prizes =
                tablemgr.Instance.g_oTblCardDrawPool.Get(id).m_strDropShow.Split('|').ToList();
            // The loop walks backwards so that RemoveAt does not shift entries that have not been
            // checked yet. For example, "a||b|" splits into ["a","","b",""] and ends as ["a","b"].
            for (int i = Prizes.Count - 1; i > -1; i--)
            {
                if (string.IsNullOrEmpty(Prizes[i]))
                {
                    Prizes.RemoveAt(i);
                }
            }
            scv_jiangliScrollView.itemCount = Prizes.Count;

            Transform parent = scv_jiangliScrollView.scrollRect.content;
            // Prizes[i] is read for every content child, so this loop needs the content to hold no
            // more children than Prizes has entries once itemCount has been set.
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform child = parent.GetChild(i);
                UGUI_recruitDetailItem itemCtrl = null;
                // Item controllers are reused by index across refreshes, and Create is still
                // called on each child every time.
                if (itemList.Count > i)
                {
                    itemCtrl = itemList[i];
                }
                else
                {
                    itemCtrl = new UGUI_recruitDetailItem();
                    itemList.Add(itemCtrl);
                }
                itemCtrl.Create(child.gameObject);
                itemCtrl.InitView(Prizes[i], i, this);
            }
            // With more than three items, the content height becomes (265 + spacing) × count. For
            // example, 5 items with spacing 10 give 1375. CeilToInt leaves the int count
            // unchanged. With three or fewer items, the content takes the viewport's own size.
            if (scv_jiangliScrollView.itemCount > 3)
            {
                var rectSize = scv_jiangliScrollView.GetComponent<RectTransform>().GetUISize();
                var verticalLayoutGroup = scv_jiangliScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup >();
                rectSize.y = (265 + verticalLayoutGroup.spacing) * Mathf.CeilToInt(scv_jiangliScrollView.itemCount);
                scv_jiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(rectSize);
            }
            else
            {
                Vector2 size = scv_jiangliScrollView.GetComponent<RectTransform>().GetUISize();
                scv_jiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
           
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
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Closes the page through the messenger using the detail controller's page name.
            Messenger.Broadcast<string>(DgMsgID.UI_Close_Page_Immediately, "UGUI_Recruit_detailCtrl");
        }


    }
}
