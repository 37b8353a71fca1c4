/*
 * Binds one row of the breakthrough task list to a cloned GameObject. SetView fills the title,
 * description and reward icons, then sets the claim button. A task already in the hero's claimed
 * list shows a greyed "claimed" button. Otherwise, type 1 compares the break level with the
 * required level, and type 2 counts set bits across attributes 501 onward. Clicking claim sends
 * the request through the controller, using the parent view's current template.
 */
using GameData;
using GameModel;
using System;
using System.Collections.Generic;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    class UGUI_trainStateItem : UE_trainStateitem1
    {
        private GameObject m_obj;

        private UGUI_trainStateView m_parent;

        private StrucCTblBuddyBreakStateTask m_info;

        /// <summary>
        /// Button caption read once at construction, so the caption can be restored after a row has
        /// shown the claimed text.
        /// </summary>
        private string m_lingquText;

        #region Event

        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            if(m_info == null)
            {
                return;
            }

            UGUI_trainStateCtrl.Instance.ReqC2SBuddyGetBreakThrStateAwardRequest(m_parent.m_currentTemplate, m_info.m_nTaskId);
        }

        #endregion

        public UGUI_trainStateItem(GameObject go, UGUI_trainStateView parent)
        {
            Create(go);
            m_lingquText = txt_Text.text;
            m_obj = go;
            m_parent = parent;
        }

        public void SetView(StrucCTblBuddyBreakStateTask info)
        {
            if(info == null)
            {
                return;
            }

            this.m_obj.Visible(true);
            m_info = info;
            txt_title_h38.text = DataLayer.Instance.languageData.GetLanguageText(info.m_strName);
            txt_renwuneirong_h30.text = DataLayer.Instance.languageData.GetLanguageText(info.m_strDescribe);


            // A null reward list returns here, before the icons and before the button state is
            // set.
            List<ItemData> lists = RewardData.GetListItems(info.m_strTaskReward);
            if(lists == null)
            {
                return;
            }
            // The container is hidden while the pooled icons are taken, so the pool takes back the
            // row's earlier icons instead of handing the first of them out for every reward.
            cont_pt.Visible(false);
            for (int i = 0; i < lists.Count; i++)
            {
                var icon = UEItemIcon.GetItemIconInPool(cont_pt.transform, new Vector3(0.6f, 0.6f, 0.6f));
                icon.Show(lists[i], true);
            }
            cont_pt.Visible(true);
            int attrStarlv = ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_currentTemplate, AttrID.ATTR_BUDDY_BREAK_LEVEL);
            //需要的突破等级
            int needlv = int.Parse(info.m_strTaskCond);

            //标记是否达成
            int flagLight = 0;

            List<int> breaks = ModelLayer.Instance.heroModel.GetBuddyBreakTaskList(m_parent.m_currentTemplate);
            txt_Text.text = m_lingquText;
            // Task IDs missing from the hero's list, or a null list, count as unclaimed.
            if (breaks == null || !breaks.Contains(info.m_nTaskId))
            {
                // Task types other than 1 and 2 leave the button as the previous SetView call left
                // it.
                if (info.m_nTaskType == 1)//突破
                {
                    if (attrStarlv >= needlv)
                    {
                        this.btn_lingqu.Visible(true);
                        this.btn_lingqu.SetGray(false);
                        this.btn_lingqu.GetComponent<Image>().raycastTarget = true;
                        this.txt_weidacheng_h38.Visible(false);
                    }
                    else
                    {
                        this.btn_lingqu.Visible(false);
                        this.txt_weidacheng_h38.Visible(true);
                    }
                }
                else if (info.m_nTaskType == 2)//属性亮点
                {
                    // Counts the set bits in attributes 501 up to 500 + break level. For example,
                    // the value 13 is "1101" in binary; splitting on '1' gives 4 parts, so it adds
                    // 3.
                    for (int i = 1; i <= attrStarlv; i++)
                    {
                        int count = Convert.ToString(ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_currentTemplate, (AttrID)(500 + i)), 2).Split('1').Length - 1;
                        flagLight += count;
                    }
                    
                    if (flagLight >= needlv)
                    {
                        this.btn_lingqu.Visible(true);
                        this.btn_lingqu.SetGray(false);
                        this.btn_lingqu.GetComponent<Image>().raycastTarget = true;
                        this.txt_weidacheng_h38.Visible(false);
                    }
                    else
                    {
                        this.btn_lingqu.Visible(false);
                        this.txt_weidacheng_h38.Visible(true);
                    }
                }
            }
            else
            {
                this.btn_lingqu.Visible(true);
                this.btn_lingqu.SetGray(true);
                this.btn_lingqu.GetComponent<Image>().raycastTarget = false;
                txt_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_Spirit_Claimed");
                this.txt_weidacheng_h38.Visible(false);
            }
        }

        /// <summary>
        /// Rows without a GameObject are skipped.
        /// </summary>
        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }

            this.m_obj.Visible(false);
        }
    }
}
