/*
 * Shows the breakthrough panel for one template at a selected stage. Show takes an int[] of
 * {template, stage}, and SetView compares that stage with the hero's current break level. When no
 * next stage exists, it shows a single-stage layout with a full slider and a disabled button.
 * Otherwise it shows the current and next stage, a progress slider out of 9, and the two costs of
 * the next stage. The button is enabled only when the selected stage equals the current level,
 * progress is 9, and both items are in stock. Clicking an item icon hides the panel and opens the
 * bag dialog for that item.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_trainBreakView : UE_ugui_train_break
    {
        private int m_itemplate;
        /// <summary>
        /// The stage starts at 1, and a Show call with a null argument keeps whatever stage was set
        /// last.
        /// </summary>
        private int m_select_state = 1;
        /// <summary>
        /// Cost list, filled by SetView on the non-final-stage path and read by both item click
        /// handlers.
        /// </summary>
        private List<ItemData> _consumes;

        #region Event

        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.uguiDisable, "UGUI_trainBreakCtrl");
        }

        /// <summary>
        /// Uses the same "more than one cost" guard as SetView, so it responds only when both cost
        /// icons were filled. It opens the bag dialog in get mode for the first cost item.
        /// </summary>
        private void OnClickItem1(GameObject obj)
        {
            if (_consumes.Count > 1)
            {
                Hide();
                protocol.Item item = new protocol.Item();
                item.item_id = _consumes[0].m_nItemID;
                Global.Messenger.Broadcast(DgMsgID.uguiParam, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }

        private void OnClickItem2(GameObject obj)
        {
            if (_consumes.Count > 1)
            {
                Hide();
                protocol.Item item = new protocol.Item();
                item.item_id = _consumes[1].m_nItemID;
                Global.Messenger.Broadcast(DgMsgID.uguiParam, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }

        /// <summary>
        /// Converts the template to the hero's GUID and sends the breakthrough request through the
        /// role controller.
        /// </summary>
        public override void On_ClickBtn_tupo(GameObject btnGo)
        {
            long guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_itemplate);
            UGUI_optimizedRoleCtrl.Instance.ReqC2SBuddyBreakthroughRequest(guid, true);
        }

        #endregion

        /// <summary>
        /// The click handlers are attached once at creation, not on each Show.
        /// </summary>
        public override bool Create()
        {
            img_11_size38.AddClickAction(OnClickItem1);
            img_7_size38.AddClickAction(OnClickItem2);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg != null)
            {
                // The argument must be an int[] with at least two entries: the template ID, then
                // the stage.
                int[] ints = (int[])arg;
                m_itemplate = ints[0];
                m_select_state = ints[1];
            }

            SetView();
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void SetView()
        {
            //突破级别 
            int currentLeve = ModelLayer.Instance.heroModel.GetAttrValueInt(m_itemplate, AttrID.ATTR_BUDDY_BREAK_LEVEL);
            // When the table has no entry for the next stage, the selected stage is treated as the
            // last one.
            if (DataLayer.Instance.roleData.GetTblBuddyBreakState(m_select_state + 1) == null)
            {
                StrucCTblBuddyBreakState stage = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_select_state);
                if (stage != null)
                {
                    this.cont_pt2.Visible(false);
                    this.cont_pt1.Visible(true);
                    this.img_icon_jiantouo_an.Visible(false);
                    this.txt_tishi_h34.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_skillLevel_limit"), stage.m_nskillLevel);
                    SetSprite(this.img_icon_jingjie01, "ugui_role_atlas", string.Format("icon_jingjie0{0}", m_select_state));
                    this.txt_jingjie01_h40.text = DataLayer.Instance.languageData.GetLanguageText(stage.m_strstateName);
                    // Both branches do the same thing: the slider is full, the costs are hidden
                    // and the button is disabled and greyed.
                    if (m_select_state == currentLeve)
                    {
                        this.slider_jingdu.value = 1;
                        this.cont_xiaohao.Visible(false);
                        this.txt_tupodesc.Visible(true);
                        this.btn_tupo.GetComponent<Image>().raycastTarget = false;
                        this.btn_tupo.SetGray(true);
                    }
                    else
                    {
                        this.slider_jingdu.value = 1;
                        this.cont_xiaohao.Visible(false);
                        this.txt_tupodesc.Visible(true);
                        this.btn_tupo.GetComponent<Image>().raycastTarget = false;
                        this.btn_tupo.SetGray(true);
                    }
                }

                return;
            }

            this.txt_tupodesc.Visible(false);
            this.cont_xiaohao.Visible(true);
            StrucCTblBuddyBreakState stage1 = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_select_state);
            //突破进阶
            SetSprite(this.img_icon_jingjie01, "ugui_role_atlas", string.Format("icon_jingjie0{0}", m_select_state));
            this.txt_jingjie01_h40.text = DataLayer.Instance.languageData.GetLanguageText(stage1.m_strstateName);
            StrucCTblBuddyBreakState stage2 = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_select_state + 1);
            this.txt_tishi_h34.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_skillLevel_limit"), stage2.m_nskillLevel);
            //进度
            int progress = 0;
            // The button starts disabled here, and only the check below can re-enable it.
            this.btn_tupo.GetComponent<Image>().raycastTarget = false;
            btn_tupo.SetGray(true);

            // Stages below the current level count as finished (9 of 9). The current stage reads
            // its progress attribute. Later stages keep 0. For example, a progress of 6 sets the
            // slider to 6 / 9.0 ≈ 0.67.
            if (m_select_state < currentLeve)
            {
                progress = 9;
                this.txt_tupodesc.Visible(true);
                this.cont_xiaohao.Visible(false);
            }
            else if (m_select_state == currentLeve)
            {
                progress = ModelLayer.Instance.heroModel.GetAttrValueInt(m_itemplate, AttrID.ATTR_BUDDY_BREAK_PROGRESS);
                this.txt_tupodesc.Visible(false);
                this.cont_xiaohao.Visible(true);
            }

            this.slider_jingdu.value = progress / 9.0f;
            this.img_icon_jiantouo_an.Visible(true);
            this.cont_pt2.Visible(true);
            //突破消耗
            SetSprite(this.img_icon_jingjie02, "ugui_role_atlas", string.Format("icon_jingjie0{0}", m_select_state + 1));

            this.txt_jingjie02_h40.text = DataLayer.Instance.languageData.GetLanguageText(stage2.m_strstateName);

            // The button is enabled only for the current stage with full progress, and the item
            // check below can still disable it again.
            if (m_select_state == currentLeve && progress == 9)
            {
                this.btn_tupo.GetComponent<Image>().raycastTarget = true;
                btn_tupo.SetGray(false);
            }

            // The costs come from the next stage's entry, because they pay for reaching it.
            _consumes = RewardData.GetListItems(stage2.m_strBreakConsume);
            if (_consumes.Count > 1)
            {
                SetSprite(this.img_11_size38, "item_atlas", _consumes[0].m_strIcon);
                long count = ModelLayer.Instance.bagModelData.getItemCount(_consumes[0].m_nItemID);
                long needcount = _consumes[0].count;
                // The first item shows "owned/needed", with the owned count in green when it is
                // enough and red when it is not.
                string color = count >= needcount ? string.Format("<color=#008000>{0}</color>", count) : string.Format("<color=#FF0000>{0}</color>", count);
                txt_shuliang_h34.text = string.Format("{0}/{1}", color, needcount);

                long count1 = ModelLayer.Instance.bagModelData.getItemCount(_consumes[1].m_nItemID);
                SetSprite(this.img_7_size38, "item_atlas", _consumes[1].m_strIcon);
                long needcount1 = _consumes[1].count;
                // The second item shows only the needed count, which turns red when the owned
                // amount falls short.
                string color1 = count1 >= needcount1 ? string.Format("{0}", needcount1) : string.Format("<color=#FF0000>{0}</color>", needcount1);
                txt_jiage_h34.text = color1;

                // A shortage of either item disables the button even when progress is full.
                if (count < needcount || count1 < needcount1)
                {
                    this.btn_tupo.GetComponent<Image>().raycastTarget = false;
                    btn_tupo.SetGray(true);
                }
            }

        }

    }
}
