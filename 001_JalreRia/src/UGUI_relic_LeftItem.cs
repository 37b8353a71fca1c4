/*
 * One entry in the relic list on the left of the activation screen. SetView paints the quality
 * frame and tint, the localized name, a sign when the relic can be activated from bag contents,
 * and gray icons for relics not yet activated. Clicking the entry asks the owning view to show
 * this relic, and the view then calls SetSelect on every entry to move the choose marker.
 */
using GameData;
using System;
using System.Collections.Generic;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_relic_LeftItem :UE_relic_left_item
    {
        private GameObject _obj ;
        public UGUI_collectionRelicView _relicView = null;
        private StrucCTblCollectionRelic _relicInfo = null;
        private List<GameData.ItemData> _consume = new List<GameData.ItemData>();
        public UGUI_relic_LeftItem(GameObject obj, UGUI_collectionRelicView relicView)
        {
            Create(obj);
            _obj = obj;
            _relicView = relicView;
        }

        public void SetView(StrucCTblCollectionRelic relicInfo)
        {
            if (relicInfo == null)
            {
                return;
            }
            _relicInfo = relicInfo;
            
            string icon = _relicInfo.m_strAicon.Split(';')[0];
            string iconAtlas = _relicInfo.m_strAicon.Split(';')[1];
            // The frame sprite index is quality + 2, so quality 2 loads "cmn_xinxi_pinzhi_di04".
            _relicView.SetSprite(btn_cmn_xinxi_pinzhi_di03.GetComponent<Image>(), "ugui_demonspirit_atlas", string.Format("cmn_xinxi_pinzhi_di0{0}", _relicInfo.m_nQuality +2), false);
            // Qualities 1 to 4 each get their own light tint; any other quality keeps the tint
            // already on the image.
            if (_relicInfo.m_nQuality== 1)
            {
                img_cmn_pinzhi_light01.GetComponent<Image>().color= new Color(30 / 255.0f, 48 / 255.0f, 79 / 255.0f);
            }
            else if (_relicInfo.m_nQuality == 2)
            {             
                img_cmn_pinzhi_light01.GetComponent<Image>().color = new Color(50 / 255.0f, 54 / 255.0f, 92 / 255.0f);
            }
            else if (_relicInfo.m_nQuality == 3)
            {
                img_cmn_pinzhi_light01.GetComponent<Image>().color = new Color(69 / 255.0f, 54 / 255.0f, 34 / 255.0f);
            }
            else if (_relicInfo.m_nQuality == 4)
            {
                img_cmn_pinzhi_light01.GetComponent<Image>().color = new Color(82 / 255.0f, 75 / 255.0f, 45 / 255.0f);
            }

            txt_name_h30_t1.text = DataLayer.Instance.languageData.GetLanguageText(_relicInfo.m_strName);

            // The sign is hidden first and shown only for a relic not yet activated whose first
            // consume item is in the bag. This is the same rule the view uses to ungray its
            // activate button.
            img_cmn_sign_02_size80.Visible(false);         
            _consume = GameData.RewardData.GetListItems(_relicInfo.m_strConsume);
            int cosumeId = 0;
            if (_consume.Count > 0)
            {
                cosumeId = _consume[0].m_nItemID;
            }
      
            if (GameModel.ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(cosumeId) > 0)
                {
                    img_cmn_sign_02_size80.Visible(true);
                }
            }

            if (GameModel.ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                img_icon_zijinling_size25.SetGray(true);
                img_icon_zijinling_size50.SetGray(true);
            }
            else
            {
                img_icon_zijinling_size25.SetGray(false);
                img_icon_zijinling_size50.SetGray(false);
            }


        }
        public override void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo)
        {
            if (_relicView == null)
            {
                return;
            }
             // Hands the selection to the view, which redraws its detail area and right panel.
             _relicView.ShowRelicItem(_relicInfo);
            
        }

        public void SetSelect(int id)
        {
            // Relies on SetView having stored _relicInfo; only the entry whose id matches shows
            // the marker.
            img_cmn_choose.Visible(id == _relicInfo.m_nID);
        }
    }
}
