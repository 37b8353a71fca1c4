/*
 * Dialog for choosing rewards from a selectable gift chest. Show receives the item and how many
 * are being used, then RefreshView resolves the item's chest row. From that row it works out how
 * many picks are allowed and builds one UGUI_chooseGiftItem per reward entry. Each entry calls
 * SetItemSelected before changing its count, and that method can veto an increase and updates the
 * counter and confirm button. Confirm sums every entry's final count and hands the picks to the
 * controller only when the sum equals the allowed total.
 */
using ProtoBuf;
using protocol;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_bag_chooseGiftDialog : UE_bag_chooseGiftDialog
    {
        private Item info;

        /// <summary>
        /// Stays at its default of 1, or at the last computed value, when the chest parameter does
        /// not parse as an integer.
        /// </summary>
        private int totalChooseNum = 1;
        private int useNum = 1;
        private List<UGUI_chooseGiftItem> itemList = new List<UGUI_chooseGiftItem>();
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            if (args != null && args.Length != 0)
            {
                info = args[0] as Item;
                // Expects args[1] to be a boxed int, and the cast throws otherwise. A use count of
                // zero is treated as one.
                useNum = (int)args[1];
                if (useNum == 0)
                {
                    useNum = 1;
                }
            }
            RefreshView();
        }

        public void RefreshView()
        {
            var item = tablemgr.Instance.g_oTblItem.Get(info.item_id);
            // The item row's m_nConvertID selects the chest row. If there is no chest row, no
            // entries are built and only the sizing and counter below run.
            var prize = tablemgr.Instance.g_oTblChest.Get(item.m_nConvertID);
            if (prize != null)
            {
                int val = 0;
                if(int.TryParse(prize.m_strParam,out val))
                {
                    // The allowed total is picks per chest times chests used, so a parameter of
                    // "2" with useNum 3 gives 6.
                    totalChooseNum = val * useNum;
                }
                // This local array shadows the info field for the rest of the block.
                string[] info = prize.m_strPrize.Trim().Split('|');
                Dictionary<int, int> reward = new Dictionary<int, int>();

                foreach(var str in info)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Each nonempty segment must be "type;num". A duplicate type makes
                        // reward.Add throw, and a malformed number makes int.Parse throw.
                        string[] arr = str.Trim().Split(';');
                        int type = int.Parse(arr[0]);
                        int num = int.Parse(arr[1]);
                        reward.Add(type, num);
                    }
                }
                // The content transform is expected to hold at least reward.Count children, since
                // GetChild(index) is used for every entry.
                cont_daojuScrollView.itemCount = reward.Count;
                var content = cont_daojuScrollView.scrollRect.content;
                int index = 0;
                foreach(var kv in reward)
                {
                    Transform goi = content.GetChild(index);
                    UGUI_chooseGiftItem itemCtrl;
                    // Controllers are reused by position across refreshes. The list grows but is
                    // never trimmed here, and SetItemSelected and confirm iterate every controller
                    // in it.
                    if (itemList.Count > index)
                    {
                        itemCtrl = itemList[index];
                    }
                    else
                    {
                        itemCtrl = new UGUI_chooseGiftItem();
                        itemList.Add(itemCtrl);
                    }
                    // Create runs even on a reused controller, so it is rebound to the child at
                    // the same index before its view is reset.
                    itemCtrl.Create(goi.gameObject);
                    itemCtrl.InitView(kv.Key, kv.Value, this);
                    itemCtrl.curCallback = SetItemSelected;
                    index++;
                }
            }
            if(cont_daojuScrollView.itemCount > 4)
            {
                var size = cont_daojuScrollView.GetComponent<RectTransform>().GetUISize();

                size.x = (320 + cont_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>().spacing) * Mathf.CeilToInt(cont_daojuScrollView.itemCount);

                cont_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                var size = cont_daojuScrollView.GetComponent<RectTransform>().GetUISize();

                cont_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            string desc = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_decompose_number",ref desc);
            // The counter starts at a red 0 and confirm is grayed until the picks reach the total.
            txt_shouming_h34_t5.text = string.Format("{0}:<color=#FF0000>{1}</color>/{2}", desc, 0, totalChooseNum);
            btn_BTN_queren.SetGray(true);
        }

         /// <summary>
         /// 选择自选礼包道具
         /// </summary>
        private bool SetItemSelected(bool Add)
        {
            // Sums the current counts of all entries, then shows the count the requested change
            // would produce. Returning false vetoes an increase once the sum already equals or
            // exceeds the total. Decreases always return true.
            int num = 0;
            Dictionary<int, int> result = new Dictionary<int, int>();
            foreach (var item in itemList)
            {
                int type = 0;
                int itemNum = 0;
                item.GetfinalCount(out type, out itemNum);
                result.Add(type, itemNum);
                num += itemNum;
            }
            string desc = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_decompose_number", ref desc);
            if (Add)
            {
                if(num < totalChooseNum)
                {
                    // Only the step that reaches the total exactly turns the counter black and
                    // enables confirm. For example, with a total of 3 and a current sum of 2, an
                    // increase shows 3/3.
                    if(num + 1 == totalChooseNum)
                    {
                        txt_shouming_h34_t5.text = string.Format("{0}:{1}/{2}", desc, num + 1, totalChooseNum);
                        btn_BTN_queren.SetGray(false);
                    }
                    else
                    {
                        txt_shouming_h34_t5.text = string.Format("{0}:<color=#FF0000>{1}</color>/{2}", desc, num + 1, totalChooseNum);
                        btn_BTN_queren.SetGray(true);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // For a decrease, the label shows num − 1 and confirm stays gray unless that value
                // still equals the total.
                if (num - 1 == totalChooseNum)
                {
                    txt_shouming_h34_t5.text = string.Format("{0}:{1}/{2}", desc, num - 1, totalChooseNum);
                    btn_BTN_queren.SetGray(false);
                }
                else
                {
                    txt_shouming_h34_t5.text = string.Format("{0}:<color=#FF0000>{1}</color>/{2}", desc, num - 1, totalChooseNum);
                    btn_BTN_queren.SetGray(true);
                }
                return true;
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
            Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_queren(btnGo);
            // Keys are the entries' positions in itemList, not reward types, and the values are
            // each entry's chosen count.
            Dictionary<int, int> result = new Dictionary<int, int>();
            int num = 0;
            int index = 0;
            foreach (var item in itemList)
            {
                int type = 0;
                int itemNum = 0;
                item.GetfinalCount(out type, out itemNum);
                result.Add(index, itemNum);
                num += itemNum;
                index++;
            }
            // The use request goes through the controller only for an exact match. Any other sum
            // shows a localized count-error tip and leaves the dialog open.
            if(num == totalChooseNum)
                (m_ctrl as UGUI_bag_chooseGiftDialogCtrl).useItem(info, useNum, result);
            else
            {
                string strTip = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_item_count_error_tip", ref strTip);
                Global.Messenger.Broadcast<string, object>(DgMsgID.ePromptTips, UGUI_Prompt_TipsCtrl.ModelName, strTip);
            }
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_quxiao(btnGo);
            // Cancel closes the dialog by broadcasting a hide request with the controller's model
            // name.
            Global.Messenger.Broadcast(DgMsgID.eUIHideByName, UGUI_bag_chooseGiftDialogCtrl.ModelName);
        }

        GameModel.BagData bagModelData
        {
            get
            {
                return GameModel.ModelLayer.Instance.bagModelData;
            }
        }
    }
}
