/*
 * Drives one entry in the left relic list of UGUI_collectionMemView. SetView fills in the name,
 * decides whether the sign image shows and greys the icon for relics the player has not collected.
 * SetSelect toggles the selection frame, and a click hands the stored relic back to the owning
 * view through ShowRelicItem. The relic stays null until SetView receives a non-null row, so
 * clicks before that are ignored. SetSelect needs SetView to have run first, because it reads the
 * stored relic's id.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_LeftMem_Item : UE_mem_left_item
    {
        private GameObject _obj;
        private UGUI_collectionMemView _collectionMemView;
        /// <summary>
        /// Relic row shown by this entry; SetView sets it, and the click handler and SetSelect read
        /// it.
        /// </summary>
        private StrucCTblCollectionRelic _relicInfo;
        /// <summary>
        /// Cost items parsed from the relic's consume string; they are only re-parsed while the
        /// relic is not yet collected.
        /// </summary>
        private List<ItemData> _consume = new List<ItemData>();
        /// <summary>
        /// True when the bag holds at least one of every cost item of an uncollected relic; it
        /// decides whether the sign image shows.
        /// </summary>
        private bool _isActive = true;

        public UGUI_LeftMem_Item(GameObject obj, UGUI_collectionMemView collectionMemView)
        {
            Create(obj);
            _obj = obj;
            _collectionMemView = collectionMemView;
        }

        public override void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo)
        {
            if (_relicInfo == null)
            {
                return;
            }
            _collectionMemView.ShowRelicItem(_relicInfo);
        }

        public void SetView(StrucCTblCollectionRelic relic)
        {
            if (relic == null)
            {
                return;
            }
            _relicInfo = relic;
            //图片
            txt_name_h30_t1.text = DataLayer.Instance.languageData.GetLanguageText(relic.m_strName);
            //circleIconPath
            string circleIconPath = _relicInfo.m_strAicon.Split(';')[0];
            string iconPath = _relicInfo.m_strAicon.Split(';')[1];

            // A relic counts as not collected when the collection model returns null for its id.
            // Only then can the sign show, and only if every cost item has a bag count above zero.
            // Example: costs A and B with counts 3 and 0 stop the loop at B and hide the sign.
            if (ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                _consume = RewardData.GetListItems(_relicInfo.m_strConsume);
                _isActive = true;
                for (int i = 0; i < _consume.Count; i++)
                {
                    if (ModelLayer.Instance.bagModelData.getItemCount(_consume[i].m_nItemID) <= 0)
                    {
                        _isActive = false;
                        break;
                    }
                }
                img_cmn_sign_02_size80.Visible(_isActive);
            }
            else
            {
                img_cmn_sign_02_size80.Visible(false);
            }

            // Uncollected relics get a grey small icon and collected ones a normal icon, using the
            // same null check as above.
            if (ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                img_xinbsprFB_34_size34.SetGray(true);
            }
            else
            {
                img_xinbsprFB_34_size34.SetGray(false);
            }
        }

        public void SetSelect(int id)
        {
            // The frame shows only on the entry whose relic id equals the given id; the owning
            // view calls this on every entry to move the selection.
            img_cmn_choose.Visible(id == _relicInfo.m_nID);
        }
    }
}
