/*
 * Shows the popup that follows a tie activation: the tie's name and level before and after, and
 * the attributes gained between those levels. Show receives the object array broadcast by the ties
 * controller and passes its three ints to ShowDetail. ShowDetail reads the tie table entry for
 * each level in the range, sums the attribute pairs by attribute id, and fills the pre-built rows.
 * Clicking the dark mask closes the popup through a common UI message.
 */
using System.Collections.Generic;
using GameData;
using Global;
using protocol;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_collectionTiesUpView : UE_ugui_collection_tiesUp
    {
        /// <summary>
        /// One wrapper per child of cont_Content. The number of wrappers caps how many summed
        /// attributes can be shown.
        /// </summary>
        private List<UGUI_collectionTiesUpAttrItem> _upAttrItems = new List<UGUI_collectionTiesUpAttrItem>();

        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.CLOSE_COMMONUI, "UGUI_collectionTiesUpCtrl");
        }

        public override bool Create()
        {
            // Wrappers are built here once and reused on every later Show.
            for (int i = 0; i < cont_Content.transform.childCount; i++)
            {
                _upAttrItems.Add(new UGUI_collectionTiesUpAttrItem(cont_Content.transform.GetChild(i).gameObject, this));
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
            if (arg == null)
            {
                return;
            }

            object[] os = arg as object[];
            // An array with fewer than three entries leaves the popup content unchanged.
            if (os.Length > 2)
            {
                ShowDetail((int) os[0], (int) os[1], (int) os[2]);
                base.SetLanguageSprite(img_jiyuantisheng, "nobattle", "jiyuantisheng");
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Shows the detail.
        /// </summary>
        /// <param name="tiesid">Tiesid.</param>
        /// <param name="prelevel">Prelevel.</param>
        /// <param name="nextlevel">Nextlevel.</param>
        private void ShowDetail(int tiesid, int prelevel, int nextlevel)
        {
            // A previous level of 0 means the tie was not active before, so the left side shows
            // the inactive icon and text instead of a level name.
            if (prelevel == 0)
            {
                base.SetSprite(img_icon_jiyuan01, "ugui_collection_atlas", "icon_jiyuan01_32");
                txt_mingzi01_h40.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_NotActive_Desc");
            }
            else
            {
                base.SetSprite(img_icon_jiyuan01, "ugui_collection_atlas", "icon_jiyuan02_33");
                Tableload.StrucCTblCollectionTies prelevelTable = DataLayer.Instance.collectionData.GetCtblCollectionTiesinfo(tiesid, prelevel);
                if (prelevelTable == null)
                {
                    return;
                }

                string _prelevel = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_collcetion_number_{0}", prelevel));
                // The label is the tie name, a middle dot, then the localized level number, for
                // example name·2.
                txt_mingzi01_h40.text = string.Format("{0}·{1}", DataLayer.Instance.languageData.GetLanguageText(prelevelTable.m_strName), _prelevel);
            }

            base.SetSprite(img_icon_jiyuan02, "ugui_collection_atlas", "icon_jiyuan02_33");
            Tableload.StrucCTblCollectionTies nextlevelTable = DataLayer.Instance.collectionData.GetCtblCollectionTiesinfo(tiesid, nextlevel);
            // A missing table entry stops here, and the attribute rows keep whatever the previous
            // display left in them.
            if (nextlevelTable == null)
            {
                return;
            }

            string _nextlevel = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_collcetion_number_{0}", nextlevel));
            txt_mingzi02_h40.text = string.Format("{0}·{1}", DataLayer.Instance.languageData.GetLanguageText(nextlevelTable.m_strName), _nextlevel);

            Dictionary<int, int> dic = new Dictionary<int, int>();
            // Sums over levels prelevel+1 through nextlevel, so a first activation (0 to 1) counts
            // only level 1. Each m_strAttr holds id;value pairs separated by '|', and parts
            // without a ';' are skipped. Example: level 2 "1;10|2;5" and level 3 "1;20" give id 1
            // → 30 and id 2 → 5.
            for (int i = prelevel + 1; i <= nextlevel; i++)
            {
                Tableload.StrucCTblCollectionTies table = DataLayer.Instance.collectionData.GetCtblCollectionTiesinfo(tiesid, i);
                var ss = table.m_strAttr.Split('|');
                for (int j = 0; j < ss.Length; j++)
                {
                    var aa = ss[j].Split(';');
                    if (aa.Length > 1)
                    {
                        var attrItem = new protocol.AttrItem();
                        attrItem.id = int.Parse(aa[0]);
                        attrItem.value = int.Parse(aa[1]);
                        if (dic.ContainsKey(attrItem.id))
                        {
                            dic[attrItem.id] += (int) attrItem.value;
                        }
                        else
                        {
                            dic.Add(attrItem.id, (int) attrItem.value);
                        }
                    }
                }
            }

            var attrItems = new List<protocol.AttrItem>();
            var enumerator = dic.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var attrItem = new protocol.AttrItem();
                attrItem.id = enumerator.Current.Key;
                attrItem.value = enumerator.Current.Value;
                attrItems.Add(attrItem);
            }

            enumerator.Dispose();
            // Each row is hidden first, then shown again only when a summed attribute exists at
            // its index. Attributes beyond the row count are not displayed.
            for (int i = 0; i < _upAttrItems.Count; i++)
            {
                _upAttrItems[i].SetVisible(false);
                if (i < attrItems.Count)
                {
                    _upAttrItems[i].SetVisible(true);
                    _upAttrItems[i].SetView(attrItems[i].id, (int) attrItems[i].value);
                }
            }
        }
    }
}
