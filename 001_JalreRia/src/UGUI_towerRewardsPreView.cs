/*
 * Fills the tower rewards preview with one row per entry from townerData.GetTowerProcessedData().
 * Show runs the base Show and then ShowRewards. On the first successful fill, children under
 * cont_Content are topped up with clones of cont_towerbountyitem, and each child is wrapped in a
 * UGUI_towerRewardsItem. Later calls reuse that wrapper list. The close button only broadcasts a
 * close message naming its controller.
 */
using System.Collections.Generic;
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_towerRewardsPreView : UE_ugui_RewardsPreview
    {
        private List<TowerRewardsUnit> m_rewardsList = new List<TowerRewardsUnit>();

        private List<UGUI_towerRewardsItem> m_viewRewards = new List<UGUI_towerRewardsItem>();

        public void ShowRewards()
        {
            // The field is replaced on each call; a null result returns before any row is touched.
            m_rewardsList = GameData.DataLayer.Instance.townerData.GetTowerProcessedData();

            if (m_rewardsList == null)
            {
                return;
            }

            // Cells are built only once. Example: 3 existing children and 5 rewards give num = 2
            // clones and 5 wrappers. If a later list grows past the wrapper count, the extra
            // entries are skipped by the check below.
            if (m_viewRewards.Count <= 0)
            {
                var max = cont_Content.transform.childCount;
                var num = m_rewardsList.Count - max;

                for (int j = 0; j < num; j++)
                {
                    var towerReward = Object.Instantiate(cont_towerbountyitem.gameObject);
                    // Assigning transform.parent keeps the world transform, so local scale and
                    // position are reset right after.
                    towerReward.transform.parent = cont_Content.transform;
                    towerReward.transform.localScale = Vector3.one;
                    towerReward.transform.localPosition = Vector3.zero;
                }

                for (int i = 0; i < cont_Content.transform.childCount; i++)
                {
                    UGUI_towerRewardsItem unit = new UGUI_towerRewardsItem(cont_Content.gameObject.transform.GetChild(i).gameObject, this); 
                    m_viewRewards.Add(unit);
                }
            }

            for (int i = 0; i < m_rewardsList.Count; i++)
            {
                if (i < m_viewRewards.Count)
                {
                    m_viewRewards[i].SetDetail(m_rewardsList[i]);
                }
            }
    
            // Forces the grid to recompute vertical placement after cells are added or changed.
            cont_Content.transform.GetComponent<GridLayoutGroup>().SetLayoutVertical();
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowRewards();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast(ProtoMsgID.IDUI_TowerRewardsPreClose, "UGUI_towerRewardsPreCtrl");
        }
    }
}
