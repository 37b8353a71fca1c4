/*
 * Runs the battle shortcut-message list on a loop scroll view that recycles cell objects. At
 * construction it picks the quick-message list stored under key 100 in the quick-message table,
 * sets the scroll's item count to that list's length and refills from index 0. The scroll calls
 * ScrollCellIndex for each cell it shows; that method wraps the cell once in a UGUI_ShortCutItem,
 * cached by GameObject, and writes the row's message key into it. Clicking a cell's line button
 * sends the localized text on the battle channel and hides the list.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using GameData;
using GameModel;
using Tableload;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_Battle_ShortCutChat
    {
        /// <summary>
        /// 充当ScrollCell的类
        /// </summary>
        public class UGUI_ShortCutItem
        {
            private UETMPText m_text;
            private UEButton m_send;
            private GameObject m_obj;
            private UGUI_Battle_ShortCutChat m_parent;
            /// <summary>
            /// Holds the language key, not the translated text; OnClick translates it again at send
            /// time.
            /// </summary>
            private string m_msg;

            /// <summary>
            /// 内容点击
            /// </summary>
            /// <param name="obj"></param>
            public void OnClick(GameObject obj)
            {
                string contentText = DataLayer.Instance.languageData.GetLanguageText(m_msg);
                UGUI_ChatCtrl.Instance.SendC2SChatMessageRequest(contentText, eServerChannel.Battle, 0L, 7, "");
                // Hides the whole shortcut panel through the owner once the message is sent.
                m_parent.m_obj.Visible(false);
            }

            public UGUI_ShortCutItem(GameObject obj, UGUI_Battle_ShortCutChat parent)
            {
                m_obj = obj;
                m_parent = parent;
                m_text = obj.FindChild<UETMPText>("content");
                m_send = obj.FindChild<UEButton>("line");
                m_send.AddClickAction(OnClick);
            }

            /// <summary>
            /// 设置视图
            /// </summary>
            public void SetView(string str)
            {
                m_msg = str;
                m_text.text = DataLayer.Instance.languageData.GetLanguageText(str);
            }
        }

        /// <summary>
        /// 主贴图
        /// </summary>
        public GameObject m_obj;

        private UGUI_Battle_Chat m_parent;

        /// <summary>
        /// 快捷聊天列表
        /// </summary>
        private List<StrucCTblChatQuickMsg> tblList = new List<StrucCTblChatQuickMsg>();

        /// <summary>
        /// 维护每个滚动列表上的类实例
        /// </summary>
        private Dictionary<GameObject, UGUI_ShortCutItem> shorts = new Dictionary<GameObject, UGUI_ShortCutItem>();

        /// <summary>
        /// Loop scroll on the root object; its item callback is registered in the constructor
        /// before InitChatContent calls RefillCells.
        /// </summary>
        private UELoopScrollView m_scroll;

        public UGUI_Battle_ShortCutChat(GameObject obj, UGUI_Battle_Chat parent)
        {
            this.m_obj = obj;
            this.m_parent = parent;
            this.m_scroll = obj.GetComponent<UELoopScrollView>();
            this.m_scroll.SetItemCall(ScrollCellIndex);

            InitChatContent();
        }

        /// <summary>
        /// enuScoll 在 每层脚本游戏对象显示后，会刷新显示，在这里初始化显示；
        /// UEScroll中如果拥有新的行，也会重新生成新对象，并返回给这里；
        /// </summary>
        /// <param name="go">新对象可能是：1.新建对象；2.滑动过来的对象</param>
        /// <param name="index">把它塞到整个滚动显示中的哪个下标；滑动过来就是过来之后的下标；</param>
        private void ScrollCellIndex(GameObject go, int index)
        {
            UGUI_ShortCutItem shortItem = null;
            // A recycled cell arrives as the same GameObject, so its cached wrapper is reused
            // instead of building a new one and adding another click listener to the same button.
            if (!shorts.TryGetValue(go, out shortItem))
            {
                shortItem = new UGUI_ShortCutItem(go, this);
                shorts.Add(go, shortItem);
            }

            // An index at or past the list length skips SetView, so the cell keeps whatever text
            // and key it had before.
            if (index < tblList.Count)
            {
                shortItem.SetView(tblList[index].m_strMessage);
            }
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
            m_obj.Visible(!m_obj.activeSelf);
        }

        /// <summary>
        /// 初始化下拉内容
        /// </summary>
        private void InitChatContent()
        {
            var quickMsgTable = global::tablemgr.Instance.g_oTblChatQuickMsg.m_hTblChatQuickMsg;
            foreach (var item in quickMsgTable)
            {
                int type = item.Key;
                // Skips every group whose key is not 100; the first match replaces tblList and
                // ends the loop.
                if (type != 100)
                {
                    //只取表格中类型为100的（战斗相关快捷语句）
                    continue;
                }
                tblList = item.Value;
                break;
            }
            // If no key 100 exists, tblList is still the initial empty list, so itemCount becomes
            // 0; this check only stops a null list stored in the table.
            if (tblList == null)
            {
                return;
            }
            m_scroll.itemCount = tblList.Count;
            m_scroll.RefillCells(0);
        }
    }
}
