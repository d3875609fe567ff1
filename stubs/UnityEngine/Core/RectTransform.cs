// Stand-in for the Unity engine (RectTransform): not the engine. Every GameObject's transform is one.
namespace UnityEngine
{
    /// <summary>
    /// Every setter here only stores its value. Unity also sends OnRectTransformDimensionsChange
    /// when the rect's size changes, and nothing here does that.
    /// </summary>
    public sealed class RectTransform : Transform
    {
        public enum Axis { Horizontal = 0, Vertical = 1 }
        /// <summary>
        /// No method here takes an Edge. Unity's RectTransform uses it in
        /// SetInsetAndSizeFromParentEdge, which this stub lacks.
        /// </summary>
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }

        Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_SizeDelta = new Vector2(100f, 100f);
        Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        internal RectTransform() { }

        public Vector2 anchorMin { get { return m_AnchorMin; } set { m_AnchorMin = value; } }
        public Vector2 anchorMax { get { return m_AnchorMax; } set { m_AnchorMax = value; } }
        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }
        public Vector2 pivot { get { return m_Pivot; } set { m_Pivot = value; } }

        Rect ParentRect
        {
            get
            {
                RectTransform p = m_Parent as RectTransform;
                return (object)p == null ? new Rect(0f, 0f, 0f, 0f) : p.rect;
            }
        }

        // The point the anchored position is measured from, in the parent's local space.
        Vector2 AnchorReference
        {
            get
            {
                Rect p = ParentRect;
                Vector2 a = new Vector2(
                    m_AnchorMin.x + (m_AnchorMax.x - m_AnchorMin.x) * m_Pivot.x,
                    m_AnchorMin.y + (m_AnchorMax.y - m_AnchorMin.y) * m_Pivot.y);
                return p.min + Vector2.Scale(p.size, a);
            }
        }

        public Vector2 anchoredPosition
        {
            get { return new Vector2(m_LocalPosition.x, m_LocalPosition.y) - AnchorReference; }
            set
            {
                Vector2 p = AnchorReference + value;
                m_LocalPosition = new Vector3(p.x, p.y, m_LocalPosition.z);
            }
        }

        public Vector3 anchoredPosition3D
        {
            get { Vector2 a = anchoredPosition; return new Vector3(a.x, a.y, m_LocalPosition.z); }
            set { anchoredPosition = new Vector2(value.x, value.y); m_LocalPosition.z = value.z; }
        }

        public Rect rect
        {
            get
            {
                Rect p = ParentRect;
                float w = m_SizeDelta.x + p.width * (m_AnchorMax.x - m_AnchorMin.x);
                float h = m_SizeDelta.y + p.height * (m_AnchorMax.y - m_AnchorMin.y);
                return new Rect(-m_Pivot.x * w, -m_Pivot.y * h, w, h);
            }
        }

        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot); }
            set
            {
                Vector2 offset = value - offsetMin;
                m_SizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - m_Pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot); }
            set
            {
                Vector2 offset = value - offsetMax;
                m_SizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, m_Pivot);
            }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            Rect p = ParentRect;
            int i = (int)axis;
            Vector2 sd = m_SizeDelta;
            float parentSize = i == 0 ? p.width : p.height;
            float span = i == 0 ? m_AnchorMax.x - m_AnchorMin.x : m_AnchorMax.y - m_AnchorMin.y;
            if (i == 0) sd.x = size - parentSize * span; else sd.y = size - parentSize * span;
            m_SizeDelta = sd;
        }

        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }

        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            GetLocalCorners(fourCornersArray);
            for (int i = 0; i < 4; i++) fourCornersArray[i] = TransformPoint(fourCornersArray[i]);
        }
    }
}
