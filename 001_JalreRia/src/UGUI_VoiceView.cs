/*
 * Wraps the voice-recording tip panel. The constructor binds the base UI to the given GameObject
 * and keeps it with the owning chat view. Show and Hide toggle visibility and do nothing when the
 * object is null.
 */
using UnityEngine;
using Global;
using GameData;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 语音界面
    /// </summary>
    public class UGUI_VoiceView : UE_yuyintishi
    {
        private UGUI_ChatView           m_parent;
        /// <summary>
        /// 界面物体
        /// </summary>
        private GameObject              m_obj;

        public UGUI_VoiceView(GameObject obj,UGUI_ChatView parent)
        {
            base.Create(obj);
            m_obj = obj;
            m_parent = parent;
        }

        public void UpdateTick(string content)
        {
            // Skips the elapsed-time text update while the panel is inactive.
            if (!m_obj.activeSelf)
                return;

            txt_luyinshijian_h34.text = content;
        }

        public void SetTipsContent(string content)
        {
            txt_tishiwenzi_h26.text = content;
        }

        public void Show()
        {
            if (m_obj == null)
                return;
            m_obj.Visible(true, true);
        }

        public void Hide()
        {
            if (m_obj == null)
                return;
            m_obj.Visible(false, true);
        }
    }
}
