// Stand-in for the Unity engine (AnimationCurve): not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps keyframes sorted by time and evaluates a time by first wrapping it with the pre or
    /// post wrap mode, then using cubic Hermite interpolation between the two keys around it. Keys
    /// carry no weights, so every segment is plain Hermite, unlike Unity, where weighted keys bend
    /// segments differently.
    /// </summary>
    [Serializable]
    public class AnimationCurve
    {
        private readonly List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys)
        {
            if (keys != null) m_Keys.AddRange(keys);
            SortKeys();
        }

        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set
            {
                m_Keys.Clear();
                if (value != null) m_Keys.AddRange(value);
                SortKeys();
            }
        }
        public int length { get { return m_Keys.Count; } }
        public Keyframe this[int index] { get { return m_Keys[index]; } }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }
        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
        {
            return new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
        }

        public int AddKey(Keyframe key)
        {
            for (int i = 0; i < m_Keys.Count; i++)
            {
                if (m_Keys[i].time == key.time) return -1;
            }
            int index = 0;
            while (index < m_Keys.Count && m_Keys[index].time < key.time) index++;
            m_Keys.Insert(index, key);
            return index;
        }
        // A key added by time and value gets a smooth tangent from its neighbours.
        public int AddKey(float time, float value)
        {
            int index = AddKey(new Keyframe(time, value));
            if (index < 0) return index;
            float tangent = 0f;
            if (index > 0 && index < m_Keys.Count - 1)
            {
                Keyframe prev = m_Keys[index - 1], next = m_Keys[index + 1];
                tangent = (next.value - prev.value) / (next.time - prev.time);
            }
            else if (index > 0)
            {
                Keyframe prev = m_Keys[index - 1];
                tangent = (value - prev.value) / (time - prev.time);
            }
            else if (m_Keys.Count > 1)
            {
                Keyframe next = m_Keys[1];
                tangent = (next.value - value) / (next.time - time);
            }
            m_Keys[index] = new Keyframe(time, value, tangent, tangent);
            return index;
        }
        public int MoveKey(int index, Keyframe key)
        {
            m_Keys.RemoveAt(index);
            return AddKey(key);
        }
        public void RemoveKey(int index) { m_Keys.RemoveAt(index); }

        public float Evaluate(float time)
        {
            int count = m_Keys.Count;
            if (count == 0) return 0f;
            if (count == 1) return m_Keys[0].value;

            float start = m_Keys[0].time, end = m_Keys[count - 1].time, span = end - start;
            if (time < start) time = Wrap(time, start, span, preWrapMode);
            else if (time > end) time = Wrap(time, start, span, postWrapMode);

            if (time <= start) return m_Keys[0].value;
            if (time >= end) return m_Keys[count - 1].value;

            int i = 0;
            while (i < count - 2 && time >= m_Keys[i + 1].time) i++;
            return Hermite(m_Keys[i], m_Keys[i + 1], time);
        }

        private static float Wrap(float time, float start, float span, WrapMode mode)
        {
            if (span <= 0f) return start;
            switch (mode)
            {
                case WrapMode.Loop:
                    return start + Mathf.Repeat(time - start, span);
                case WrapMode.PingPong:
                    return start + Mathf.PingPong(time - start, span);
                default:
                    return time;
            }
        }

        private static float Hermite(Keyframe k0, Keyframe k1, float time)
        {
            float dt = k1.time - k0.time;
            if (dt <= 0f) return k1.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;
            float s = (time - k0.time) / dt;
            float s2 = s * s, s3 = s2 * s;
            float m0 = k0.outTangent * dt, m1 = k1.inTangent * dt;
            return (2f * s3 - 3f * s2 + 1f) * k0.value + (s3 - 2f * s2 + s) * m0 + (-2f * s3 + 3f * s2) * k1.value + (s3 - s2) * m1;
        }

        private void SortKeys()
        {
            m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
        }
    }
}
