/*
 * Shows the player's gem bag as a recycled scroll list, with a detail node for one selected gem.
 * Show calls ShowPack, which copies the bag's gem items into m_gemList and refills the scroll
 * view. The scroll view then calls ScrollViewCellIndex for each cell, which wraps the cell's
 * GameObject once in a UGUI_GemStorageItem cached in m_dic and binds it to the list entry at that
 * index. Clicking a cell calls SetItemInfo, which moves the selection mark across all cached cells
 * and fills UGUI_GemNodeInfo. The remaining buttons open a confirmed one-key combine, the merge
 * panel, an acquisition panel, or close the panel.
 */
namespace JalreRia
{
    using GameData;
    using GameModel;
    using LitJson;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using UEGUI;

    public class UGUI_gemStorageView : UE_ugui_gen_storage
    {
        /// <summary>
        /// Replaced wholesale by the bag model's result on every ShowPack; it is not merged with
        /// the previous contents.
        /// </summary>
        private Dictionary<ulong, protocol.Item> m_gemDic = new Dictionary<ulong, protocol.Item>();
        /// <summary>
        /// Built in the dictionary's enumeration order. A scroll cell's index is a direct index
        /// into this list.
        /// </summary>
        private List<protocol.Item> m_gemList = new List<protocol.Item>();
        private protocol.Item m_curitem;
        private UGUI_GemNodeInfo m_node;
        /// <summary>
        /// Keyed by cell GameObject, so a recycled cell reuses its wrapper. Entries are only added
        /// here, never removed.
        /// </summary>
        private Dictionary<GameObject, UGUI_GemStorageItem> m_dic = new Dictionary<GameObject, UGUI_GemStorageItem>();

        /// <summary>
        /// Shows a description tip anchored at the clicked button's world position. tipsInfo
        /// carries two language keys separated by a comma.
        /// </summary>
        private void OnAciton(GameObject go)
        {
            RoleTipsInfo para = new RoleTipsInfo();
            para.iTemplateID = 0;
            para.tipsInfo = "key_gem_storage_title,key_gem_storage_desc";
            para.TipsType = TipsType.CommonDesc;
            para.v = go.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UGUI_SkillTipsCtrl", para);
        }

        /// <summary>
        /// Passed as the OK callback of the confirmation dialog, so the combine request is sent
        /// only after the player confirms.
        /// </summary>
        public void OnBtnOK()
        {
            UGUI_gemStorageCtrl.Instance.ReqC2SOnekeyCombineStoneRequest();
        }

        public override void On_ClickBtn_BTN_2nd01(GameObject btnGo)
        {
            string message = DataLayer.Instance.languageData.GetLanguageText("key_onekey_gem");
            // The dialog payload is an array of the dialog type and its data; the cancel callback
            // is null.
            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.OK_CANCEL, new TipsDialogUIData(message, new Callback(OnBtnOK), null) });
        }

        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.SHOW_PANEL, "UGUI_BossWarMainCtrl");
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_PANEL, "UGUI_gemStorageCtrl");
        }

        private void ScrollViewCellIndex(GameObject go, int idx)
        {
            UGUI_GemStorageItem item = null;

            // The first time a cell object is seen, it is wrapped and cached.
            if (!m_dic.TryGetValue(go, out item))
            {
                item = new UGUI_GemStorageItem(go, this);
                m_dic.Add(go, item);
            }
            // For an index past the end of the list, the cell is not rebound and keeps whatever it
            // showed before.
            if(idx < m_gemList.Count)
            {
                item.SetView(m_gemList[idx]);
            }
        }

        /// <summary>
        /// Wires the info button and the scroll callback, and builds the detail node from its
        /// container before the base Create runs.
        /// </summary>
        public override bool Create()
        {
            btn_xinxi.AddClickAction(OnAciton);
            lscv_ScrollView.SetItemCall(ScrollViewCellIndex);
            m_node = new UGUI_GemNodeInfo(cont_storage_node_detail.gameObject, this);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public void ShowPack()
        {
            m_gemDic = ModelLayer.Instance.bagModelData.GetItemInfoByBagId(UIPackType.Gem, false);
            m_gemList.Clear();
            // The enumerator is a struct copy, walked manually and then disposed.
            Dictionary<ulong, protocol.Item>.Enumerator it = m_gemDic.GetEnumerator();
            while (it.MoveNext())
                m_gemList.Add(it.Current.Value);
            it.Dispose();
            // The item count is set before refilling so the scroll view knows how many indices to
            // request. For example, 5 gems produce cells bound to entries 0 through 4, starting
            // from index 0.
            lscv_ScrollView.itemCount = m_gemList.Count;
            lscv_ScrollView.RefillCells(0);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowPack();
            // An empty bag shows only the center container and hides the bottom, left and right
            // ones; otherwise the reverse.
            if (m_gemDic.Count == 0)
            {
                this.cont_bottom.Visible(false);
                this.cont_left.Visible(false);
                this.cont_right.Visible(false);
                this.cont_center.Visible(true);
            }
            else
            {
                this.cont_center.Visible(false);
                this.cont_bottom.Visible(true);
                this.cont_left.Visible(true);
                this.cont_right.Visible(true);
            }
            // Every Show selects the first gem again, so after a combine refresh the selection
            // returns to entry 0.
            if (m_gemList.Count > 0)
                SetItemInfo(m_gemList[0]);
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// A null item is ignored and the previous selection stays. Cells are matched by item_id,
        /// so every cached cell holding a gem with that id gets the mark.
        /// </summary>
        public void SetItemInfo(protocol.Item dat)
        {
            if (dat == null)
                return;
            Dictionary<GameObject, UGUI_GemStorageItem>.Enumerator it = m_dic.GetEnumerator();
            while (it.MoveNext())
                it.Current.Value.Select(dat.item_id);
            it.Dispose();
            m_curitem = dat;
            m_node.SetNode(dat);
        }

        /// <summary>
        /// Detail panel for the selected gem. node_item is what the merge button acts on.
        /// </summary>
        public class UGUI_GemNodeInfo : UE_storage_node_detail
        {
            private UGUI_gemStorageView m_parent;
            private GameObject m_node;
            private protocol.Item node_item;

            /// <summary>
            /// Does nothing when no gem has been selected. A template with nNextID 0 gets a
            /// max-level prompt; any other gem opens the merge panel with the selected item.
            /// </summary>
            public override void On_ClickBtn_merge(GameObject btnGo)
            {
                if (node_item == null)
                    return;
                MasterStoneTemplate value = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(node_item.item_id);
                if (value.nNextID == 0)
                {
                    string desc = DataLayer.Instance.languageData.GetLanguageText("key_MasterStone_LevelMax");
                    Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UGUI_Prompt_TipsCtrl", desc);
                    return;
                }
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UGUI_mergeCtrl", node_item);
            }

            public UGUI_GemNodeInfo(GameObject go, UGUI_gemStorageView parent)
            {
                Create(go);
                m_node = go;
                m_parent = parent;
            }

            public void SetNode(protocol.Item item)
            {
                if (item == null)
                    return;
                // node_item is stored before the table lookups. If a lookup fails, merge still
                // targets the new item while the texts keep their old values.
                node_item = item;
                var tbl = tablemgr.Instance.g_oTblItem.Get(node_item.item_id);
                if (tbl == null)
                    return;
                MasterStoneTemplate obj = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(node_item.item_id);
                if (obj == null)
                    return;
                string path = UEItemIcon.GetAtlasNameByType(tbl.m_nType);
                this.m_parent.SetSprite(this.img_icon, path, tbl.m_strIcon, false);
                this.txt_title_h34_t1.text = DataLayer.Instance.languageData.GetLanguageText(obj.strName);
                // Only the first entry of baseAttr is shown: its key gives the attribute name here
                // and its value gives the number below.
                this.txt_title_h30_t1.text = DataLayer.Instance.attrExchangeData.GetAttrName(obj.baseAttr.First().Key, false);
                this.txt_shuoming_h30_t5.text = DataLayer.Instance.languageData.GetLanguageText(tbl.m_strItemDesc);
                this.txt_dengji_h40_t1_number.text = obj.nLevel.ToString();
                this.txt_shuxingzhi_h40_t1.text = obj.baseAttr.First().Value.ToString();
                // Shown as "label:count", with the count taken from the bag model for this item
                // id.
                this.txt_holding_h30_t1.text = string.Format("{0}:{1}",DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Own_Desc"),  ModelLayer.Instance.bagModelData.getItemCount(node_item.item_id));


            }
        }

        /// <summary>
        /// Wrapper for one scroll cell, holding the gem it currently shows.
        /// </summary>
        public class UGUI_GemStorageItem : UE_stroedItem
        {
            private UGUI_gemStorageView m_parent;
            private GameObject m_obj;
            private protocol.Item m_item;

            /// <summary>
            /// Selecting goes through the parent, so every cell's mark and the detail node update
            /// together.
            /// </summary>
            public override void On_ClickBtn_bg_frame(GameObject btnGo)
            {
                if (m_item == null)
                    return;
                m_parent.SetItemInfo(m_item);
            }

            public UGUI_GemStorageItem(GameObject go, UGUI_gemStorageView parent)
            {
                Create(go);
                m_obj = go;
                m_parent = parent;
            }

            /// <summary>
            /// m_item is set before the lookups, so a cell whose table data is missing can still be
            /// clicked and selected. The level text reads, for example, "Lv.3" for a level-3 stone.
            /// The frame sprite is chosen by item quality from the common atlas, and the icon comes
            /// from an atlas chosen by item type.
            /// </summary>
            public void SetView(protocol.Item data)
            {
                if (data == null)
                    return;
                m_item = data;
                var tbl = tablemgr.Instance.g_oTblItem.Get(data.item_id);
                if (tbl == null)
                    return;
                MasterStoneTemplate obj = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(data.item_id);
                if (obj == null)
                    return;
                this.txt_level.text = string.Format("Lv.{0}", obj.nLevel);
                this.txt_num.text = data.count.ToString();
                string path = UEItemIcon.GetAtlasNameByType(tbl.m_nType);
                m_parent.SetSprite(btn_bg_frame.GetComponent<Image>(), "uicommon_atlas", IconPluginView.GetQualitySpriteName(tbl.m_nQuality), false);
                this.m_parent.SetSprite(this.img_itemicon, path, tbl.m_strIcon, false);
            }

            /// <summary>
            /// The mark is visible only when the given id equals this cell's gem id.
            /// </summary>
            public void Select(int id)
            {
                img_select.Visible(id == m_item.item_id);
            }
        }
    }
}
