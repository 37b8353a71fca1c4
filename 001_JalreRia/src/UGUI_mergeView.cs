/*
 * Stone merge panel. Create binds three slot objects, and Show stores the Item, fills the slots
 * and previews the next-level stone. Pressing merge sends the stored item's id through the
 * controller, and close hides the panel by name.
 */
using GameData;
using protocol;
using Tableload;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_mergeView : UE_ugui_merge
    {
        /// <summary>
        /// Three slots, matching the child objects mergeStoneItem0 to mergeStoneItem2 looked up in
        /// Create.
        /// </summary>
        UGUI_MergeStoneItem[] m_merges = new UGUI_MergeStoneItem[3];

        private Item m_item;
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.eUIHideByName, UGUI_mergeCtrl.ModelName);
        }

        public override void On_ClickBtn_hecheng(GameObject btnGo)
        {
            if (m_item == null) return;
            UGUI_mergeCtrl.Instance.ReqC2SItemCombieRequest(m_item.item_id);
        }

        public override bool Create()
        {
            for (int i = 0; i < m_merges.Length; i++)
            {
                m_merges[i] = new UGUI_MergeStoneItem(UIExtention.FindChildGO(m_uiTrans, string.Format("safetyarea/center/mergeStoneItem{0}", i)), this);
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
            // A null argument keeps the previously stored item and whatever the panel showed
            // before.
            if (arg == null) return;
            // A direct cast, so a non-Item argument throws.
            Item item = (Item)arg;
            m_item = item;
            ShowItems(item);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void ShowItems(Item _item)
        {
            for (int i = 0; i < m_merges.Length; i++)
            {
                // Slot i receives count − i, so a count of 2 fills the slots as 1/1, 1/1 and 0/1.
                m_merges[i].SetView((int)_item.count - i, _item);
            }

            MasterStoneTemplate curMasterStoneTemplate = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(_item.item_id);
            // A next ID of 0 means there is no next stone, and the preview is left as it was.
            if (curMasterStoneTemplate == null || curMasterStoneTemplate.nNextID == 0)
            {
                return;
            }
            // nNextID is looked up through GetMasterStoneTemplateByItemID, so it is used as an
            // item ID.
            MasterStoneTemplate nextMasterStoneTemplate = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(curMasterStoneTemplate.nNextID);
            if (nextMasterStoneTemplate == null) return;
            StrucCTblItem itemInfo = tablemgr.Instance.g_oTblItem.Get(nextMasterStoneTemplate.nItemID);
            if (itemInfo == null) return;

            string atlas = UEItemIcon.GetAtlasNameByType(itemInfo.m_nType);

            SetSprite(img_common, "uicommon_atlas", IconPluginView.GetQualitySpriteName(itemInfo.m_nQuality));
            SetSprite(img_4004, atlas, itemInfo.m_strIcon);


            txt_jishu_h34.text = nextMasterStoneTemplate.nLevel.ToString();
            // strName is passed as a language key, and the localized text is shown.
            txt_name_h34.text = GameData.DataLayer.Instance.languageData.GetLanguageText(nextMasterStoneTemplate.strName);
        }
    }
}
