/*
 * Shows a pop-up list of main-view buttons for one screen area and places it beside the button
 * that opened it. Show pulls a MoreBtnItem from its argument array and passes it to refreshUI.
 * refreshUI fetches that area's button list, binds one cached UE_ugui_main_buttonInfo per button
 * type onto the scroll view's content children, sizes the list and calls SetPivot. SetPivot makes
 * the list open upward or downward depending on where the anchor falls on screen. Clicking the
 * black mask closes the view through a CLOSE_VIEW broadcast.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using System;
using GameData;
using GameModel;
namespace JalreRia
{
    public class UE_ugui_main_moreBtn : UE_ugui_moreBtn
    {
        /// <summary>
        /// Wrappers are kept across refreshes and keyed by button type, so a type that comes back
        /// reuses its wrapper, even if it now sits on a different child cell.
        /// </summary>
        Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo> dictItems = new Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo>();
        public override bool Create()
        {
            this.OnCreate();
            return base.Create();
        }

        /// <summary>
        /// The argument is expected to be an object array whose first element is a MoreBtnItem;
        /// with no array, or an empty one, the list is left as it was.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);

            object[] param = arg as object[];
            if (param != null && param.Length > 0)
            {
                MoreBtnItem moreBtnItem = param[0] as MoreBtnItem;
                refreshUI(moreBtnItem);
            }
        }

        /// <summary>
        /// Converts the world anchor position to screen space through the root canvas camera and
        /// flips the list's pivot so it never grows off the nearer screen edge.
        /// </summary>
        public void SetPivot(Vector3 pos)
        {
            int half_width = Screen.width / 2;
            int half_height = Screen.height / 2;
            Vector3 v3Screen = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.WorldToScreenPoint(pos);
            // Unity screen y counts up from the bottom. With a 1080-pixel-high screen, half_height
            // is 540, so an anchor at y 300 takes the first branch: the pivot goes to the bottom
            // edge and the list sits 41 units up, growing upward.
            if (v3Screen.y <= half_height)
            {
                scv_settingMore_ScrollView.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0);
                scv_settingMore_ScrollView.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 41);
            }
            else if (v3Screen.y > half_height)
            {
                scv_settingMore_ScrollView.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 1);
                scv_settingMore_ScrollView.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -41);
            }
            // The whole node moves to the anchor, and the scroll view's offset is measured from
            // there.
            cont_moreBtnNode.transform.position = pos;
        }

        /// <summary>
        /// The item count is set before the content children are walked, and each child at index i
        /// is paired with the menu entry at the same index.
        /// </summary>
        public void refreshUI(MoreBtnItem moreBtnItem)
        {
            List<MainButtonInfo> menuList = mainButtonData.GetButtonInfoByPos((int)moreBtnItem.mainButtonArea);
            scv_settingMore_ScrollView.itemCount = menuList.Count;
            Transform trans = scv_settingMore_ScrollView.scrollRect.content;
            // The two menus (more and play) share the cells: a cell that held the other menu's
            // button drops that button's tap handler before it is bound again.
            foreach (UE_ugui_main_buttonInfo item in dictItems.Values)
            {
                if (item.m_objUI != null)
                    item.btn_item.RemoveClickAction(item.On_ClickBtn_item);
            }

            for (int i = 0; i < trans.childCount; i++)
            {
                Transform child = trans.GetChild(i);
                UE_ugui_main_buttonInfo childUI = null;
                // A type seen before reuses its wrapper. A new type gets a wrapper that stays in
                // dictItems for the life of this view.
                if (dictItems.ContainsKey(menuList[i].type))
                {
                    childUI = dictItems[menuList[i].type];
                }
                else
                {
                    childUI = new UE_ugui_main_buttonInfo();
                    dictItems.Add(menuList[i].type, childUI);
                }
                // Create is called again even for a reused wrapper, because the child cell it
                // binds to can change between refreshes.
                childUI.Create(child.gameObject);
                // A tap forwards the button type to the opener's callback when one is set, then
                // hides the list. The view itself stays open.
                childUI.Show(menuList[i], (type) =>
                {
                    if (moreBtnItem.callback != null)
                        moreBtnItem.callback(type);
                    scv_settingMore_ScrollView.gameObject.SetActive(false);
                }, this);
            }
            // The list is 255 wide and 110 tall per entry, so three buttons give a 255 by 330
            // panel. It is sized and shown before SetPivot places it.
            scv_settingMore_ScrollView.GetComponent<RectTransform>().SetUISize(new Vector2(255, 110 * menuList.Count));
            scv_settingMore_ScrollView.gameObject.SetActive(true);
            SetPivot(moreBtnItem.parentPos);
        }
        MainViewData mainButtonData
        {
            get
            {
                return GameData.DataLayer.Instance.mainButtonData;
            }
        }
        public override void Update()
        {
            base.Update();
        }
        public override void Hide()
        {
            base.Hide();
        }
        /// <summary>
        /// After the base handling, the view is closed by broadcasting CLOSE_VIEW with its
        /// controller's name instead of calling Hide directly.
        /// </summary>
        public override void On_ClickBtn_black_mask(GameObject btnGo)
        {
            base.On_ClickBtn_black_mask(btnGo);

            Global.Messenger.Broadcast<string>(DgMsgID.CLOSE_VIEW, "UE_ugui_main_moreBtnCtrl");
        }
    }
}
