// Stand-in for the Unity engine's UI (UnityEngine.UI.ScrollRect): not the engine.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Holds the scroll position (0..1 on each axis, 0 = left/bottom) and raises onValueChanged when it moves.
    /// Nothing is laid out here, so the position is kept as set.
    /// </summary>
    public class ScrollRect : UIBehaviour
    {
        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        Vector2 m_NormalizedPosition = Vector2.zero;

        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

        public Vector2 normalizedPosition
        {
            get { return m_NormalizedPosition; }
            set
            {
                if (m_NormalizedPosition == value)
                    return;
                m_NormalizedPosition = value;
                onValueChanged.Invoke(m_NormalizedPosition);
            }
        }

        public float horizontalNormalizedPosition
        {
            get { return m_NormalizedPosition.x; }
            set { normalizedPosition = new Vector2(value, m_NormalizedPosition.y); }
        }

        public float verticalNormalizedPosition
        {
            get { return m_NormalizedPosition.y; }
            set { normalizedPosition = new Vector2(m_NormalizedPosition.x, value); }
        }
    }
}
