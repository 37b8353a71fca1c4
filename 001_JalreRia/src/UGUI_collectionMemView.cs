/*
 * Relic screen with a list on the left, built from the relics returned by GetAllRelicByType(2),
 * and a right panel for the selected relic. Create clones the hidden template entry once per relic
 * and wraps each existing child of the right content as an attribute row. Show then selects the
 * first relic and redraws both sides. Selecting a relic, by a click or by Show, goes through
 * ShowRelicItem, which moves the selection frame and calls ShowRight. ShowRight sets _isActive
 * while the relic is uncollected, and the activate button checks that flag before sending the
 * request.
 */
using System;
using Global;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using GameModel;
using UnityEngine.UI;
using UEGUI;
using System.Linq;
using protocol;

namespace JalreRia
{
    public class UGUI_collectionMemView : UE_ugui_collection_mem
    {
        /// <summary>
        /// Entries match _relicItems by index, because Create builds one entry per relic.
        /// </summary>
        private List<UGUI_LeftMem_Item> _memItems = new List<UGUI_LeftMem_Item>();
        private List<StrucCTblCollectionRelic> _relicItems = new List<StrucCTblCollectionRelic>();
        private List<UGUI_RightMemAttr_item> _rightAttrs = new List<UGUI_RightMemAttr_item>();
        private StrucCTblCollectionRelic _relicInfo;
        /// <summary>
        /// True when every cost item of the selected uncollected relic is held at least once; it
        /// gates the activate button.
        /// </summary>
        private bool _isActive = true;
        /// <summary>
        /// Lock overlays for up to four cost items, in cost order.
        /// </summary>
        private UEImage[] _masks = new UEImage[4];

        public override void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
        {
            // Nothing is sent without a selected relic or while _isActive is false.
            if(_relicInfo == null || !_isActive)
            {
                return;
            }
            UGUI_collectionMemCtrl.Instance.ReqC2SCollectionActivateRelicRequest(_relicInfo.m_nID);
        }
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UGUI_HIDE_COLLECTION_BUDDY_MEM_VIEW, "UGUI_collectionMemCtrl");
        }
        public override bool Create()
        {
            _masks[0] = img_weijiesuo_01;
            _masks[1] = img_weijiesuo_02;
            _masks[2] = img_weijiesuo_03;
            _masks[3] = img_weijiesuo_04;
            // A null table result makes Create return false before the base view is created.
            _relicItems = (DataLayer.Instance.collectionData.GetAllRelicByType(2));
            if (_relicItems == null)
            {
                return false;
            }
            // The template entry stays hidden, and only its clones are shown.
            cont_mem_left_item.gameObject.Visible(false);
            for (int i = 0; i < _relicItems.Count; i++)
            {
                // Each clone is parented under the scroll content and reset to zero position and
                // unit scale.
                GameObject obj = GameObject.Instantiate(cont_mem_left_item.gameObject);
                obj.Visible(true);
                obj.transform.parent = cont_Content.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                _memItems.Add(new UGUI_LeftMem_Item(obj, this));
            }

            // Every existing child of the right content becomes an attribute row, so the prefab
            // fixes how many attributes can show.
            for (int i = 0; i < cont_rightContent.transform.childCount; i++)
            {
                _rightAttrs.Add(new UGUI_RightMemAttr_item(cont_rightContent.transform.GetChild(i).gameObject,this));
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
            // Each Show resets the selection to the first relic; with an empty list, the previous
            // selection, if any, is kept.
            if(_relicItems.Count > 0)
            {
                _relicInfo = _relicItems[0];
            }
            //左侧
            ShowLeftItem();
            ShowRelicItem(_relicInfo);

            //右侧
            ShowRight();
        }
        
        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Called by Show, by a click on a left entry and, through Show, by the controller's
        /// refresh; a null relic changes nothing.
        /// </summary>
        public void ShowRelicItem(StrucCTblCollectionRelic _relic)
        {
            if(_relic == null)
            {
                return;
            }
            _relicInfo = _relic;

            // Every entry receives the new id, so only the matching one shows its frame.
            for (int i = 0; i < _memItems.Count; i++)
            {
                _memItems[i].SetSelect(_relic.m_nID);
            }
            //标题
            txt_huiyi_name_s50_t1.text = DataLayer.Instance.languageData.GetLanguageText(_relic.m_strName);

            //说明
            txt_shuoming_h30_t2.text = DataLayer.Instance.languageData.GetLanguageText(_relic.m_strDesc);
            //评分
            txt_pingfen_h30_t1.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_spell_study_quality_{0}", _relic.m_nQuality));
            //藏品点
            txt_cangpindian_h34_t2.text = _relic.m_nPoint.ToString();


            //图片
            string circleIconPath = _relicInfo.m_strAicon.Split(';')[0];
            // Only the second ';'-separated part of m_strAicon is used for the large icon.
            string iconPath = _relicInfo.m_strAicon.Split(';')[1];
            SetRawImage(rimg_xinbsprFB_34_size78, iconPath);

            // The icon stays grey until the collection model has an entry for this relic id.
            if (ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                rimg_xinbsprFB_34_size78.SetGray(true);
            }
            else
            {
                rimg_xinbsprFB_34_size78.SetGray(false);
            }


            //右侧
            ShowRight();
        }

        /// <summary>
        /// Refreshes each left entry with the relic at the same index.
        /// </summary>
        private void ShowLeftItem()
        {
            if (_memItems == null)
            {
                return;
            }
            for (int i = 0; i < _memItems.Count; i++)
            {
                if (i < _relicItems.Count)
                {
                    _memItems[i].SetView(_relicItems[i]);
                }
            }
        }

        /// <summary>
        /// Parses m_strBaseAttr as '|'-separated 'id;value' pairs. Example: '1;100|2;50' gives
        /// attribute 1 with 100 and attribute 2 with 50. A piece without exactly two parts is
        /// skipped, and a non-numeric part throws from int.Parse.
        /// </summary>
        private void ShowAttr()
        {
            List<AttrItem> items = new List<AttrItem>();
            
            var obAttr = _relicInfo.m_strBaseAttr.Split('|');
            foreach (var item in obAttr)
            {
                var attritem = item.Split(';');
                if (attritem.Length == 2)
                {
                    AttrItem atrrinfo = new AttrItem();
                    atrrinfo.id = int.Parse(attritem[0]);
                    atrrinfo.value = Int32.Parse(attritem[1]);
                    items.Add(atrrinfo);
                }
                
            }

            // Every row is hidden first, then the first items.Count rows are shown and filled, so
            // rows beyond the attribute count stay hidden.
            for (int i = 0; i < _rightAttrs.Count; i++)
            {
                _rightAttrs[i].SetVisible(false);
                if (i < items.Count)
                {
                    _rightAttrs[i].SetVisible(true);
                    _rightAttrs[i].SetView(items[i].id, (int)items[i].value);
                }
            }
        }

        /// <summary>
        /// Has two states. An uncollected relic shows the cost panel, per-cost lock overlays and an
        /// activate button that stays grey unless every cost is held. A collected relic shows the
        /// info panel, its attributes and a grey button with the activated text.
        /// </summary>
        private void ShowRight()
        {
            if (_relicInfo == null)
            {
                return;
            }
            if (ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                txt_btn_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Active_Desc"); //"激活";
                cont_kong.Visible(true);
                cont_xinxi.Visible(false);
                txt_jihuoshuoming_h30_t2.Visible(false);

                // Mask i belongs to cost item i; a held count of zero or less shows that mask and
                // clears _isActive. Example: costs A and B with counts 1 and 0 show only B's mask
                // and grey the button.
                List<ItemData> items = RewardData.GetListItems(_relicInfo.m_strConsume);
                _isActive = true;
                for (int i = 0; i < items.Count; i++)
                {
                    if (ModelLayer.Instance.bagModelData.getItemCount(items[i].m_nItemID) <= 0)
                    {
                        _isActive = false;
                        _masks[i].Visible(true);
                    }
                    else
                    {
                        _masks[i].Visible(false);
                    }
                }
                if (_isActive)
                {
                    btn_BTN_zhuangpei.SetGray(false, false);
                }
                else
                {
                    btn_BTN_zhuangpei.SetGray(true);
                }
                return;
            }
            cont_kong.Visible(false);
            cont_xinxi.Visible(true);
            txt_jihuoshuoming_h30_t2.Visible(true);
            ShowAttr();
            btn_BTN_zhuangpei.SetGray(true);
            txt_btn_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_starstatus_01_info"); //"已激活";
            // For a collected relic, the masks for each of its cost items are hidden.
            List<ItemData> _consume = RewardData.GetListItems(_relicInfo.m_strConsume);
            if (_consume == null)
                return;

            for (int i = 0; i < _consume.Count; i++)
            {
                _masks[i].Visible(false);
            }
        }
    }
}
