// Stand-in for DarkTonic Master Audio (MasterAudio, the sound-group mixer): not the plugin; it makes no sound.
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    /// <summary>
    /// Keeps one variation (a GameObject with an AudioSource) per sound group, made on the group's first play under
    /// a kept, hidden "MasterAudio" object, and which groups play, are paused or stopped, at what volume; and the
    /// volume all playlists fade to. A group's AudioSource gets volume = play volume x MasterVolumeLevel.
    /// </summary>
    public class MasterAudio : MonoBehaviour
    {
        private static MasterAudio instance;
        private static readonly Dictionary<string, SoundGroupVariation> groups = new Dictionary<string, SoundGroupVariation>();
        private static float masterVolumeLevel = 1f;
        private static float playlistsVolume = 1f;
        private static float playlistsTargetVolume = 1f;
        private static float playlistsFadeSpeed;

        /// <summary>Volume of every sound group (0..1).</summary>
        public static float MasterVolumeLevel
        {
            get { return masterVolumeLevel; }
            set
            {
                masterVolumeLevel = value;
                foreach (SoundGroupVariation variation in groups.Values)
                {
                    if (variation != null)
                    {
                        variation.ApplyVolume(masterVolumeLevel);
                    }
                }
            }
        }

        /// <summary>Volume of the music playlists as a whole (0..1).</summary>
        public static float PlaylistMasterVolume { get; set; } = 1f;

        /// <summary>The volume the playlists are at, moving to the last FadeAllPlaylistsToVolume target.</summary>
        public static float PlaylistsVolume
        {
            get { return playlistsVolume; }
        }

        public static PlaySoundResult PlaySound(string sType, float volumePercentage = 1f, float? pitch = null, float delaySoundTime = 0f)
        {
            return Play(sType, null, volumePercentage, pitch, delaySoundTime);
        }

        public static PlaySoundResult PlaySound3DFollowTransform(string sType, Transform sourceTrans, float volumePercentage = 1f, float? pitch = null, float delaySoundTime = 0f)
        {
            return Play(sType, sourceTrans, volumePercentage, pitch, delaySoundTime);
        }

        public static bool PlaySoundAndForget(string sType, float volumePercentage = 1f, float? pitch = null, float delaySoundTime = 0f)
        {
            PlaySoundResult result = Play(sType, null, volumePercentage, pitch, delaySoundTime);
            return result != null && result.SoundPlayed;
        }

        public static void PauseSoundGroup(string sType)
        {
            SoundGroupVariation variation = Find(sType);
            if (variation != null)
            {
                variation.Pause();
            }
        }

        public static void StopAllOfSound(string sType)
        {
            SoundGroupVariation variation = Find(sType);
            if (variation != null)
            {
                variation.Stop();
            }
        }

        public static void FadeAllPlaylistsToVolume(float targetVolume, float fadeTime)
        {
            Holder();
            playlistsTargetVolume = targetVolume;
            if (fadeTime <= 0f)
            {
                playlistsVolume = targetVolume;
                playlistsFadeSpeed = 0f;
            }
            else
            {
                playlistsFadeSpeed = Mathf.Abs(targetVolume - playlistsVolume) / fadeTime;
            }
        }

        /// <summary>Whether the group was played and is neither paused nor stopped.</summary>
        public static bool IsSoundGroupPlaying(string sType)
        {
            SoundGroupVariation variation = Find(sType);
            return variation != null && variation.IsPlaying;
        }

        /// <summary>The volume the group was last played at (0 if never played).</summary>
        public static float GetGroupVolume(string sType)
        {
            SoundGroupVariation variation = Find(sType);
            return variation != null ? variation.Volume : 0f;
        }

        private static PlaySoundResult Play(string sType, Transform followTransform, float volumePercentage, float? pitch, float delaySoundTime)
        {
            if (string.IsNullOrEmpty(sType))
            {
                Debug.Log("[MasterAudio] no sound group named: nothing played");
                return null;
            }
            SoundGroupVariation variation = Find(sType);
            if (variation == null)
            {
                GameObject variationObject = new GameObject(sType);
                variationObject.transform.parent = Holder().transform;
                variationObject.AddComponent<AudioSource>();
                variation = variationObject.AddComponent<SoundGroupVariation>();
                groups[sType] = variation;
            }
            variation.Play(followTransform, volumePercentage, pitch ?? 1f, delaySoundTime, masterVolumeLevel);
            return new PlaySoundResult(true, variation);
        }

        private static SoundGroupVariation Find(string sType)
        {
            SoundGroupVariation variation;
            if (sType == null || !groups.TryGetValue(sType, out variation) || variation == null)
            {
                return null;
            }
            return variation;
        }

        private static MasterAudio Holder()
        {
            if (instance == null)
            {
                groups.Clear();
                GameObject holder = new GameObject("MasterAudio");
                DontDestroyOnLoad(holder);
                instance = holder.AddComponent<MasterAudio>();
            }
            return instance;
        }

        private void Update()
        {
            if (playlistsVolume != playlistsTargetVolume)
            {
                playlistsVolume = Mathf.MoveTowards(playlistsVolume, playlistsTargetVolume, playlistsFadeSpeed * Time.unscaledDeltaTime);
            }
        }
    }
}
