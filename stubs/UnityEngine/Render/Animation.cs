// Stand-in for the Unity engine (Animation, AnimationState, AnimationClip): not the engine; nothing is animated.
// A playing state's time runs on Time.time.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }
        public float frameRate { get; set; } = 60f;
        public WrapMode wrapMode { get; set; } = WrapMode.Default;
        public bool legacy { get; set; } = true;
    }

    public class AnimationState
    {
        private float m_Time;
        private float m_SinceTime;
        private bool m_Playing;

        internal AnimationState(Animation owner, AnimationClip clip, string name)
        {
            animation = owner;
            this.clip = clip;
            this.name = name;
            wrapMode = clip != null ? clip.wrapMode : WrapMode.Default;
        }

        internal Animation animation { get; private set; }
        public AnimationClip clip { get; private set; }
        public string name { get; set; }
        public float speed { get; set; } = 1f;
        public float weight { get; set; } = 1f;
        public bool enabled
        {
            get { Advance(); return m_Playing; }
            set
            {
                Advance();
                m_Playing = value;
                m_SinceTime = Time.time;
            }
        }
        public WrapMode wrapMode { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }

        public float time
        {
            get { Advance(); return m_Time; }
            set
            {
                Advance();
                m_Time = value;
            }
        }
        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        // Brings time up to Time.time; a state that plays once stops at its end and rewinds.
        private void Advance()
        {
            float now = Time.time;
            if (m_Playing)
            {
                m_Time += (now - m_SinceTime) * speed;
                WrapMode mode = wrapMode == WrapMode.Default && animation != null ? animation.wrapMode : wrapMode;
                if ((mode == WrapMode.Once || mode == WrapMode.Default) && (m_Time >= length && speed > 0f || m_Time <= 0f && speed < 0f))
                {
                    m_Playing = false;
                    m_Time = 0f;
                }
            }
            m_SinceTime = now;
        }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> m_States = new List<AnimationState>();

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; } = WrapMode.Default;

        // A state for a name not added yet is made over a blank clip (there is no art here).
        public AnimationState this[string name]
        {
            // Never null, unlike Unity, which gives null for a name with no state, so Play, Stop
            // and Rewind with any name also add a state here.
            get
            {
                foreach (AnimationState s in m_States)
                {
                    if (s.name == name) return s;
                }
                AnimationClip blank = new AnimationClip();
                blank.name = name;
                AnimationState state = new AnimationState(this, blank, name);
                m_States.Add(state);
                return state;
            }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_States.Add(new AnimationState(this, clip, newName));
        }
        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
        public int GetClipCount() { return m_States.Count; }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in m_States)
                {
                    if (s.enabled) return true;
                }
                return false;
            }
        }
        public bool IsPlaying(string name)
        {
            foreach (AnimationState s in m_States)
            {
                if (s.name == name) return s.enabled;
            }
            return false;
        }

        public bool Play()
        {
            if (clip == null) return false;
            return Play(clip.name);
        }
        // Plays the named state alone (the others stop), from where its time is.
        public bool Play(string animation)
        {
            AnimationState state = this[animation];
            foreach (AnimationState s in m_States)
            {
                if (s != state) s.enabled = false;
            }
            state.enabled = true;
            // Always true, even for a name never added, where Unity returns false because there is
            // no such animation.
            return true;
        }
        public void CrossFade(string animation) { Play(animation); }
        /// <summary>
        /// fadeLength is ignored and the state switches at once, where Unity blends it in over that
        /// time.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }

        public void Stop()
        {
            foreach (AnimationState s in m_States)
            {
                s.enabled = false;
                s.time = 0f;
            }
        }
        public void Stop(string name)
        {
            AnimationState state = this[name];
            state.enabled = false;
            state.time = 0f;
        }

        public void Rewind()
        {
            foreach (AnimationState s in m_States) s.time = 0f;
        }
        public void Rewind(string name) { this[name].time = 0f; }
        /// <summary>
        /// Empty, where Unity applies the current states' pose to the object; nothing is animated
        /// here.
        /// </summary>
        public void Sample() { }

        public IEnumerator GetEnumerator() { return new List<AnimationState>(m_States).GetEnumerator(); }
    }
}
