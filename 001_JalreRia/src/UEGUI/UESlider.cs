/*
 * Wraps the node's Unity Slider: the slider property finds or adds the component on first read and
 * caches it, and value, minValue, maxValue and handleRect pass straight through to it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>A slider node: the widget over the node's Slider.</summary>
    public partial class UESlider : UEElement
    {
        private Slider m_slider;

        public Slider slider
        {
            get
            {
                // Unity's == reports a destroyed component as null, so a Slider destroyed after
                // caching is found or added again here.
                if (m_slider == null)
                {
                    m_slider = UnityExtensions.GetOrAddComponent<Slider>(gameObject);
                }
                return m_slider;
            }
        }

        public float value
        {
            get { return slider.value; }
            // Unity clamps the new value into minValue..maxValue and raises onValueChanged, so
            // actions added below also run on this set.
            set { slider.value = value; }
        }

        public float minValue
        {
            get { return slider.minValue; }
            set { slider.minValue = value; }
        }

        public float maxValue
        {
            get { return slider.maxValue; }
            set { slider.maxValue = value; }
        }

        public RectTransform handleRect
        {
            get { return slider.handleRect; }
        }

        /// <summary>action runs with the new value each time the slider changes.</summary>
        public void AddValueChangedAction(UnityAction<float> action)
        {
            if (action != null)
            {
                slider.onValueChanged.AddListener(action);
            }
        }
    }
}
