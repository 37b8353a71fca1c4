/*
 * Wraps a UISlider: it forwards value changes to added handlers and sets the value from a fraction
 * or a count pair.
 */
using UnityEngine;

namespace JalreRia
{
    public class UIProgressSlider
    {
        private UISlider m_slider;

        private event System.Action<float> m_onChangeAction;

        public UIProgressSlider(UISlider slider)
        {
            m_slider = slider;
            if (m_slider)
            {
                m_slider.onChange.Add(new EventDelegate(OnChange));
            }
        }

        public void AddOnChangeEvent(System.Action<float> onChangeAction)
        {
            // Removing first means the same handler added twice is still called once per change.
            m_onChangeAction -= onChangeAction;
            m_onChangeAction += onChangeAction;
        }

        private void OnChange()
        {
            if (m_slider && m_onChangeAction != null)
            {
                m_onChangeAction(m_slider.value);
            }
        }

        public void SetValue(int curValue, int maxValue)
        {
            // 直接设置当前值
            float value = 0;
            // Equal values give 1 even when both are 0; any other pair with maxValue 0 gives 0;
            // e.g. 3 of 4 gives 0.75. No clamping is done.
            if (curValue == maxValue)
            {
                value = 1;
            }
            else if (maxValue != 0)
            {
                value = (float)curValue / maxValue;
            }
            SetValue(value);
        }
        public void SetValue(float value)
        {
            if (m_slider)
            {
                m_slider.value = value;
            }
        }
    }
}
