/*
 * Drives one forge panel for a master equipment item, on a widget base that supplies the buttons,
 * texts and containers used here. The owning view builds it from the panel root, then calls
 * SetView with an equipment record whenever the selection changes. SetView keeps that record in
 * m_data, which the click handlers read later. The forge button sends an elevation request for the
 * stored template ID through the forge controller, and the current-item icon opens the common item
 * detail window. SetView picks one of three layouts: no successor equipment, at the template's
 * MaxLevel, or below it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LitJson;

namespace JalreRia
{
    public class UGUI_ForgeEquip : UE_duanzao
    {

        //private
        private GameObject m_obj = null;

        /// <summary>
        /// Owning view, used only for SetSprite to load sprites by atlas and sprite name.
        /// </summary>
        private UGUI_EquipForgeView m_parent = null;

        /// <summary>
        /// Record from the last non-null SetView call; it stays null until then, and
        /// On_ClickBtn_Forge does nothing while it is null.
        /// </summary>
        private GameModel.MasterEquipData m_data = null;

        /// <summary>
        /// Child named "ForgeMax", found with a recursive search in the constructor; SetView shows
        /// it only when the equipment has no successor and qhLevel has reached the quality table's
        /// last level.
        /// </summary>
        private GameObject _btn_max = null;

        public override void On_ClickBtn_Forge(GameObject btnGo)
        {
            if (null == m_data)
                return;

            
            // Sends the template ID, not the item ID; nothing here redraws the panel, so the
            // result shows only after the next SetView call.
            UGUI_EquipForgeCtrl.Instance.ReqC2SMasterEquipElevationRequest(m_data.m_Template.ID);
        }

        public override void On_ClickBtn_icon_shenbian02_linshi(GameObject btnGo)
        {
            base.On_ClickBtn_icon_shenbian02_linshi(btnGo);
        }

        public override void On_ClickBtn_icon_shenbian1_linshi(GameObject btnGo)
        {
            base.On_ClickBtn_icon_shenbian1_linshi(btnGo);

            // The detail window opens only when a next target exists, and it describes the current
            // item: its m_nItemID and qhLevel, not the target's.
            if (null != m_data.GetNextPJTargetEquip())
            {
                GameData.ItemData itemd = new GameData.ItemData();
                itemd.m_nItemID = m_data.m_nItemID;
                itemd.level = m_data.qhLevel;


                // The OPEN_UI payload is the controller name plus an object array of detail type,
                // a true flag and the item data.
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Common_ItemDetailCtrl", new object[] { ItemDetailType.ItemDetailType_equip, true, itemd });

            }
        }

        #region public method

        public UGUI_ForgeEquip(GameObject obj, UGUI_EquipForgeView parent)
        {
            base.Create(obj);

            m_obj = obj;
            m_parent = parent;
            _btn_max = UIExtention.FindChildGO(obj, "ForgeMax", true);
        }

        public void SetMaxStatus(bool isEquipUp)
        {
            // SetView also sets this object's visibility, so the last call between the two decides
            // what is shown.
            _btn_max.Visible(isEquipUp);
        }

        public void SetView(GameModel.MasterEquipData _dat)
        {
            if (null == _dat)
                return;

            m_data = _dat;

            // Restores the forge button to clickable, ungrayed and visible, and hides the max
            // mark, so state from a previous record does not carry over; the branches below then
            // change what they need.
            btn_Forge.GetComponent<Image>().raycastTarget = true;
            btn_Forge.SetGray(false);

            btn_Forge.Visible(true);
            _btn_max.Visible(false);

            // A NewEquipID of 0 selects the single-item layout: the forge button is hidden, the
            // max mark is grayed, and only the current container is shown.
            if (_dat.m_Template.NewEquipID == 0)
            {
                btn_Forge.Visible(false);
                _btn_max.GetComponent<UEGUI.UEButton>().SetGray(true);


                // The quality's rows are read, and the last row's m_nLevel is treated as the cap.
                // With rows at levels 10, 20 and 30, maxLevel is 30, so qhLevel 30 shows the mark
                // and 29 hides it. A null list returns with the mark hidden. An empty list leaves
                // maxLevel at 0, so the mark shows.
                List<Tableload.StrucCTblMasterEquipQuality> equipQualityTemplates =
                   tablemgr.Instance.g_oTblMasterEquipQuality.Get(_dat.m_Template.Quality);

                if (null == equipQualityTemplates)
                    return;

                int maxLevel = 0;

                if (equipQualityTemplates.Count > 0)
                {
                    Tableload.StrucCTblMasterEquipQuality equipQuality = equipQualityTemplates[equipQualityTemplates.Count - 1];
                    maxLevel = equipQuality.m_nLevel;
                }

                if (_dat.qhLevel < maxLevel)
                {
                    _btn_max.Visible(false);
                }
                else
                {
                    _btn_max.Visible(true);
                }

                img_icon_jiantouo.Visible(false);
                cont_dangqian.Visible(true);
                cont_xiayiduan.Visible(false);

                cont_fmanji.Visible(false);
                img_xinxid_01.Visible(false);

                txt_duanzaoxianzhi_h28.Visible(false);
                txt_dengji_h28.Visible(false);
                txt_tishibubzu_h28.Visible(false);
                txt_shangxiantishi_h28.Visible(false);

                txt_dengji_h30_2.text = string.Format("Lv.{0}", _dat.qhLevel);
                txt_name_h28.text = GameData.DataLayer.Instance.languageData.GetLanguageText(_dat.m_Template.Name);

                // The frame sprite name is built from the quality; quality 3 gives
                // "cmn_daojukuang3".
                m_parent.SetSprite(img_common_daojukuang7_2, "uicommon_atlas", string.Format("cmn_daojukuang{0}", m_data.m_Template.Quality));
                m_parent.SetSprite(img_icon_shenbian02_linshi_1, "equip_atlas", _dat.m_strIcon);

                // Returning here keeps the two-item layout below from overriding the single-item
                // one.
                return;
            }
            // Two-item layout: the current equipment, an arrow, then the next target equipment.
            img_icon_jiantouo.Visible(true);


            txt_dengji_h30.text = string.Format("Lv.{0}", _dat.qhLevel);
            txt_dengji_h30_1.text = string.Format("Lv.{0}", _dat.qhLevel);
            txt_name_h28.text = GameData.DataLayer.Instance.languageData.GetLanguageText(_dat.m_Template.Name);

            m_parent.SetSprite(img_common_daojukuang7, "uicommon_atlas", string.Format("cmn_daojukuang{0}",m_data.m_Template.Quality));
            m_parent.SetSprite(btn_icon_shenbian1_linshi.GetComponent<Image>(), "equip_atlas", _dat.m_strIcon);

            // When there is no target, the next-side name and sprites keep whatever an earlier
            // call set.
            GameModel.MasterEquipData targetEquip = _dat.GetNextPJTargetEquip();

            if (null != targetEquip)
            {
                txt_name_h28_1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(targetEquip.m_Template.Name);

                m_parent.SetSprite(img_common_daojukuang7_1, "uicommon_atlas", string.Format("cmn_daojukuang{0}", targetEquip.m_Template.Quality));
                m_parent.SetSprite(btn_icon_shenbian02_linshi.GetComponent<Image>(), "equip_atlas", targetEquip.m_strIcon);

            }

            cont_dangqian.Visible(true);
            cont_xiayiduan.Visible(true);

            cont_fmanji.Visible(false);
            img_xinxid_01.Visible(false);

            txt_duanzaoxianzhi_h28.Visible(false);
            txt_dengji_h28.Visible(false);
            txt_tishibubzu_h28.Visible(false);
            txt_shangxiantishi_h28.Visible(false);

            // At MaxLevel the forge button stays usable only if the bag holds every consumeMataril
            // amount, and the first shortfall ends the check. For example, a need of 5 of an item
            // with 4 in the bag grays the button, stops it taking clicks and shows the shortage
            // text.
            if (_dat.qhLevel == _dat.m_Template.MaxLevel)
            {
                cont_dangqian.Visible(true);
                cont_xiayiduan.Visible(true);
                img_icon_jiantouo.Visible(true);

                cont_tishi.Visible(true);
                bool bsub = true;

                //其他                
                foreach (var item in _dat.m_Template.consumeMataril)
                {
                    if (GameModel.ModelLayer.Instance.bagModel.GetItemCountItemId(item.Key) < item.Value)
                    {
                        bsub = false;
                        break;
                    }
                }

                if (bsub == true)
                {
                    txt_tishibubzu_h28.Visible(false);
                    btn_Forge.GetComponent<Image>().raycastTarget = true;
                    btn_Forge.SetGray(false);
                }
                else
                {
                    txt_tishibubzu_h28.Visible(true);
                    btn_Forge.GetComponent<Image>().raycastTarget = false;
                    btn_Forge.SetGray(true);
                }
            }
            else
            {
                // Below MaxLevel the next container, the arrow and the forge button are hidden.
                // The button is also made unclickable and gray. txt_dengji_h28 receives MaxLevel
                // but stays hidden.
                cont_dangqian.Visible(true);
                cont_xiayiduan.Visible(false);
                img_icon_jiantouo.Visible(false);

                img_xinxid_01.Visible(false);
                txt_duanzaoxianzhi_h28.Visible(false);
                txt_duanzaoxianzhi_h28.color = Color.red;
                btn_Forge.GetComponent<Image>().raycastTarget = false;
                btn_Forge.SetGray(true);

                btn_Forge.Visible(false);

                txt_dengji_h28.Visible(false);
                txt_dengji_h28.text = _dat.m_Template.MaxLevel.ToString();
            }

        }


        #endregion
        /// <summary>
        /// Shows the whole panel root.
        /// </summary>
        public void Show()
        {
            if (m_obj == null)
                return;
            m_obj.Visible(true);
        }

        /// <summary>
        /// Hides the whole panel root.
        /// </summary>
        public void Hide()
        {
            if (m_obj == null)
                return;
            m_obj.Visible(false);
        }
    }
}
