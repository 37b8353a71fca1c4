/*
 * Drives the skill-detail panel: four skill cells, an upgrade cost, a one-key upgrade button and
 * the upgrade effects. SetView gathers the hero's shown skills, fills the cells by skill type, and
 * adds up the next-level cost of every skill into m_consume while recording their ids in m_list.
 * The upgrade button reads both to check the bag and send one request for all skills.
 * PlayUpSkillEffect starts a timer that Update advances, and after it passes one second the timer
 * replays each cell's effect. Several buttons store a return entry in UI history before opening
 * the bag dialog.
 */
using System;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using protocol;
using UEGUI;
using UnityEngine;
using Tableload;

namespace JalreRia
{
    public class UGUI_CardSkillView : UE_skillDetails
    {
        private GameObject m_obj;
        private UGUI_optimizedRoleView m_parent;
        /// <summary>
        /// Cells indexed by skill type minus one, created in the constructor.
        /// </summary>
        private UGUI_CardSkillView.CardSkillCell[] m_cardSkillCells = new UGUI_CardSkillView.CardSkillCell[4];
        /// <summary>
        /// Skills from the latest SetView; while null, the upgrade button does nothing.
        /// </summary>
        private List<SkillData> m_skilldatas;
        private long m_heroGuid;
        private UEParticle m_skillEff;
        /// <summary>
        /// Ids of every skill placed in a cell, sent together in the one-key upgrade request.
        /// </summary>
        private List<int> m_list = new List<int>();
        /// <summary>
        /// Reset to count 0 at each SetView, then increased by every skill's next-level cost; its
        /// item id comes from the last cost string that parsed.
        /// </summary>
        private ItemData m_consume = new ItemData();
        /// <summary>
        /// Seconds since PlayUpSkillEffect while isStart is true; see Update.
        /// </summary>
        private float deltime;
        private bool isStart;
        private UEImage resourceImage;
        /// <summary>
        /// Item shown by the acquire dialog, set by CalculateConsume only when the cost item has an
        /// item-table row.
        /// </summary>
        private Item m_item;

        /// <summary>
        /// The history entry makes the role view reopen on the skill tab for the same template
        /// after the bag dialog closes.
        /// </summary>
        private void OnClickGo(GameObject go)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.SkillViewType, this.m_parent.m_curiTemplate });
            Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Bag_dialogCtrl", new object[]{ this.m_item, itemOperationType.itemOperation_Get,-1});
        }

        /// <summary>
        /// Opens the acquire dialog for the template's fragment item, and sets history to return to
        /// the preview tab.
        /// </summary>
        public override void  On_ClickBtn_convert(GameObject btnGo)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.PreViewType, this.m_parent.m_curiTemplate });
            Item _item = new Item();
            BuddyJH jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_parent.m_curiTemplate);
            _item.item_id = jhData.nbuddyFrag;
            Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Bag_dialogCtrl", new object[] { _item, itemOperationType.itemOperation_Get, -1 });
        }

        /// <summary>
        /// Compares the summed cost with the bag count of item id 7, the same default id
        /// CalculateConsume uses. If there are too few, an error prompt opens and no request is
        /// sent.
        /// </summary>
        public override void On_ClickBtn_shengji(GameObject btnGo)
        {
            if (this.m_skilldatas == null)
            {
                return;
            }
            long count = ModelLayer.Instance.bagModel.GetItemCountItemId(7);
            if (this.m_consume.count > count)
            {
                string _text = DataLayer.Instance.languageData.GetLanguageText("key_error_202_describe");
                Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Prompt_TipsCtrl", _text); return;
            }
            UGUI_optimizedRoleCtrl.Instance.SendC2SBuddyOneKeySkillLevelUpRequest(m_heroGuid, m_list);
        }

        /// <summary>
        /// Hides the panel effect and every cell effect.
        /// </summary>
        public void HideEff()
        {
            this.m_skillEff.Visible(false, true);
            for(int i = 0; i < m_cardSkillCells.Length; i ++)
            {
                m_cardSkillCells[i].HideEff();
            }
        }

        /// <summary>
        /// Hiding and then showing the particle restarts it; isStart makes Update play the cell
        /// effects about a second later.
        /// </summary>
        public void PlayUpSkillEffect()
        {
            if (m_skillEff == null)
                return;
            WwiseManager.Instance.PlayAudio("Play_Hero_Skill_Up");
            this.m_skillEff.Visible(false, true);
            this.m_skillEff.Visible(true, true);
            isStart = true;

        }

        /// <summary>
        /// Runs only when something calls it each frame. The first call where deltime passes 1
        /// second clears the timer and replays each cell's effect once.
        /// </summary>
        public void Update()
        {
            if(isStart == true)
            {
                deltime += Time.deltaTime;
                if(deltime > 1f)
                {
                    isStart = false;
                    deltime = 0f;
                    for (int i = 0; i < m_cardSkillCells.Length; i++)
                    {
                        m_cardSkillCells[i].PlayEff();
                    }
                 }
            }
        }

        /// <summary>
        /// One skill row with icon, level, name, descriptions and its own upgrade effect; a click
        /// opens a skill tip.
        /// </summary>
        private class CardSkillCell : UE_cardSkillDetailsItem1
        {
            private UGUI_CardSkillView m_cardView;
            private UGUI_optimizedRoleView uGUI_OptimizedRoleView;
            private SkillData m_skillData;
            private UEParticle m_eff;


            private void OnClick(GameObject go)
            {
                RoleTipsInfo info = new RoleTipsInfo();
                info.iTemplateID = m_cardView.m_parent.m_curiTemplate;
                info.tipsInfo = this.m_skillData;
                info.TipsType = TipsType.SkillTips;
                info.v = go.transform.position;
                Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_SkillTipsCtrl", info);
                return;
            }

            /// <summary>
            /// The effect child may not exist, so both effect methods check for null.
            /// </summary>
            public void HideEff()
            {
                if (m_eff == null)
                    return;
                m_eff.Visible(false, true);
            }

            /// <summary>
            /// Hiding first restarts the particle even if it is already visible.
            /// </summary>
            public void PlayEff()
            {
                if (m_eff == null)
                    return;
                m_eff.Visible(false, true);
                m_eff.Visible(true, true);

            }

            public CardSkillCell(GameObject obj, UGUI_CardSkillView parent, UGUI_optimizedRoleView _parent)
            {
                this.Create(obj);
                this.m_cardView = parent;
                this.uGUI_OptimizedRoleView = _parent;
                this.btn_jinengdi_size80.AddClickAction(OnClick);
                // Looked up by name; stays null if the child is missing.
                m_eff = obj.FindChild<UEParticle>("eff_ugui_optimizedRole_02");
                return;
            }

            /// <summary>
            /// A null skill leaves the row unchanged; texts come from the level config's language
            /// keys.
            /// </summary>
            public void SetView(SkillData data)
            {
                if(data == null)
                {
                    return;
                }
                this.m_skillData = data;
                uGUI_OptimizedRoleView.SetSprite(this.img_jineng01, "icon_skill_atlas", data.levelBaseData.configData.m_strIcon);
                this.txt_dengji_h28.text = string.Format("Lv.{0}", data.level);
                this.txt_jineng01_h34.text = DataLayer.Instance.languageData.GetLanguageText(data.levelBaseData.configData.m_strLanguageName);
                this.txt_shuoming_h26.text = DataLayer.Instance.languageData.GetLanguageText(data.levelBaseData.configData.m_strBaseDescription);
                this.txt_qishou_h22.text = DataLayer.Instance.languageData.GetLanguageText(data.levelBaseData.configData.m_strBtnDesc);
            }

        }

        /// <summary>
        /// The consumer icon at "shengjiPt/consumer/7_size38" opens the acquire dialog for m_item
        /// when clicked.
        /// </summary>
        public UGUI_CardSkillView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            this.Create(obj);
            m_obj = obj;
            m_parent = parent;
            m_skillEff = obj.FindChild<UEParticle>("eff_ugui_optimizedRole_01");
            resourceImage = obj.FindChild<UEImage>("shengjiPt/consumer/7_size38");
            resourceImage.AddClickAction(OnClickGo);
            for (int i = 0; i < m_cardSkillCells.Length; i++)
            {
                // Cells are children cardSkillDetailsItem1 to cardSkillItem4 under the panel root,
                // matched by 1-based index.
                m_cardSkillCells[i] = new CardSkillCell(obj.transform.FindChildGO(string.Format("cardSkillDetailsItem{0}", i + 1)), this, m_parent);
            }
        }

        /// <summary>
        /// Ignores the icon's data and opens the dialog for m_item, with the same history entry as
        /// OnClickGo.
        /// </summary>
        private void OnClickItemIcon(ItemData data)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.SkillViewType, this.m_parent.m_curiTemplate });
            Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Bag_dialogCtrl", new object[] { this.m_item, itemOperationType.itemOperation_Get, -1 });
        }

        /// <summary>
        /// Reads the develop cost for the skill's next level (level + 1) as "itemId;count". For
        /// "7;50" it adds 50 to m_consume, so two skills costing 50 and 30 give 80. An empty or
        /// short string adds nothing and leaves itemId at 7.
        /// </summary>
        private void CalculateConsume(SkillData skillData)
        {
            int nDevelopId = skillData.levelBaseData.configData.m_nDevelopID;
            string consume = DataLayer.Instance.roleData.GetDevelopConsume(nDevelopId, skillData.level + 1);
            int itemId = 7;
            if (string.IsNullOrEmpty(consume) == false)
            {
                string[] seg = consume.Split(';');
                if (seg.Length > 1)
                {
                    itemId = int.Parse(seg[0]);
                    int count = int.Parse(seg[1]);

                    this.m_consume.m_nItemID = itemId;
                    this.m_consume.count += count;
                }
            }
            StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(itemId);
            if (itemData == null)
            {
                return;
            }
            this.m_item = new Item();
            this.m_item.item_id = itemId;
        }

        /// <summary>
        /// Rebuilds cells, cost and button state for iTemplate. A null skill list returns before
        /// anything is reset.
        /// </summary>
        public void SetView(int iTemplate)
        {
            // Ends as the level of the last skill placed in a cell; the limit checks below use
            // only this value.
            int skillLevel = 0;
            long heroGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            this.m_skilldatas = ModelLayer.Instance.skillModelData.GetShowSkill(iTemplate, heroGuid);      
            if (this.m_skilldatas == null)
            {
                return;
            }
            this.m_heroGuid = heroGuid;
            // Clearing first keeps ids and costs from the previous template out of the totals.
            this.m_list.Clear();
            this.m_consume.count = 0;
            for (int i = 0; i < m_skilldatas.Count; i++)
            {
                SkillData d = m_skilldatas[i];
                if (d != null)
                {
                    int idx = d.levelBaseData.configData.m_ntype - 1;
                    if (idx < this.m_cardSkillCells.Length)
                    {
                        m_list.Add(d.skill_id);
                        CalculateConsume(d);
                        skillLevel = d.level;
                        this.m_cardSkillCells[idx].SetView(d);
                    }
                }
            }


            //未激活状态
            if (heroGuid == 0)
            {
                // An unowned hero sees the fragment-convert section instead of the upgrade section
                // and returns before the cost is shown.
                this.cont_mat_convert.Visible(true, true);
                this.cont_shengjiPt.Visible(false, true);
                return;
            }

            this.cont_shengjiPt.Visible(true, true);
            this.cont_mat_convert.Visible(false, true);
            this.m_consume.UpdateItemData(false);
            // A pooled icon is attached under resourceImage at 0.4 scale and reset before it is
            // reused.
            UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(resourceImage.transform, new Vector3(0.4f, 0.4f, 0.4f));
            itemIcon.ResetUnUseItem();
            itemIcon.OnClickAction = OnClickItemIcon;
            itemIcon.Show(this.m_consume, false);


            long mData = ModelLayer.Instance.bagModel.GetItemCountItemId(this.m_consume.m_nItemID);
            // The owned count is green when it covers the cost and red otherwise, e.g. owning 30
            // of 80 shows a red "30/80".
            string countText = mData >= m_consume.count ? string.Format("<color=#008000>{0}</color>", mData) : string.Format("<color=#FF0000>{0}</color>", mData);
            this.txt_shuzhi_h30.text = string.Format("{0}/{1}", countText, m_consume.count);

            int nCardStateId = ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, (AttrID)113);         //卡牌修行状态的id
            // limitLevel is the skill level of break-state row 3, and nextLimitLevel is that of
            // the hero's current training state.
            int limitLevel = DataLayer.Instance.roleData.GetTblBuddyBreakState(3).m_nskillLevel;
            int nextLimitLevel = DataLayer.Instance.roleData.GetTblBuddyBreakState(nCardStateId).m_nskillLevel;
            this.txt_shengjiText.text = DataLayer.Instance.languageData.GetLanguageUIText("KEY_hero_skill_up");

            // The max-level branch is checked first, so it wins when both limits equal skillLevel.
            // Each blocked branch grays the button and turns off its raycast so clicks stop
            // reaching it.
            if (skillLevel == limitLevel)
            {
                this.cont_consumer.Visible(false, true);
                this.txt_level_limit.Visible(false, true);
                this.btn_shengji.SetGray(true, true);
                this.btn_shengji.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
                this.txt_shengjiText.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_MaxLevel_Desc");
            }
            else if (skillLevel == nextLimitLevel)
            {
                this.cont_consumer.Visible(false, true);
                this.txt_level_limit.Visible(true, true);
                this.btn_shengji.SetGray(true, true);
                this.btn_shengji.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            }
            else
            {
                // Below both limits, the cost is shown and the button is enabled only when the bag
                // covers the summed cost.
                this.txt_level_limit.Visible(false, true);
                this.cont_consumer.Visible(true, true);
                if (mData < m_consume.count)
                {
                    this.btn_shengji.SetGray(true, true);
                    this.btn_shengji.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
                    return;
                }
                else
                {
                    this.btn_shengji.SetGray(false, true);
                    this.btn_shengji.GetComponent<UnityEngine.UI.Image>().raycastTarget = true;
                    return;
                }
            }
            return;
        }

        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(oType == OptimizedCardType.SkillViewType, true);
        }
    }
}
