/*
 * Fills the skill section of an item detail view. It sets a localized header, then makes one skill
 * item wrapper per child of the scroll content and pairs child i with showSkillList[i].
 */
using System.Collections.Generic;
using System.IO;
using GameData;
using GameModel;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_Common_itemPartDetail_jineng : UE_Common_itemDetail_jineng
    {
        /// <summary>
        /// The object is activated before Create binds this section to it.
        /// </summary>
        public void SetObject(GameObject objUI)
        {
            objUI.gameObject.SetActive(true);
            this.Create(objUI);
        }

        private List<UGUI_Common_itemDetail_skillItem> itemList = new List<UGUI_Common_itemDetail_skillItem>();
        public void InitView(List<SkillData> showSkillList, UGUIBase view)
        {
            string skillPreview = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1138", ref skillPreview);
            this.txt_shuoming_h34_t1.text = skillPreview;
            
            // Wrappers are rebuilt on every call; the old list is discarded rather than reused.
            this.itemList.Clear();
            this.scv_jinengScrollView.itemCount = showSkillList.Count;
            var content = this.scv_jinengScrollView.scrollRect.content;
            // Iterates over the children actually present after setting itemCount. The loop
            // therefore relies on there being no more children than entries in showSkillList.
            for (int atkIndex = 0; atkIndex < content.childCount; atkIndex++)
            {
                var child        = content.GetChild(atkIndex);
                var skillItem = new UGUI_Common_itemDetail_skillItem();
                this.itemList.Add(skillItem);
                skillItem.Create(child.gameObject);
                skillItem.InitView(showSkillList[atkIndex], view);
            }
        }
    }
}
