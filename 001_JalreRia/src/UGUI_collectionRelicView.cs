/*
 * Relic activation screen with three parts: a left list with one item per type-1 relic from the
 * collection table, a detail area for the selected relic, and a right panel. The right panel shows
 * either the activation cost state or the base attributes. Create builds the left items from a
 * hidden template and wraps the existing right-panel children as attribute slots. Show selects the
 * first relic and redraws everything. Clicking a left item calls ShowRelicItem, which moves the
 * selection marker and redraws the detail area and right panel. The activate button sends the
 * selected relic id through UGUI_collectionRelicCtrl, whose response redraws this view.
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
    public class UGUI_collectionRelicView : UE_ugui_collection_relic
    {
        private List<UGUI_relic_LeftItem> _leftItems = new List<UGUI_relic_LeftItem>();
        private List<StrucCTblCollectionRelic> _relicItems = new List<StrucCTblCollectionRelic>();
        private List<UGUI_relic_RightAttr_Item> _rightAttrs = new List<UGUI_relic_RightAttr_Item>();
        /// <summary>
        /// The currently selected relic; it stays null until Show or ShowRelicItem picks one.
        /// </summary>
        private StrucCTblCollectionRelic _relicInfo = null;

        public override void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
        {
            // With no selection there is no id to send.
            if (_relicInfo == null)
            {
                return;
            }
            UGUI_collectionRelicCtrl.Instance.ReqC2SCollectionActivateRelicRequest(_relicInfo.m_nID);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.MsgIDCloseSubUI, "UGUI_collectionRelicCtrl");
        }

        public override bool Create()
        {
            _relicItems = DataLayer.Instance.collectionData.GetAllRelicByType(1);
            // Without a relic list the view is not built and base.Create is skipped.
            if (_relicItems == null)
            {
                return false;
            }

            // The template stays hidden; only its clones are shown.
            cont_relic_left_item.gameObject.Visible(false);
            for (int i = 0; i < _relicItems.Count; i++)
            {
                GameObject itemGo = GameObject.Instantiate(cont_relic_left_item.gameObject);
                itemGo.Visible(true);
                itemGo.transform.parent = cont_leftContent.transform;
                itemGo.transform.localPosition = Vector3.zero;
                itemGo.transform.localScale = Vector3.one;
                _leftItems.Add(new UGUI_relic_LeftItem(itemGo, this));
                
            }
            // Attribute slots are the children already under the right content node, so their
            // count caps how many attributes can show.
            for (int i = 0; i < cont_rightContent.transform.childCount; i++)
            {
                _rightAttrs.Add(new UGUI_relic_RightAttr_Item(cont_rightContent.transform.GetChild(i).gameObject, this));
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
            // Each Show resets the selection to the first relic.
            if (_relicItems.Count > 0)
            {
                _relicInfo = _relicItems[0];
            }
            
            ShowLeftItem();
            ShowRelicItem(_relicInfo);
            ShowRight();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public void ShowRelicItem(StrucCTblCollectionRelic _relic)
        {
            if (_relic == null)
            {
                return;
            }
            _relicInfo = _relic;    
            foreach (var item in _leftItems)
            {
                item.SetSelect(_relic.m_nID);
            }
 
            txt_lingbao_name_s50_t1.text = DataLayer.Instance.languageData.GetLanguageText(_relic.m_strName);
            txt_shuoming_h30_t2.text = DataLayer.Instance.languageData.GetLanguageText(_relic.m_strDesc);
            txt_pingfen_h30_t1.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_spell_study_quality_{0}", _relic.m_nQuality));
            txt_cangpindian_h34_t2.text = _relic.m_nPoint.ToString();
            // m_strAicon must hold at least two ';'-separated parts; the second names the sprite
            // in the collection atlas.
            string icon = _relicInfo.m_strAicon.Split(';')[0];
            string iconAtlas = _relicInfo.m_strAicon.Split(';')[1];
            SetSprite(img_icon_zijinling_size130, "ugui_collection_atlas", iconAtlas, false);
            // A relic missing from the collection model is not yet activated, so its icon is
            // grayed.
            if (GameModel.ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                img_icon_zijinling_size130.SetGray(true);
            }
            else
            {
                img_icon_zijinling_size130.SetGray(false);
            }
            ShowRight();
        }

        void ShowLeftItem()
        {
            if (_leftItems == null)
            {
                return;
            }
            for (int i = 0; i < _leftItems.Count; i++)
            {
                if (i < _relicItems.Count)
                {
                    _leftItems[i].SetView(_relicItems[i]);
                }
            }
        }

        void ShowAttr()
        {
            List<AttrItem> attrList = new List<AttrItem>();
            // m_strBaseAttr holds 'id;value' pairs joined by '|'. For example, "3;120|5;40" yields
            // attributes 3 and 5 with values 120 and 40. Pieces without exactly two parts are
            // skipped, and non-numeric parts make int.Parse throw.
            string[] tmpAttrs = _relicInfo.m_strBaseAttr.Split('|');
            foreach (var attr in tmpAttrs)
            {
                string[] atts = attr.Split(';');
                if (atts.Length == 2)
                {
                    AttrItem item = new AttrItem();
                    item.id = int.Parse(atts[0]);
                    item.value = int.Parse(atts[1]);
                    attrList.Add(item);
                }
            }

            for (int i = 0; i < _rightAttrs.Count; i++)
            {
                // Every slot is hidden first, and then the first attrList.Count slots are shown
                // with their attribute.
                _rightAttrs[i].SetVisible(false);
                if (i < attrList.Count)
                {
                    _rightAttrs[i].SetVisible(true);
                    _rightAttrs[i].SetView(attrList[i].id, (int)attrList[i].value);
                }
            }
        }
        void ShowRight()
        {
            if (GameModel.ModelLayer.Instance.collectionModel.GetCollectionRelic(_relicInfo.m_nID) == null)
            {
                txt_jihuo_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Active_Desc"); ;
                cont_kong.gameObject.Visible(true);
                cont_xinxi.gameObject.Visible(false);
                txt_jihuoshuoming_h30_t2.gameObject.Visible(false);

                // Only the first consume item decides the button state; with no consume entry the
                // id falls back to 0.
                List<ItemData> consumes = GameData.RewardData.GetListItems(_relicInfo.m_strConsume);
                int cosumeId = 0;
                if (consumes.Count > 0)
                {
                    cosumeId = consumes[0].m_nItemID;
                }
                // The activate button is ungrayed only when the bag holds at least one of that
                // item.
                if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(cosumeId) > 0)
                {
                    btn_BTN_zhuangpei.SetGray(false, false);
                }
                else
                {
                    btn_BTN_zhuangpei.SetGray(true);
                }
            }
            else
            {
                cont_kong.gameObject.Visible(false);
                cont_xinxi.gameObject.Visible(true);
                txt_jihuoshuoming_h30_t2.gameObject.Visible(true);
                ShowAttr();
                // An activated relic keeps the button gray and shows its attributes instead of the
                // cost.
                btn_BTN_zhuangpei.SetGray(true);
                txt_jihuo_Text.text = DataLayer.Instance.languageData.GetLanguageText("key_starstatus_01_info");
            }
        }

    }
}
