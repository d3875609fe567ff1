// Stand-in for DarkTonic Master Audio (SoundGroupVariation, the object that plays a group): not the plugin.
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    /// <summary>Plays its group on its AudioSource after the delay asked, following a transform when given one.</summary>
    public class SoundGroupVariation : MonoBehaviour
    {
        private AudioSource audioSource;
        private Transform followTransform;
        private float delayLeft;
        private bool waitingForDelay;

        public bool IsPlaying { get; private set; }
        public float Volume { get; private set; }

        internal void Play(Transform follow, float volume, float pitch, float delay, float masterVolume)
        {
            audioSource = GetComponent<AudioSource>();
            followTransform = follow;
            Volume = volume;
            audioSource.pitch = pitch;
            ApplyVolume(masterVolume);
            FollowTarget();
            IsPlaying = true;
            delayLeft = delay;
            waitingForDelay = delay > 0f;
            if (!waitingForDelay)
            {
                audioSource.Play();
            }
        }

        internal void ApplyVolume(float masterVolume)
        {
            if (audioSource != null)
            {
                audioSource.volume = Volume * masterVolume;
            }
        }

        internal void Pause()
        {
            IsPlaying = false;
            waitingForDelay = false;
            audioSource.Pause();
        }

        internal void Stop()
        {
            IsPlaying = false;
            waitingForDelay = false;
            followTransform = null;
            audioSource.Stop();
        }

        private void Update()
        {
            FollowTarget();
            if (waitingForDelay)
            {
                delayLeft -= Time.deltaTime;
                if (delayLeft <= 0f)
                {
                    waitingForDelay = false;
                    audioSource.Play();
                }
            }
        }

        private void FollowTarget()
        {
            if (followTransform != null)
            {
                transform.position = followTransform.position;
            }
        }
    }
}
