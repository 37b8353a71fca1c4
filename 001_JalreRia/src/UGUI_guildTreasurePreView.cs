/*
 * Shows a preview of the treasure box rewards. Create wraps each child of cont_bigContent in a
 * UGUI_guildreCategoryItem, and each Show fills those categories from the treasure box table rows
 * under key 1. A category displays a localized title and one pooled item icon for each reward
 * item. Categories beyond the number of table rows are hidden.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameData;
using DG;
using protocol;
using Tableload;

namespace JalreRia
{
    public class UGUI_guildreCategoryItem : UE_resourcecategoryitem
    {
        public GameObject _obj;
        public UGUI_guildreCategoryItem(GameObject obj, UGUI_guildTreasurePreView _view)
        {
            this.Create(obj);
            _obj = obj;
        }


        /// <summary>
        /// _title is a language key, not display text. _rewards is the reward string that
        /// RewardData turns into items.
        /// </summary>
        public void SetView(string _title, string _rewards)
        {
            txt_title_h38_t1.text = DataLayer.Instance.languageData.GetLanguageText(_title);
            // The cell container stays hidden while icons are added and is shown again after the
            // loop.
            this.cont_cellContent.Visible(false);
            List<ItemData> listItems = RewardData.GetListItems(_rewards);
            for (int i = 0; i < listItems.Count; i++)
            {
                // Each item gets one icon from the icon pool, parented to cont_cellContent at 0.6
                // scale.
                UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(this.cont_cellContent.transform, new Vector3(0.6f, 0.6f, 0.6f));
                itemIcon.Show(listItems[i]);
            }
            this.cont_cellContent.Visible(true);
        }

        public void SetVisible(bool _visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(_visible);
        }
    }

    public class UGUI_guildTreasurePreView : UE_ugui_guildTreasurePre
    {
        public List<UGUI_guildreCategoryItem> _reCategoryItems = new List<UGUI_guildreCategoryItem>();

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_POP, "UGUI_guildTreasurePreCtrl");
        }

        #region public set

        public override bool Create()
        {
            // Categories are built before base.Create. Their number is fixed at the child count,
            // so no more categories than that can ever be shown.
            for (int i = 0; i < cont_bigContent.transform.childCount; i++)
            {
                _reCategoryItems.Add(new UGUI_guildreCategoryItem(cont_bigContent.transform.GetChild(i).gameObject, this));
            }
            return base.Create();

        }

        public override void Destroy()
        {
            base.Destroy();
        }

        #endregion

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowRewards();
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void ShowRewards()
        {
            // Each table row fills the category at the same position.
            List<StrucCTblGuildTreasureBox> list = tablemgr.Instance.g_oTblGuildTreasureBox.Get(1);
            for (int i = 0; i < _reCategoryItems.Count; i++)
            {
                _reCategoryItems[i].SetVisible(false);
                // Every category is hidden first, and only those with a matching table row are
                // shown and filled.
                if(i < list.Count)
                {
                    _reCategoryItems[i].SetVisible(true);
                    _reCategoryItems[i].SetView(list[i].m_strPreviewDesc, list[i].m_strPreviewDropID);
                }

            }
        }
    }
}
