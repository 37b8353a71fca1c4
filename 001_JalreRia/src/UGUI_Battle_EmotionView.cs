/*
 * Builds the battle emotion picker with one clickable item per entry of the chat-emotion table,
 * each cloned from a hidden template cell. Each item keeps its table row and draws its sprite from
 * ugui_chat_atlas through the fight head reached via the view's chat parent. On click, an item
 * sends a sprite tag on the battle channel and hides the whole picker. The picker is filled once
 * in the constructor; Hide and SetVisible only change the root's active state.
 */
using UnityEngine.UI;
using UnityEngine;
using GameModel;
using UEGUI;
using UnityEngine.Events;
using GameData;
using Tableload;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_Battle_EmotionView : UE_xuanzhebiaoqing
    {
        private class BattleEmotionItem : UE_emotionitem
        {
            private StrucCTblChatEmotion m_chatEmotion;

            private UGUI_Battle_EmotionView m_parentV;

            public override void On_ClickBtn_biaoqing_di(GameObject btnGo)
            {
                if (m_chatEmotion == null)
                {
                    return;
                }

                // With an empty prefix the message is just the sprite tag; e.g. a row whose sprite
                // name is smile yields <sprite name=smile>.
                string contentText = string.Format("{0}<sprite name={1}>", "", m_chatEmotion.m_strSpriteName);
                UGUI_ChatCtrl.Instance.SendC2SChatMessageRequest(contentText, eServerChannel.Battle, 0L, 7, "");

                // Closes the picker after sending, so one click sends one emotion.
                m_parentV.m_obj.Visible(false);
            }

            public BattleEmotionItem(GameObject obj, UGUI_Battle_EmotionView parent) : base()
            {
                // Create binds the cell's child widgets; m_parentV must be assigned before SetView
                // is called, because SetView dereferences it.
                Create(obj);
                m_parentV = parent;
            }

            /// <summary>
            /// 设置视图
            /// </summary>
            public void SetView(StrucCTblChatEmotion emotion)
            {
                // A null row leaves m_chatEmotion unset, so a later click returns without sending
                // anything.
                if (emotion == null)
                {
                    return;
                }

                m_chatEmotion = emotion;

                m_parentV.m_parent.m_parent.SetSprite(
                    img_biaoqing_motou,
                    "ugui_chat_atlas", m_chatEmotion.m_strSpriteName);
            }
        }

        public UGUI_Battle_Chat m_parent;
        public GameObject m_obj;

        public UGUI_Battle_EmotionView(GameObject obj, UGUI_Battle_Chat parent)
        {
            this.Create(obj);
            this.m_obj = obj;
            this.m_parent = parent;
            // The template is kept hidden so that only its clones appear in the grid.
            this.cont_emotionitem.gameObject.Visible(false);

            ShowEmotion();
        }

        /// <summary>
        /// 展示表情
        /// </summary>
        public void ShowEmotion()
        {
            var Tbl = global::tablemgr.Instance.g_oTblChatEmotion.m_hTblChatEmotion;
            foreach (var item in Tbl)
            {
                // Each call adds one clone per table entry under cont_Content without removing
                // earlier clones; position and scale are reset after reparenting so the grid
                // decides placement.
                var tmpObj = GameObject.Instantiate(this.cont_emotionitem.gameObject);
                tmpObj.transform.SetParent(this.cont_Content.transform);
                tmpObj.transform.localPosition = Vector3.zero;
                tmpObj.transform.localScale = Vector3.one;
                tmpObj.Visible();
                BattleEmotionItem itemScript = new BattleEmotionItem(tmpObj, this);
                itemScript.SetView(item.Value);
            }
            // Runs the GridLayoutGroup's horizontal layout pass once all clones exist.
            var gridcomp = this.cont_Content.GetComponent<GridLayoutGroup>();
            gridcomp.SetLayoutHorizontal();
        }

        /// <summary>
        /// 隐藏界面
        /// </summary>
        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(false);
        }

        /// <summary>
        /// 设置界面可见性
        /// </summary>
        public void SetVisible()
        {
            if (m_obj == null)
            {
                return;
            }
            // Toggles visibility: an active root is hidden and an inactive one is shown.
            m_obj.Visible(!m_obj.activeSelf);
        }
    }
}
