/*
 * Drives one stage (copy) entry in a scrolling stage list. The constructor binds child widgets and
 * the click action, and SetView fills them in from the copy record, the player's level info and
 * the copy limit tables: name, boss tag, clear or perfect badge, star icons, new tag, lock icon
 * and grey state. A click either centres and names the entry or opens the copy. GoToCopy repeats
 * the limit checks that SetView used to lock the entry. It opens the scene only when the copy has
 * level info and no limit applies.
 */
using GameModel;
using UEGUI;
using GameData;
using protocol;
using System.Collections.Generic;
using UnityEngine;
using Global;
using System;

namespace JalreRia
{
    public class UGUIStageItem:UE_stageitem
    {
        UGUI_Stages m_parent;
        sCopyInfo m_copy;
        UEGUI.UEPage m_page;
        UEGUI.UEButton m_button;

        public GameObject m_obj;
        public bool isLocation = false;
        int m_index;

        public sCopyInfo GetCopy()
        {
            return m_copy;
        }
        /// <summary>
        /// Holds the three star icons in order, so SetView can light icon i by comparing i with the
        /// star level.
        /// </summary>
        UEGUI.UEImage[] m_images = new UEGUI.UEImage[3];

        UEGUI.UEImage m_clear;
        UEGUI.UEImage m_perfect;
        
        /// <summary>
        /// Widgets are looked up by path under go, so the prefab must contain the guanqiaxinxi
        /// child with clear and perfect images and a UEButton on the root.
        /// </summary>
        public UGUIStageItem(GameObject go, UGUI_Stages parent)
        {
            Create(go);
            m_clear = UIExtention.FindChild<UEGUI.UEImage>(go, "guanqiaxinxi/clear");
            m_perfect = UIExtention.FindChild<UEGUI.UEImage>(go, "guanqiaxinxi/perfect");
            m_page = UIExtention.FindChild<UEGUI.UEPage>(go, "guanqiaxinxi");
            m_button = go.GetComponent<UEGUI.UEButton>();
            m_button.AddClickAction(OnClick);
            m_parent = parent;
            m_obj = go;
            m_images[0] = this.img_xingji01;
            m_images[1] = this.img_xingji02;
            m_images[2] = this.img_xingji03;
            parent.SetLanguageSprite(m_clear, "nobattle", "icon_txt_tongguan");
            parent.SetLanguageSprite(m_perfect, "nobattle", "icon_txt_wanmei");
        }
        /// <summary>
        /// The current group and copy ids are stored before the checks, so they are updated even
        /// when a tip is shown and no scene opens. Without level info for the copy, a visibility
        /// limit tip is shown. Otherwise the first limit template that GetLimitDesc flags as valid
        /// shows its tip and stops. If none is flagged, the copy scene is opened at the parent's
        /// level.
        /// </summary>
        private void GoToCopy()
        {
            GroupItemData groupData = null;
            ModelLayer.Instance.pvmModel.GetGroupData(m_copy.nGroupID,out groupData);
            if (groupData == null)
            {
                return;
            }
            ModelLayer.Instance.pvmModel.m_curGroupId = m_copy.nGroupID;
            ModelLayer.Instance.pvmModel.m_curCopyId = m_copy.nCopyID;

            sLevelInfo? copy = ModelLayer.Instance.pvmModel.GetSLevelInfo(m_copy.nCopyID, m_parent.CopyLevel);
            if (!copy.HasValue)
            {
                string tips = ModelLayer.Instance.copyLimitModel.GetLimitByVisible(m_copy.nCopyID, m_parent.CopyLevel);
                Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_Prompt_TipsCtrl", tips);
            }
            else
            {
                List<CopylimitTemplate> copyTipsByCopyId = GameData.DataLayer.Instance.copyLimitData.GetCopyTipsByCopyId(m_copy.nCopyID, m_parent.CopyLevel);
                if (copyTipsByCopyId != null && copyTipsByCopyId.Count > 0)
                {
                    for (int j = copyTipsByCopyId.Count, i = 0; i < j; i++)
                    {
                        bool isValid = false;
                        string tips = ModelLayer.Instance.copyLimitModel.GetLimitDesc(copyTipsByCopyId[i], 2, ref isValid);
                        if (isValid)
                        {
                            Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_Prompt_TipsCtrl", tips);
                            return;
                        }
                    }
                }         
                UGUI_StagesCtrl.Instance.OpenCopyScene(m_parent.CopyLevel, 0, 0);
            }
        }

        public void OnClick(GameObject go)
        {
            // SetView stores the copy only when it is given a non-null one, so an entry that was
            // never filled does nothing on click.
            if (m_copy == null)
            {
                return;
            }
            //点击头尾按钮强制跳转去关卡
            if (m_index == -1)
            {
                GoToCopy();
                return;
            }
            // The name is shown on every click. GoToCopy runs only when IsCenter reports the
            // clicked object as centred, so a click on an entry away from the centre just selects
            // it.
            m_parent.ShowCopyName(m_copy);

            if (!m_parent.ScrollView().IsCenter(go))
            {
                return;
            }
            GoToCopy();
        }



        /// <summary>
        /// Removes every listener on the click handler's event, not only the OnClick added in the
        /// constructor.
        /// </summary>
        public void RemoveClick()
        {
            if (m_button != null && m_button.GetComponent<UEGUI.UEClickHandler>().clickEvent!=null)
            {
                m_button.GetComponent<UEGUI.UEClickHandler>().clickEvent.RemoveAllListeners();
            }
        }
        /// <summary>
        /// IsCenter's result is ignored here; the call is made only for its effect on the scroll
        /// view.
        /// </summary>
        public void LocationOn()
        {
            m_parent.ScrollView().IsCenter(m_obj);
        }

        public void SetView(int index, sCopyInfo copy)
        {
            // A null copy leaves every widget and the stored index and copy from any earlier call
            // unchanged.
            if (copy == null)
            {
                return;
            }
            m_index = index;
            m_copy = copy;
            txt_zhangjie_s44.text = DataLayer.Instance.pvmData.GetCopyName(copy.nCopyID);
            CopyData copyData = null;
            stUICopyDesInfo uiData = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(copy.nGroupID, copy.nCopyID);

            if (!string.IsNullOrEmpty(copy.bossBsxUGUI))
            {
                img_commontxt_boss.Visible(true);
            }
            else
            {
                img_commontxt_boss.Visible(false);
            }
          
            string name = DataLayer.Instance.languageData.GetLanguageText(uiData.strCopyName);
            txt_name_s40.text = name;

            copyData = ModelLayer.Instance.pvmModel.GetCopyDataByID(m_copy.nCopyID);
            sLevelInfo? copyInfo = ModelLayer.Instance.pvmModel.GetSLevelInfo(m_copy.nCopyID, m_parent.CopyLevel);
            stUICopyDesInfo copyDesInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(m_copy.nCopyID);


            bool IsOpenInfo = copyInfo != null;

            GroupItemData groupData = DataLayer.Instance.pvmData.GetGroupData(m_copy.nGroupID);
            
            bool isLastestGroup;

            if (m_parent.CopyLevel == NewCopyLevel.NormalCopy)
            {
                isLastestGroup = (m_copy.nGroupID == ModelLayer.Instance.pvmModel.GetNormalPvmLatestGroupID());
            }else
            {
                isLastestGroup = (m_copy.nGroupID == ModelLayer.Instance.pvmModel.GetHardPvmLatestGroupID());
            }

            GroupItemData pvmGroup;
            ModelLayer.Instance.pvmModel.GetGroupData(m_copy.nGroupID, out pvmGroup);

            m_perfect.Visible(false);
            m_clear.Visible(false);
            // Badge rule: star 3 shows perfect, star 0 shows neither, any other value shows clear.
            // Both stay hidden when there is no level info.
            if(copyInfo!=null)
            {
                if (copyInfo.Value.star == 3)
                {
                    m_perfect.Visible(true);
                    m_clear.Visible(false);
                }
                else
                {
                    if (copyInfo.Value.star == 0)
                    {
                        m_perfect.Visible(false);
                        m_clear.Visible(false);
                    }
                    else
                    {
                        m_perfect.Visible(false);
                        m_clear.Visible(true);
                    }
                }
            }

            for (int i = 0; i < m_images.Length; i++)
            {
                if (copyInfo != null && copyData != null)
                {
                    // Icon i is shown when i is below the star level, so a level of 2 lights icons
                    // 0 and 1.
                    m_images[i].Visible(i < (copyData.GetStarLevel(copyInfo.Value.star)));
                }
                else
                {
                    m_images[i].Visible(false);
                }  
            }

            // Without a model group the method returns here, so the lock icon and grey state keep
            // whatever an earlier call set.
            if (pvmGroup == null)
            {
                img_commontxt_new.Visible(false);
                return;
            }
            else
            {
                // Marks the entry whose copy is the group's last copy at the current level.
                isLocation = (pvmGroup.GetLastCopyID(m_parent.CopyLevel) == m_copy.nCopyID);
            }
            bool isvalid = false;
            // Same limit scan as GoToCopy. isvalid ends true when any template is flagged, and
            // that later locks the entry.
            List<CopylimitTemplate> copyTipsByCopyId = GameData.DataLayer.Instance.copyLimitData.GetCopyTipsByCopyId(m_copy.nCopyID, m_parent.CopyLevel);
            if (copyTipsByCopyId != null && copyTipsByCopyId.Count > 0)
            {
                for (int j = copyTipsByCopyId.Count, i = 0; i < j; i++)
                {
                    ModelLayer.Instance.copyLimitModel.GetLimitDesc(copyTipsByCopyId[i], 2, ref isvalid);
                    if (isvalid)
                    {
                        break;
                    }
                }
            }
            //最上等级的关卡且通过了此组的前置关卡,开启了
            bool isnew = isLastestGroup
                && (pvmGroup.GetLastCopyID(NewCopyLevel.NormalCopy) == m_copy.nCopyID) && IsOpenInfo&& copyData.GetStarLevel(copyInfo.Value.star)<=0 && !isvalid;
            m_parent.SetLanguageSprite(img_commontxt_new, "nobattle", "text_newCopy");
            img_commontxt_new.Visible(isnew);
            txt_shuoming_h30.Visible(false);

            // Because isnew implies IsOpenInfo, this equals "no level info or a limit applies".
            // For example, an entry with level info whose second limit template is flagged is
            // locked and greyed.
            bool notEnableCopy = ((!isnew && !IsOpenInfo)||isvalid);

            img_suo.Visible(notEnableCopy);

            if (notEnableCopy)
            {
                m_page.SetGray(true);
               m_button.SetGray(true);
                txt_name_s40.SetGray(true);
                txt_zhangjie_s44.SetGray(true);
                img_xingji01.SetGray(true);
                img_xingji02.SetGray(true);
                img_xingji03.SetGray(true);
                img_xingdi01.SetGray(true);
                img_xingdi02.SetGray(true);
                img_xingdi03.SetGray(true);
            }
            else
            {
                m_page.SetGray(false);
                m_button.SetGray(false);
                txt_name_s40.SetGray(false);
                txt_zhangjie_s44.SetGray(false);
                img_xingji01.SetGray(false);
                img_xingji02.SetGray(false);
                img_xingji03.SetGray(false);
                img_xingdi01.SetGray(false);
                img_xingdi02.SetGray(false);
                img_xingdi03.SetGray(false);
            }
        }
        public void SetVisable(bool bVisable)
        {
            m_obj.SetActive(bVisable);
        }
        /// <summary>
        /// activeInHierarchy is false while any parent is inactive, even right after
        /// SetVisable(true).
        /// </summary>
        public bool GetVisable()
        {
            return m_obj.activeInHierarchy;
        }
    }

    
}
