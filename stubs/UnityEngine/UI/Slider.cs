// Stand-in for the Unity engine's UI (UnityEngine.UI.Slider): not the engine.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    /// <summary>
    /// Clamps, rounds and reports the value as Unity's Slider does, but unlike Unity it moves no
    /// fill or handle and can't set the value silently.
    /// </summary>
    public class Slider : Selectable
    {
        [Serializable]
        public class SliderEvent : UnityEvent<float> { }

        float m_MinValue = 0f;
        float m_MaxValue = 1f;
        bool m_WholeNumbers = false;
        float m_Value = 0f;

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        // Changing a bound or wholeNumbers clamps the value again (and reports it if it moved), as Unity does.
        public float minValue
        {
            get { return m_MinValue; }
            set { if (m_MinValue != value) { m_MinValue = value; Set(m_Value); } }
        }

        public float maxValue
        {
            get { return m_MaxValue; }
            set { if (m_MaxValue != value) { m_MaxValue = value; Set(m_Value); } }
        }

        public bool wholeNumbers
        {
            get { return m_WholeNumbers; }
            set { if (m_WholeNumbers != value) { m_WholeNumbers = value; Set(m_Value); } }
        }

        public float value
        {
            get { return wholeNumbers ? Mathf.Round(m_Value) : m_Value; }
            set { Set(value); }
        }

        void Set(float input)
        {
            float newValue = Mathf.Clamp(input, minValue, maxValue);
            if (wholeNumbers)
                newValue = Mathf.Round(newValue);
            if (m_Value == newValue)
                return;
            m_Value = newValue;
            onValueChanged.Invoke(newValue);
        }
    }
}
