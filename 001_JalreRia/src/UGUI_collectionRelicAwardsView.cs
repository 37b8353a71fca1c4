/*
 * Rewards window that lists one row per relic level from the collection table. Create clones the
 * row template once per level under the content node, and Show fills each row from its level
 * entry. The left and right buttons page the scroll content along x one whole cell at a time, in
 * steps of cellWidth.
 */
using System;
using Spine.Unity;
using UnityEngine;
using GameData;
using DG.Tweening;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Tableload;
using UEGUI;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using protocol;
using GameModel;

namespace JalreRia
{
    public class UGUI_collectionRelicAwardsView : UE_ugui_collectionRelicAwards
    {
        private List<StrucCTblCollectionRelicLevel> _relicLevels = new List<StrucCTblCollectionRelicLevel>();
        private List<UGUI_Relic_AwardsItem> _awardsItems = new List<UGUI_Relic_AwardsItem>();
        private int totalNum = 0;
        /// <summary>
        /// Negative, so positive cell indexes map to content shifted to the left.
        /// </summary>
        private float cellWidth = -172;
        private Transform t1 = null;
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.MsgIDCloseSecondSubUI, "UGUI_collectionRelicAwardsCtrl");
        }

        public override void On_ClickBtn_LeftBtn(GameObject btnGo)
        {
            // The current cell index is x / cellWidth truncated toward zero. For x = -250 this
            // gives 1.45, so num is 1 and the button snaps to num 0 at x = 0. At x = 0 nothing
            // happens, because num - 1 must stay at least 0.
            float value = t1.transform.localPosition.x / cellWidth;
            int num = (int)(value);
            if (num - 1 > -1)
            {
                t1.transform.localPosition = new Vector3((num - 1) * cellWidth, t1.transform.localPosition.y, t1.transform.localPosition.z);
            }
        }


        public override void On_ClickBtn_rightBtn(GameObject btnGo)
        {
            float value = t1.transform.localPosition.x / cellWidth;
            int num = (int)(value);
            // Moves right one cell only while the new index stays within totalNum - 4.
            if (num + 1 <= totalNum - 4)
            {
                t1.transform.localPosition = new Vector3((num + 1) * cellWidth, t1.transform.localPosition.y, t1.transform.localPosition.z);
            }
        }
        public override bool Create()
        {
            t1 = cont_ScrollView.GetComponent<ScrollRect>().content;
            _relicLevels = DataLayer.Instance.collectionData.GetCollectRelicLevelList();
            for (int i = 0; i < _relicLevels.Count; i++)
            {
                GameObject itemGo = GameObject.Instantiate(cont_relic_awards_Item.gameObject);
                itemGo.Visible(true);
                // Setting parent keeps the world position, so the local position and scale are
                // reset right after.
                itemGo.transform.parent = cont_Content.transform;
                itemGo.transform.localPosition = Vector3.zero;
                itemGo.transform.localScale = Vector3.one;
                _awardsItems.Add(new UGUI_Relic_AwardsItem(itemGo, this));
            }
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowLevel();
        }

        public override void Hide()
        {
            base.Hide();
        }

        void ShowLevel()
        {
            for (int i = 0; i < _awardsItems.Count; i++)
            {
                // Guards the index so that rows beyond the level list are left untouched.
                if (i < _relicLevels.Count)
                {
                    _awardsItems[i].SetView(_relicLevels[i]);
                }
            }
        }
    }
}
