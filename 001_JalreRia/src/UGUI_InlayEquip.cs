/*
 * Renders the stone inlay panel of a master equipment item with two slot widgets, one per stone
 * slot. Each slot can inlay a first-level stone, upgrade an inlaid stone, or only display a stone
 * whose template has no next level. The owning view builds UGUI_InlayEquip from the panel root,
 * and the constructor wraps the children named InlayItem0 and InlayItem1. SetView fetches the
 * player's stone data for the equipment's EquipPos and each slot index and passes it to the slot,
 * which keeps position, index and stone for its click handlers. Requests go to the forge
 * controller with the slot number as index plus one. The store button opens the gold store after
 * updating the UI history.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LitJson;

namespace JalreRia
{
    public class UGUI_InlayEquip : UE_Inlay
    {

        //private
        private GameModel.MasterEquipData m_equipData = null;

        /// <summary>
        /// Panel root, shown and hidden by Show and Hide; both ignore a null root.
        /// </summary>
        private GameObject m_obj = null;

        /// <summary>
        /// Public so that each slot can reach its SetSprite through m_parent.m_parent.
        /// </summary>
        public UGUI_EquipForgeView m_parent = null;

        //子物体
        UGUI_InlayItem[] m_inlayItems = new UGUI_InlayItem[2];

        #region public method

        //button method

        public override void On_ClickBtn_store(GameObject btnGo)
        {
            // When the GoldStore system is not open, only its not-open notice is shown and no jump
            // happens.
            if (!GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(GameData.ENSystemID.GoldStore))
            {

                GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(GameData.ENSystemID.GoldStore);
                return;
            }

            // Before jumping, the forge controller's history entry is replaced with the view's
            // m_pos and uEquipAdditionType.
            UIHistory.ReplaceHistoryData("UGUI_EquipForgeCtrl", new object[] { this.m_parent.m_pos, this.m_parent.uEquipAdditionType });
            Global.Messenger.Broadcast<string, object>(DgMsgID.JUMP_UI, "UGUI_goldStoreCtrl", new object[] { GameData.ENSystemID.GoldStore });

        }
        #endregion
        public UGUI_InlayEquip(GameObject obj, UGUI_EquipForgeView parent)
        {
            base.Create(obj);
            for (int i = 0; i < m_inlayItems.Length; i++)
            {
                // The child lookup is recursive, so InlayItem0 and InlayItem1 may sit at any depth
                // under obj.
                m_inlayItems[i] = new UGUI_InlayItem(UIExtention.FindChildGO(obj, string.Format("InlayItem{0}", i), true),this);
            }
            m_obj = obj;
            this.m_parent = parent;
        }

        public void SetView(GameModel.MasterEquipData equipData)
        {
            if(null == equipData)
                return;
            // Stored, but none of the code here reads it afterwards.
            m_equipData = equipData;
            for (int i = 0; i < m_inlayItems.Length; i++)
            {

                // Queried with the 0-based slot index; a null result makes the slot show its
                // empty, inlay layout.
                GameModel.MasterStoneData stoneData = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(equipData.m_Template.EquipPos, i);

                m_inlayItems[i].SetView(equipData.m_Template.EquipPos, i, stoneData);
            }

        }

        public void Show()
        {
            if (m_obj == null)
                return;
            m_obj.Visible(true);
        }

        public void Hide()
        {
            if (m_obj == null)
                return;
            m_obj.Visible(false);
        }

        public class UGUI_InlayItem : UE_InlayItem0
        {

            private UGUI_InlayEquip m_parent = null;

            GameModel.MasterStoneData m_stoneData = null;

            int m_EquipPos;
            int m_slotIndex;

            /// <summary>
            /// Confirm callback for the cost dialog; it sends the same upgrade request as the
            /// direct path in On_ClickBtn_shengji.
            /// </summary>
            private void OnHandler()
            {
                UGUI_EquipForgeCtrl.Instance.ReqC2SMasterUpgradeStoneRequest(m_EquipPos, m_slotIndex + 1);
            }

            public override void On_ClickBtn_shengji(GameObject btnGo)
            {
                if (null == m_stoneData)
                    return;

                // Looks up the next-level stone through the current template's nNextID, so its
                // item ID can be checked in the bag.
                GameData.MasterStoneTemplate template =
                    GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(m_stoneData.m_Template.nNextID);

                protocol.Item item = GameModel.ModelLayer.Instance.bagModelData.GetItemByItemId(template.nItemID);
                // With none of the next stone in the bag, a Cost tips dialog opens and the request
                // waits for confirmation; with at least one, the upgrade request is sent straight
                // away.
                if(null==item || item.count <=0)
                {
                    //宝石数量不足，弹出荧石兑换
                    long needMoney = 0;
                    string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_EquipStone_Enough");

                    if (needMoney > 0)
                    {
                        if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(6) < needMoney)
                        {
                            string hsggstr = GameData.DataLayer.Instance.languageData.GetLanguageText("key_quivalent_gold");
                            Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", hsggstr);
                            return;
                        }
                        else
                            str = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_EquipStone_Cost"), needMoney);
                    }
                    // The dialog carries the message text, OnHandler as the confirm action and the
                    // "TipText" prompt, so confirming sends the upgrade request.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.Cost, new GameModel.TipsDialogUIData(str, OnHandler, null, GameData.PromptData.GetPrompt("TipText")) });

                }
                else
                {
                    UGUI_EquipForgeCtrl.Instance.ReqC2SMasterUpgradeStoneRequest(m_EquipPos, m_slotIndex+1);
                }
            }

            public override void On_ClickBtn_xiangqian(GameObject btnGo)
	        {
                // The inlay type list is indexed by EquipPos minus one. Slot 0 uses stone1Type and
                // any other slot uses stone2Type, at level 1. For example, EquipPos 3 and slot 1
                // read entry 2, use stone2Type, and send slot 2 with that template's item ID.
                GameData.StoneInlayType info = GameData.DataLayer.Instance.gameConfigData.m_listStoneInlayType[m_EquipPos-1];

                GameData.MasterStoneTemplate template;
                if (m_slotIndex == 0)
                {
                    template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(info.stone1Type, 1);
                }
                else
                {
                    template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(info.stone2Type, 1);
                }
                
                UGUI_EquipForgeCtrl.Instance.ReqC2SMasterInlayStoneRequest(m_EquipPos, m_slotIndex + 1, template.nItemID);

            }


            #region public method
            public UGUI_InlayItem(GameObject obj, UGUI_InlayEquip parent)
            {
                // The slot widget is built on its own child object, and the panel is kept for
                // sprite loading.
                base.Create(obj);
                m_parent = parent;
            }


            /// <summary>
            /// Position, index and stone are stored before any early return, so the click handlers
            /// act on this slot even if the display below stops partway.
            /// </summary>
            public void SetView(int pos, int slotIndex, GameModel.MasterStoneData stoneData)
            {
                m_stoneData = stoneData;
                m_EquipPos = pos;
                m_slotIndex = slotIndex;

                // These three parts are shown again on every call, because only the no-next-level
                // layout hides them.
                img_zhuangbei_jiantou2.Visible(true);
                cont_baoshi_02.Visible(true);
                cont_xiangqiantishi.Visible(true);

                // Empty slot: shows the inlay button and previews the level-1 stone as "0" now
                // versus the template's level and first baseAttr value next.
                if (null == stoneData)//未镶嵌宝石
                {
                    btn_xiangqian.Visible(true);
                    btn_shengji.Visible(false);
                    img_4053.Visible(false);
                    GameData.StoneInlayType info = GameData.DataLayer.Instance.gameConfigData.m_listStoneInlayType[pos - 1];

                    GameData.MasterStoneTemplate template;
                    if (slotIndex == 0)
                    {
                        template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(info.stone1Type, 1);
                    }
                    else
                    {
                        template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(info.stone2Type, 1);
                    }

                    // A missing item row returns before the texts and cost are set, leaving those
                    // widgets as an earlier call left them.
                    Tableload.StrucCTblItem itemTemplate =   tablemgr.Instance.g_oTblItem.Get(template.nItemID);

                    if (null == itemTemplate)
                        return;

                    string atlas = UEItemIcon.GetAtlasNameByType(itemTemplate.m_nType);
                    m_parent.m_parent.SetSprite(img_4002, atlas, itemTemplate.m_strIcon);

                    if(template.baseAttr.Count>0)
                    {
                        GameData.AttrID key = (GameData.AttrID)(template.baseAttr.First().Key);
                        txt_shuxin02_h34.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(key);
                        txt_shuxin02_h34_1.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(key);

                        txt_dengjizhi01_h30.text = "0";
                        txt_shuxing02_zhi01_h30.text = "0";

                        txt_dengjizhi02_h30.text = template.nLevel.ToString();
                        txt_shuxing02_zhi02_h30.text = template.baseAttr.First().Value.ToString();

                    }

                    // Count of the preview stone in the bag; the stone name turns red when it is
                    // 0.
                    long nHasNum = GameModel.ModelLayer.Instance.bagModelData.getItemCount(template.nItemID);

                    // The inlay cost is the first entry of m_stoneInlayMaterial, shown as an icon
                    // and the required count. The count is white when the bag holds at least that
                    // many, red otherwise; needing 10 with 7 held shows red.
                    if(GameData.DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.Count>0)
                    {
                        GameData.ItemData costMaterialData = new GameData.ItemData();
                        costMaterialData.m_nItemID = GameData.DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.First().Key;
                        long curCount = GameModel.ModelLayer.Instance.bagModelData.getItemCount(costMaterialData.m_nItemID);
                        costMaterialData.UpdateItemData();

                        m_parent.m_parent.SetSprite(img_7_size38, "item_atlas", costMaterialData.m_strIcon);
                        costMaterialData.count = GameData.DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.First().Value;
                        txt_shuzhi_h30.text = costMaterialData.count.ToString(); ;

                        if(curCount >= costMaterialData.count)
                        {
                            txt_shuzhi_h30.color = Color.white;
                        }
                        else
                        {
                            txt_shuzhi_h30.color = Color.red;
                        }

                        // The stone name text is set only when a cost entry exists, but its color
                        // below is set either way.
                        txt_baoshi_h28.text = GameData.DataLayer.Instance.languageData.GetLanguageText(template.strName);
                    }

                    if(nHasNum > 0)
                    {
                        txt_baoshi_h28.color = Color.white;
                    }
                    else
                    {
                        txt_baoshi_h28.color = Color.red;
                    }


                    return;
                }


                // An inlaid stone shows its icon and the upgrade button instead of the inlay
                // button.
                img_4053.Visible(true);
                btn_shengji.Visible(true);
                btn_xiangqian.Visible(false);


                // An nNextID of 0 marks the stone as having no next level, which selects the
                // display-only layout in the else branch.
                if (stoneData.m_Template.nNextID != 0)
                {

                    if(stoneData.m_Template.baseAttr.Count>0)
                    {
                        Tableload.StrucCTblItem itemTemplate = tablemgr.Instance.g_oTblItem.Get(stoneData.m_Template.nItemID);

                        if (null == itemTemplate)
                            return;

                        string atlas = UEItemIcon.GetAtlasNameByType(itemTemplate.m_nType);
                        m_parent.m_parent.SetSprite(img_4053, atlas, itemTemplate.m_strIcon);

                        GameData.AttrID key = (GameData.AttrID)(stoneData.m_Template.baseAttr.First().Key);
                        txt_shuxin02_h34.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(key);
                        txt_shuxin02_h34_1.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(key);

                        txt_dengjizhi01_h30.text = stoneData.m_Template.nLevel.ToString();
                        txt_shuxing02_zhi01_h30.text = stoneData.m_Template.baseAttr.First().Value.ToString();

                    }

                    // Without a next template the method returns after the current stone's side
                    // has been filled in.
                    GameData.MasterStoneTemplate nextTemplate = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(stoneData.m_Template.nNextID);

                    if (null == nextTemplate)
                        return;

                    if (nextTemplate.baseAttr.Count > 0)
                    {
                        Tableload.StrucCTblItem itemTemplate = tablemgr.Instance.g_oTblItem.Get(nextTemplate.nItemID);

                        if (null == itemTemplate)
                            return;

                        string atlas = UEItemIcon.GetAtlasNameByType(itemTemplate.m_nType);
                        // The next stone's icon goes to img_4002, the same widget the empty layout
                        // uses for its preview.
                        m_parent.m_parent.SetSprite(img_4002, atlas, itemTemplate.m_strIcon);

                        GameData.AttrID key = (GameData.AttrID)(nextTemplate.baseAttr.First().Key);

                        txt_dengjizhi02_h30.text = nextTemplate.nLevel.ToString();
                        txt_shuxing02_zhi02_h30.text = nextTemplate.baseAttr.First().Value.ToString();

                    }

                    long nHasNum = GameModel.ModelLayer.Instance.bagModelData.getItemCount(nextTemplate.nItemID);

                    // The upgrade cost is the current stone's first consumeMaterial entry, with
                    // the same white/red rule against the bag count.
                    if (stoneData.m_Template.consumeMaterial.Count > 0)
                    {
                        GameData.ItemData costMaterialData = new GameData.ItemData();
                        costMaterialData.m_nItemID = stoneData.m_Template.consumeMaterial.First().Key;
                        long curCount = GameModel.ModelLayer.Instance.bagModelData.getItemCount(costMaterialData.m_nItemID);
                        costMaterialData.UpdateItemData();

                        m_parent.m_parent.SetSprite(img_7_size38, "item_atlas", costMaterialData.m_strIcon);
                        costMaterialData.count = stoneData.m_Template.consumeMaterial.First().Value;
                        txt_shuzhi_h30.text = costMaterialData.count.ToString();

                        if (curCount >= costMaterialData.count)
                        {
                            txt_shuzhi_h30.color = Color.white;
                        }
                        else
                        {
                            txt_shuzhi_h30.color = Color.red;
                        }

                        txt_baoshi_h28.text = GameData.DataLayer.Instance.languageData.GetLanguageText(nextTemplate.strName);
                    }

                    if (nHasNum > 0)
                    {
                        txt_baoshi_h28.color = Color.white;
                    }
                    else
                    {
                        txt_baoshi_h28.color = Color.red;
                    }


                }
                else
                {
                    // No next level: the arrow and next-stone container are hidden, only the
                    // current stone's values are filled in, and both buttons and the hint
                    // container are hidden.
                    img_zhuangbei_jiantou2.Visible(false);
                    cont_baoshi_02.Visible(false);

                    if (stoneData.m_Template.baseAttr.Count > 0)
                    {
                        Tableload.StrucCTblItem itemTemplate = tablemgr.Instance.g_oTblItem.Get(stoneData.m_Template.nItemID);

                        if (null == itemTemplate)
                            return;

                        string atlas = UEItemIcon.GetAtlasNameByType(itemTemplate.m_nType);
                        m_parent.m_parent.SetSprite(img_4053, atlas, itemTemplate.m_strIcon);

                        GameData.AttrID key = (GameData.AttrID)(stoneData.m_Template.baseAttr.First().Key);
                        txt_shuxin02_h34.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(key);
                        txt_shuxin02_h34_1.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(key);

                        txt_dengjizhi01_h30.text = stoneData.m_Template.nLevel.ToString();
                        txt_shuxing02_zhi01_h30.text = stoneData.m_Template.baseAttr.First().Value.ToString();

                    }

                    btn_shengji.Visible(false);
                    btn_xiangqian.Visible(false);
                    cont_xiangqiantishi.Visible(false);
                }

            }


            #endregion
        }


    }
}
