// Stand-in for the Unity engine (AudioSource, AudioClip): not the engine; nothing is heard.
// A source keeps its settings and plays its clip's length on Time.unscaledTime.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        private bool m_Playing;
        private bool m_Paused;
        private float m_Time;
        private float m_Since;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public float spatialBlend { get; set; }
        public float dopplerLevel { get; set; } = 1f;

        // The last clip played with PlayOneShot (and how loud), for whoever checks what was asked.
        internal AudioClip lastOneShot { get; private set; }
        internal float lastOneShotVolume { get; private set; }

        public bool isPlaying { get { Advance(); return m_Playing && !m_Paused; } }

        public float time
        {
            get { Advance(); return m_Time; }
            set
            {
                Advance();
                m_Time = value;
            }
        }

        // Time runs while playing; a clip that does not loop ends after its length.
        private void Advance()
        {
            float now = Time.unscaledTime;
            if (m_Playing && !m_Paused)
            {
                m_Time += (now - m_Since) * pitch;
                float length = clip != null ? clip.length : 0f;
                if (m_Time >= length)
                {
                    if (loop && length > 0f) m_Time %= length;
                    else
                    {
                        m_Playing = false;
                        m_Time = 0f;
                    }
                }
            }
            m_Since = now;
        }

        public void Play()
        {
            if (clip == null) return;
            m_Playing = true;
            m_Paused = false;
            m_Time = 0f;
            m_Since = Time.unscaledTime;
        }
        public void Stop()
        {
            m_Playing = false;
            m_Paused = false;
            m_Time = 0f;
        }
        public void Pause()
        {
            Advance();
            if (m_Playing) m_Paused = true;
        }
        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            lastOneShot = clip;
            lastOneShotVolume = volumeScale;
        }
    }
}
