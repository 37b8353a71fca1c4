/*
 * Lets the player tick spare copies of one spell item as upgrade material and hands the ticked
 * guids to the dialog's controller. Show reads an array of item id, guid and required count, then
 * refreshView builds the candidate grid and resets the counter. Clicks go through OnClickItemIcon,
 * which toggles ticks, caps them at the required count and updates the counter text. Confirm
 * forwards any ticked guids before hiding the dialog; cancel only hides it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameData;
using GameModel;
using Global;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_spell_chooseResourch_dialog : UE_spell_chooseResourch_dialog
    {
        private BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }

        PlayerModel player
        {
            get { return ModelLayer.Instance.playerModel; }
        }

        private List<UEItemIcon> spellBagList = new List<UEItemIcon>();
        /// <summary>
        /// Item id that candidates must match; this default applies only when Show receives no
        /// argument array.
        /// </summary>
        private int spellTemplateId = 990101;
        /// <summary>
        /// Guid of the spell being upgraded, kept out of the candidates so it cannot consume
        /// itself.
        /// </summary>
        private ulong spellTemplateGuid;
        /// <summary>
        /// Maximum number of ticks; at zero every attempt to add a tick is refused.
        /// </summary>
        private int ConsumeCardNum;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Arguments are read by position as int item id, ulong guid and int count, the order
            // the resource screen's add button builds; a null or empty array keeps the previous
            // values.
            object[] args = arg as object[];
            if (args != null && args.Length != 0)
            {
                spellTemplateId = (int)args[0];
                spellTemplateGuid = (ulong)args[1];
                ConsumeCardNum = (int)args[2];
            }
            refreshView();
        }

        public void refreshView()
        {
            // Equipped guids are gathered from every scheme this returns, not only the current
            // one, so none of them can be picked.
            List<FightSoulScheme> schemeList = player.m_MasterModel.GetPlayerFightSoulData();
            Dictionary<UInt64, Item> itemDic = bagModelData.GetSpellDic();
            refreshSpellBag(itemDic, schemeList);
            // The counter is reset to zero after the grid is rebuilt.
            setSelectedNum(0);
        }

        private void refreshSpellBag(Dictionary<UInt64, Item> itemDic, List<FightSoulScheme> dataList)
        {
            spellBagList.Clear();

            // Keys are copied into a list so entries can be removed while walking it.
            List<UInt64> guidList = itemDic.Keys.ToList();
            List<UInt64> equippedList = new List<UInt64>();

            // 已装备的法术不可作为消耗
            foreach (FightSoulScheme scheme in dataList)
            {
                if (scheme == null || scheme.scheme_holes_info == null)
                {
                    continue;
                }

                foreach (FightSoulScheme.SchemeHoleInfo info in scheme.scheme_holes_info)
                {
                    // Empty holes carry guid zero; the Contains check keeps each equipped guid
                    // once across all schemes.
                    if (info.guid != 0 && !equippedList.Contains(info.guid))
                    {
                        equippedList.Add(info.guid);
                    }
                }
            }

            // Walks backwards so RemoveAt does not shift entries not yet visited. A guid survives
            // only if it is unequipped, is not the spell being upgraded and has the same item id.
            for (int i = guidList.Count - 1; i > -1; i--)
            {
                if (equippedList.Contains(guidList[i]) || guidList[i] == spellTemplateGuid || itemDic[guidList[i]].item_id != spellTemplateId)
                {
                    guidList.RemoveAt(i);
                }
            }

            // The empty-list hint shows when no candidates remain.
            txt_tishi_h34_t5.gameObject.SetActive(guidList.Count == 0);

            // The scroll view's item count is zeroed; the icons below come from the pool and are
            // placed directly under its content.
            scv_xuanzhejiaoseScrollView.itemCount = 0;
            Transform root = scv_xuanzhejiaoseScrollView.scrollRect.content;

            foreach (UInt64 guid in guidList)
            {
                UEItemIcon item = UEItemIcon.GetItemIconInPool(root, new Vector3(0.8f, 0.8f, 0.8f));
                Item spellData = itemDic[guid];

                ItemData curItem = new ItemData();
                curItem.m_nItemID = spellData.item_id;
                // The bag guid is stored as long on ItemData; click handling and confirm compare
                // it and cast it back to ulong.
                curItem.guid = (long)spellData.guid;
                curItem.UpdateItemData(false);
                curItem.count = spellData.count;

                spellBagList.Add(item);
                item.OnClickAction = OnClickItemIcon;
                item.SetStarLevelShow(true, spellData.fight_soul.star);
                item.SetLVShow(true, spellData.fight_soul.level);
                item.Show(curItem, false);
            }

            ScrollRect scrollRect = scv_xuanzhejiaoseScrollView.GetComponent<ScrollRect>();
            Vector2 vSize = scv_xuanzhejiaoseScrollView.GetComponent<RectTransform>().GetUISize();
            // Up to 15 icons the content keeps the scroll view's size; beyond that its height
            // grows by whole rows of three, e.g. 16 icons give ceil(16/3) = 6 rows of cell height
            // plus spacing.
            if (guidList.Count > 15)
            {
                GridLayoutGroup grid = scrollRect.content.GetComponent<GridLayoutGroup>();
                vSize.y = (grid.cellSize.y + grid.spacing.y) * Mathf.CeilToInt(guidList.Count / 3f);
            }
            scrollRect.content.SetUISize(vSize);
        }

        public void OnClickItemIcon(ItemData data)
        {
            // Ticks are counted before the click so the limit check sees the prior state.
            int selectedCount = 0;
            foreach (UEItemIcon icon in spellBagList)
            {
                if (icon.GetSelectedByGou())
                {
                    selectedCount++;
                }
            }

            int newSelectedCount = 0;
            foreach (UEItemIcon icon in spellBagList)
            {
                if (icon.data.guid == data.guid)
                {
                    icon.SetSelectedWithFrame(true);
                    bool bSelected = icon.GetSelectedByGou();
                    // Only adding a tick is limited: with ConsumeCardNum 2 and two already ticked,
                    // ticking a third shows the limit prompt and returns at once, leaving the
                    // counter text unchanged; unticking is always allowed.
                    if (!bSelected && selectedCount >= ConsumeCardNum)
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("MaxLimit"));
                        return;
                    }
                    icon.SetItemSelected(!bSelected);
                }
                else
                {
                    icon.SetSelectedWithFrame(false);
                }

                // Counted after any toggle so the counter reflects the new state.
                if (icon.GetSelectedByGou())
                {
                    newSelectedCount++;
                }
            }
            setSelectedNum(newSelectedCount);
        }

        private void setSelectedNum(int selecteCount)
        {
            string str = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_starup_count", ref str);
            // Below the requirement the current count is wrapped in a red color tag, e.g. 1/3
            // shows red and 3/3 shows plain.
            if (selecteCount >= ConsumeCardNum)
            {
                txt_needCount.text = string.Format("{0}{1}/{2}", str, selecteCount, ConsumeCardNum);
            }
            else
            {
                txt_needCount.text = string.Format("{0}<color=#FF0000>{1}</color>/{2}", str, selecteCount, ConsumeCardNum);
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

        public override void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_queren(btnGo);

            List<UInt64> selectedList = new List<UInt64>();
            foreach (UEItemIcon icon in spellBagList)
            {
                if (icon.GetSelectedByGou())
                {
                    selectedList.Add((UInt64)icon.data.guid);
                }
            }

            // The controller is called only when something is ticked; the dialog hides either way.
            if (selectedList.Count > 0)
            {
                (m_ctrl as UGUI_spell_chooseResourch_dialogCtrl).resourchItem(selectedList);
            }
            Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UGUI_spell_chooseResourch_dialogCtrl");
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_quxiao(btnGo);
            Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UGUI_spell_chooseResourch_dialogCtrl");
        }
    }
}
