/*
 * Shows one affix in UGUI_towerWordView with its icon, localized description and localized name.
 * SetView resolves the word by id and uses word.desc and word.name as language keys; Show and Hide
 * toggle the root object.
 */
using System.Collections.Generic;using GameData;
using UnityEngine;

namespace JalreRia
{
    class UGUI_wordsCell : UE_affix_item
    {
        GameObject m_obj;
        UGUI_towerWordView m_parent;
        public UGUI_wordsCell(GameObject obj, UGUI_towerWordView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
        }
        public void SetView(int wordid)
        {
            CopyWordInfo word = DataLayer.Instance.copyWordData.GetWordInfo(wordid);
            // An unknown id returns early, leaving the earlier icon and text shown; unlike
            // UGUI_towerWordsItem, the cell is not hidden.
            if (word == null) {
                return;
            }
            
            m_parent.SetSprite(img_cizhui_baifabaizhong_size88, "words_atlas", word.iconName);
            txt_shuoming_h30.text = DataLayer.Instance.languageData.GetLanguageText(word.desc);
            WordDesc.text = DataLayer.Instance.languageData.GetLanguageText(word.name);
        }

        public void Show()
        {
            if (this.m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(true);
        }

        public void Hide()
        {
            if (this.m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(false);
        }
    }
}
