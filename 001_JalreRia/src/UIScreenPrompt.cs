/*
 * Shows a centered text prompt that fades through an alpha tween and hides itself when the tween
 * finishes. OnCreate finds the tween and label and subscribes OnAlphaFinish, and Show sets the
 * text and restarts the tween.
 */
#region

using TMPro;
using UEGUI;
using UnityEngine;

#endregion

namespace JalreRia
{
    internal class UIScreenPrompt : UGUIBase
    {
        private TextMeshProUGUI m_labPrompt;
        private UETweenAlpha m_twAlpha;
        private UEEventDelegate OnCall;

        protected override bool OnCreate()
        {
            var flag = GetUIObject();
            if (flag)
            {
                // Kept in a field so OnDestroy can remove the same delegate.
                OnCall = new UEEventDelegate(OnAlphaFinish);
                m_twAlpha.onFinished.Add(OnCall);
            }
            return flag;
        }

        public void OnAlphaFinish()
        {
            // Rewinding and disabling the tween lets the next SetPrompt start a fresh fade.
            m_twAlpha.ResetToBeginning();
            m_twAlpha.enabled = false;
            Hide();
        }

        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                m_twAlpha = m_uiTrans.Find("centerAnchor/center").GetComponent<UETweenAlpha>();
                m_twAlpha.enabled = false;
                m_labPrompt = m_uiTrans.Find("centerAnchor/center/lab").GetComponent<TextMeshProUGUI>();
                m_labPrompt.text = "";

                Hide();
            }
            return true;
        }

        public override void Show(object arg = null)
        {
            SetPrompt(arg);
            base.Show();
        }

        public void SetPrompt(object arg)
        {
            // arg must be a string or null; any other type throws InvalidCastException.
            m_labPrompt.text = (string)arg;
            m_twAlpha.ResetToBeginning();
            m_twAlpha.enabled = true;
        }

        protected override void OnUpdate()
        {
        }

        public override void OnDestroy()
        {
            m_twAlpha.onFinished.Remove(OnCall);
        }
    }
}
