/*
 * Builds the emoji picker: the constructor hides the template item and fills the grid once from
 * the chat-emotion table. Each table entry gets a cloned item wrapped in a nested EmotionItem. The
 * item draws its sprite from the chat atlas and, when clicked, passes its sprite name to the
 * parent chat view for insertion into the input.
 */
using GameModel;
using Tableload;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_EmotionView : UE_xuanzhebiaoqing
    {
        /// <summary>
        /// Public so that nested items can reach the chat view.
        /// </summary>
        public UGUI_ChatView m_parent;
        GameObject m_obj;

        //专辑表情item
        private class EmotionItem : UE_emotionitem
        {
            StrucCTblChatEmotion m_chatEmotion;
            UGUI_EmotionView m_parentV;

            public override void On_ClickBtn_biaoqing_di(GameObject btnGo)
            {
                // An item whose SetView never received an entry ignores clicks.
                if (m_chatEmotion == null)
                { return; }
                m_parentV.m_parent.InsertEmotionContent(m_chatEmotion.m_strSpriteName);
            }

            public EmotionItem(GameObject obj, UGUI_EmotionView parent)
            {
                base.Create(obj);
                m_parentV = parent;
            }

            public void SetView(StrucCTblChatEmotion emotion)
            {
                if (emotion == null)
                { return; }
                m_chatEmotion = emotion;
                m_parentV.m_parent.SetSprite(img_biaoqing_motou, "ugui_chat_atlas", m_chatEmotion.m_strSpriteName);
            }
        }

        public UGUI_EmotionView(GameObject obj, UGUI_ChatView parent)
        {
            base.Create(obj);
            m_obj = obj;
            m_parent = parent;
            Visible(cont_emotionitem.gameObject, false);
            ShowEmotion();
        }

        public void ShowEmotion()
        {
            var enumer = tablemgr.Instance.g_oTblChatEmotion.m_hTblChatEmotion.GetEnumerator();
            while (enumer.MoveNext())
            {
                // Each call adds one clone per table entry and keeps any clones made earlier.
                var item = GameObject.Instantiate(cont_emotionitem.gameObject);
                item.transform.SetParent(cont_Content.transform);
                // Position and scale are reset after reparenting, so the clone starts at the
                // grid's origin at unit scale before the grid arranges it.
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;
                Visible(item, true);
                EmotionItem chatEmotion = new EmotionItem(item, this);
                chatEmotion.SetView(enumer.Current.Value);
            }
            enumer.Dispose();
            // Makes the grid lay out the new children horizontally right away.
            cont_Content.GetComponent<GridLayoutGroup>().SetLayoutHorizontal();
        }
        public void Show()
        {
            if (m_obj == null) { return; }
            Visible(m_obj, true);
        }
        public void Hide()
        {
            if (m_obj == null) { return; }
            Visible(m_obj, false);
        }
        
    }

}
