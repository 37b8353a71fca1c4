/*
 * Represents one row in the tower rewards list, showing a storey's reward items and its claim
 * state. The parent view builds it from a prefab object and fills it through SetDetail, which
 * stores the unit that the two buttons later read. Claiming sends the unit's id through
 * UGUI_towerRewardsPreCtrl, while the not-reached button only shows a prompt.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using Global;

namespace JalreRia
{
    internal class UGUI_towerRewardsItem : UE_towerbountyitem
    {
        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            // Both buttons do nothing until SetDetail has stored a unit.
            if (null == m_unit) return;
            UGUI_towerRewardsPreCtrl.Instance.ReqC2STowerRewardRequest(m_unit._id);
        }

        public override void On_ClickBtn_weidacheng(GameObject btnGo)
        {
            if (null == m_unit) return;
            string info = DataLayer.Instance.languageData.GetLanguageText("key_tower_RewardsNot");
            Messenger.Broadcast<string, object>(DgMsgID.ShowDialog, "UGUI_Prompt_TipsCtrl", info);
        }

        public UGUI_towerRewardsItem(GameObject obj, UGUI_towerRewardsPreView parent)
        {
            Create(obj);
            m_parent = parent;
        }

        TowerRewardsUnit m_unit = null;
        UGUI_towerRewardsPreView m_parent = null;

        public void SetDetail(TowerRewardsUnit data)
        {
            // Null data returns early and leaves the previously shown unit in place.
            if (null == data) return;
            m_unit = data;
         
            txt_shuoming_h30.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_SecretAreaClearanceSomeStage_Desc"), m_unit._id);

            // The container is hidden while pooled icons are added and shown again afterwards,
            // with its grid layout recomputed horizontally.
            cont_pt.Visible(false);
            for (int i = 0; i < data._rewards.Count; ++i)
            {
                // Each reward gets an icon from the pool, parented to the container at 0.6 scale.
                UEItemIcon item = UEItemIcon.GetItemIconInPool(cont_pt.transform, new Vector3(0.6f, 0.6f, 1));
                item.Show(data._rewards[i]);
                // Icons for an already claimed row are grayed; every other state shows them in
                // colour.
                if (m_unit._receiveState == ReceiveState.Received)
                {
                    item.SetIconGray(true);//领取过了的要把东西设置为黑白的
                }
                else
                {
                    item.SetIconGray(false);
                }
            }
            cont_pt.Visible(true);
            cont_pt.GetComponent<GridLayoutGroup>().SetLayoutHorizontal();

            m_parent.SetLanguageSprite(img_yilingqu, "nobattle", "txt_yilingqu");

            // The background is reset to normal on every call, so only the Received state below
            // grays it.
            img_common_XinxiPanel01.SetGray(false);//设置背景
            btn_weidacheng.SetGray(true);

            // Exactly one indicator is visible for each of the three states: the claim button for
            // NotReceive, the not-reached button for NotComplete, and the claimed image for
            // Received.
            if (m_unit._receiveState == ReceiveState.NotReceive)
            {
                btn_weidacheng.Visible(false);
                btn_lingqu.Visible(true);
                img_yilingqu.Visible(false);
            }
            else if (m_unit._receiveState == ReceiveState.NotComplete)
            {
                btn_weidacheng.Visible(true);
                btn_lingqu.Visible(false);
                img_yilingqu.Visible(false);
            }
            else if (m_unit._receiveState == ReceiveState.Received)
            {
                btn_weidacheng.Visible(false);
                btn_lingqu.Visible(false);
                img_yilingqu.Visible(true);
                //已领取的奖励置灰显示
                img_common_XinxiPanel01.SetGray(true);
                
            }
        }
    }
}
