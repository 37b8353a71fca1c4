/*
 * Shows one affix icon in the tower view. SetView looks up the word by id, stores it for the click
 * tip and sets its icon. Clicking btn_affix_big_di broadcasts a tip request carrying the stored
 * word and the button's position.
 */
using GameData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace JalreRia
{
    class UGUI_towerWordsItem : UE_affixItem
    {
        GameObject m_obj;
        UGUI_towerView m_parent;

        CopyWordInfo m_word;
        /// <summary>
        /// tipsInfo is whatever SetView last stored; it is null until a lookup succeeds.
        /// </summary>
        private void OnClick(GameObject go)
        {
            RoleTipsInfo info = new RoleTipsInfo();
            info.tipsInfo = m_word;
            info.TipsType = TipsType.AffixTips;
            info.v = go.transform.position;
            Global.Messenger.Broadcast<string, object>(ProtoMsgID.IDUI_WordHintShow, "UGUI_SkillTipsCtrl", info);
        }
        public UGUI_towerWordsItem(GameObject obj, UGUI_towerView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
            btn_affix_big_di.AddClickAction(OnClick);
        }
        public void SetView(int wordid)
        {
            CopyWordInfo word = DataLayer.Instance.copyWordData.GetWordInfo(wordid);
            // The parent calls Show before SetView, so this hide decides the final state and an
            // unknown id leaves the cell hidden. m_word keeps its earlier value.
            if (word == null)
            {
                m_obj.Visible(false);
                return;
            }

            m_word = word;

            m_obj.Visible(true);
            m_parent.SetSprite(img_cizhui_baifabaizhong_size88, "words_atlas", word.iconName);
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
