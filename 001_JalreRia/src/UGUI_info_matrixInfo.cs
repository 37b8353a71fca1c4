/*
 * Fills the formation section of a player-info view from a MasterInfo record. InitView hides the
 * section when matrix_info is missing or all three slots are empty. Otherwise it shows the rank
 * icon and name for pk_info.section, with 1 as the default. It then writes localized fight and
 * title texts and binds one hero icon per filled slot, in the order main, left, right. Icons reuse
 * the scroll view's existing children rather than pooled items. curInfo, set by InitView, supplies
 * the user id for both click handlers.
 */
using System.Collections.Generic;
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using Global;
using protocol;

namespace JalreRia
{
    public class UGUI_info_matrixInfo : UE_matrixInfo,ModelInfo_base
    {
        MasterInfo curInfo;

		public void SetObject(GameObject objUI)
		{
			Create(objUI);
		}

		public GameObject GetObject()
		{
			return m_objUI;
		}

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void SetSiblingIndex(int index)
        {
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            this.m_objUI.SetActive(true);
            SetFightCompare(changeType);
        }
        
		public float GetSizeY()
		{
			return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
		}

        /// <summary>
        /// At most one arrow is visible; any value other than up or down hides both.
        /// </summary>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            if (changeType == dataChangeType.dataChangeType_up)
            {
                this.img_up.gameObject.SetActive(true);
                this.img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                this.img_up.gameObject.SetActive(false);
                this.img_down.gameObject.SetActive(true);
            }
            else
            {
                this.img_up.gameObject.SetActive(false);
                this.img_down.gameObject.SetActive(false);
            }
        }

        public bool InitView(MasterInfo info, bool showSetting, UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            // 刷新布阵战斗数据
            // 阵容信息
            curInfo = info;
            bool isOpen = true;
            SetFightCompare(changeType);
            int index = 0;
            if (info.matrix_info != null)
            {
                // A slot counts as empty when it is null or has template_id 0. The same rule is
                // used by getMatixOpen in the compare panel.
                bool leftIsEmpty = info.matrix_info.matrix_left == null || info.matrix_info.matrix_left.template_id == 0;
                bool mainIsEmpty = info.matrix_info.matrix_main == null || info.matrix_info.matrix_main.template_id == 0;
                bool rightIsEmpty = info.matrix_info.matrix_right == null || info.matrix_info.matrix_right.template_id == 0;
                // The section stays open if even one of the three slots is filled.
                if (leftIsEmpty && rightIsEmpty && mainIsEmpty)
                {
                    isOpen = false;
                }
            }
            else
            {
                isOpen = false;
            }

            if (isOpen == false)
            {
                this.m_objUI.SetActive(false);
                return isOpen;
            }
            this.m_objUI.SetActive(true);

            // Without pk_info the rank lookup falls back to section 1.
            index = 1;
            if (info.pk_info != null)
            {
                index = info.pk_info.section;
            }
            SectionUnitInfo secdata = DataLayer.Instance.pkModuleData.GetSectionInfo(index);
            // When no section data is found, the rank icon and name keep whatever they showed
            // before.
            if (secdata != null)
            {
               
                view.SetSprite(this.img_30301_size30, secdata.sectionSpriteName);
                this.txt_duanwei_h40_t2.GetComponent<UGUITMPHDLabel>().text = secdata.name;
            }

            string LAB_titleFight = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2024", ref LAB_titleFight);
            // The label and the fight value are joined with no separator between them.
            txt_zhanlizhi_h38_t2.text = string.Format("{0}{1}", LAB_titleFight, info.matrix_info.fight);
            
            string LAB_title = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2021", ref LAB_title);
            txt_title_h38_t2.text = LAB_title;

            // 创建英雄列表
            if (info.matrix_info != null)
            {
                // Only filled slots are added, and at this point at least one slot is filled, so
                // the list holds 1 to 3 template ids in main, left, right order.
                List<int> buddyArr = new List<int>();
                if (info.matrix_info.matrix_main != null && info.matrix_info.matrix_main.template_id != 0)
                {
                    buddyArr.Add(info.matrix_info.matrix_main.template_id);
                }
                if (info.matrix_info.matrix_left != null && info.matrix_info.matrix_left.template_id != 0)
                {
                    buddyArr.Add(info.matrix_info.matrix_left.template_id);
                }

                if (info.matrix_info.matrix_right != null && info.matrix_info.matrix_right.template_id != 0)
                {
                    buddyArr.Add(info.matrix_info.matrix_right.template_id);
                }
                // The loop below indexes buddyArr by child position, so it relies on the content
                // holding exactly itemCount children once this count is set.
                cont_zhenrongScrollView.itemCount = buddyArr.Count;
                RectTransform itemParent = cont_zhenrongScrollView.scrollRect.content;

                for (int i = 0; i < itemParent.childCount; i++)
                {
                    // Wraps an existing child object rather than taking an icon from a pool, as
                    // the hero-list section does.
                    UEHeroIcon tmp = new UEHeroIcon(itemParent.GetChild(i).gameObject);
                    tmp.OnClickAction = heroIconEvent;

                    tmp.Show(buddyArr[i]);
                    tmp.ShowStar(0);
                }
            }


            return isOpen;
        }

        public void heroIconEvent(BuddyJH data)
        {
            // Reads curInfo.user_id, so InitView must have run for this section first.
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData(2, (ulong)data.templateid,curInfo.user_id);
        }

        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Opens the formation detail for the player last passed to InitView.
            UGUI_playerInfo_Detail_MatixAttrCtrl.Instance.RequestPlayerInfoData(curInfo.user_id, PlayerInfo_DetailType.MATRIX);
        }

    }
}
