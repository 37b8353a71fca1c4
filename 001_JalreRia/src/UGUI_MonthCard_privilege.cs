/*
 * Shows the month card privilege page: an opened or unopened label chosen by the caller and a
 * scrollable list of base VIP card rewards. Show expects an object[] whose first element is a
 * bool; without it the page keeps its previous state. Reward keys and values are bound to list
 * items by position, and the content height is computed from the item count once it exceeds four.
 */
using System.Collections.Generic;
using GameModel;
using GameData;
using UnityEngine;
using Global;
using LitJson;
using protocol;
using UEGUI;
using System.Linq;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_MonthCard_privilege : UE_MonthCard_privilege
    {   
        private List<UGUI_PrivilegeItem> itemlist = new List<UGUI_PrivilegeItem>();
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            if (args != null && args.Length > 0)
            {
                // args[0] is the active flag sent by the month card page's privilege button; a
                // value that is not a bool throws when unboxed.
                if ((bool)args[0])
                {
                    txt_yikaitong_h28_t1.gameObject.SetActive(true);
                    txt_weikaitong_h28_t1.gameObject.SetActive(false);
                }
                else
                {
                    txt_yikaitong_h28_t1.gameObject.SetActive(false);
                    txt_weikaitong_h28_t1.gameObject.SetActive(true);
                }
                string text = "{0}";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_privilege_tips", ref text);
                Dictionary<int, int> rewardDict = vipData.GetVipCardRewardDicByType(VipCardType.eBase);
                txt_tequanshuoming_h28_t1.text = string.Format(text, rewardDict.Count);
                SetLanguageSprite(img_title_txt_tequan, "nobattle", "text_monthCardTitle");
                cont_jiangli_zhanshiScrollView.itemCount = rewardDict.Count;
                // With four or fewer rewards the content takes the viewport's own size; beyond
                // that its height is (154 + spacing) per item, e.g. 6 items with spacing 10 give
                // 164 × 6 = 984.
                if (cont_jiangli_zhanshiScrollView.itemCount > 4)
                {
                    Vector2 size = cont_jiangli_zhanshiScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup content = cont_jiangli_zhanshiScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                    size.y = (154 + content.spacing) * Mathf.CeilToInt(cont_jiangli_zhanshiScrollView.itemCount);
                    cont_jiangli_zhanshiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                else
                {
                    Vector2 size = cont_jiangli_zhanshiScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_jiangli_zhanshiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }

                // Keys are bound in the dictionary's enumeration order, and index i must stay
                // within the key count, so the scroll view has to hold one child per reward.
                List<int> rewardIntList = rewardDict.Keys.ToList();
                Transform content1 = cont_jiangli_zhanshiScrollView.scrollRect.content;
                for (int i = 0; i < content1.childCount; i++)
                {
                    var grid = content1.GetChild(i);
                    UGUI_PrivilegeItem item;
                    if (itemlist.Count > i)
                    {
                        item = itemlist[i];
                    }
                    else
                    {
                        item = new UGUI_PrivilegeItem();
                        itemlist.Add(item);
                    }
                    item.Create(grid.gameObject);
                    int key = rewardIntList[i];
                    int value = rewardDict[key];
                    item.InitView(key, value,this);
                }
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

        #region UI事件回调
        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        #endregion

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Closes through the controller name rather than hiding the view directly.
            Messenger.Broadcast<string>(DgMsgID.MSG_CLOSE_UIVIEW, "UGUI_MonthCard_privilegeCtrl");
        }
    }
}
