using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using DarkTonic.MasterAudio;

/// <summary>
/// Class which plays a specified array of sounds
/// </summary>

public class PlaySoundArray : PropertiesCache
{
    // Subclasses

    // Class which contains data on a single audio clip
    [System.Serializable]
    public class SoundConfiguration
    {
        // Public members

        // Name of the sound group to play
        [SerializeField]
        [SoundGroup]
        private string soundGroupToPlay;

        // Delay to wait before playing the sound
        [SerializeField]
        private float delay;

        // Volume to play the sound with
        [Header("[ Volume and pitch default values are 1 and 1 ]")]
        [Range(0, 1)]
        [SerializeField]
        private float volume = 1;

        // Pitch to play the sound at
        [SerializeField]
        private float pitch = 1;


        // Constructor

        public SoundConfiguration(string name, float soundDelay)
        {
            SoundGroupToPlay = name;
            Volume = 1;
            Pitch = 1;

            Delay = soundDelay;
        }


        // Properties

        // Name of the sound group to play
        public string SoundGroupToPlay
        {
            get
            {
                return soundGroupToPlay;
            }

            set
            {
                soundGroupToPlay = value;
            }
        }

        // Volume to play the sound with
        public float Volume
        {
            get
            {
                return volume;
            }

            set
            {
                volume = value;
            }
        }

        // Pitch to play the sound at
        public float Pitch
        {
            get
            {
                return pitch;
            }

            set
            {
                pitch = value;
            }
        }

        // Delay to wait before playing the sound
        public float Delay
        {
            get
            {
                return delay;
            }

            set
            {
                delay = value;
            }
        }
    }


    // Public members

    // True if the sounds should be playing on awake
    [Header("Settings")]
    [SerializeField]
    private bool playOnAwake;


    // The playback state fo this tool
    public enum PlaybackState
    {
        SETUP_NEW_SOUND,
        WAIT_FOR_SOUND_TO_PLAY,
        WAIT_FOR_SOUND_TO_FINISH
    }


    // Data format: [ Sound name, delay ]
    [Header("References")]
    [SerializeField]
    private List<SoundConfiguration> soundsToPlayCollection = new List<SoundConfiguration>();


    // Properties

    // True if the sounds should be playing on awake
    private bool PlayOnAwake
    {
        get
        {
            return playOnAwake;
        }
    }

    // Data format: Sound name, delay
    private List<SoundConfiguration> SoundsToPlayCollection
    {
        get
        {
            return soundsToPlayCollection;
        }
        set
        {
            soundsToPlayCollection = value;
        }
    }


    // Public methods

    /// <summary>
    /// Adds the sound to the list of sounds to play
    /// </summary>

    public void AddSoundToPlay(string sound, float delay = 0)
    {
        // If the name is not empty
        if (!string.IsNullOrEmpty(sound))
        {
            // Add sound and delay to the list
            SoundsToPlayCollection.Add(new SoundConfiguration(sound, delay));
        }
    }

    /// <summary>
    /// Clears the sounds collection
    /// </summary>

    public void ClearSoundsCollection()
    {
        SoundsToPlayCollection.Clear();
    }

    /// <summary>
    /// Starts playing the array of sounds now
    /// </summary>

    public void PlaySounds()
    {
        // Stop any script in background playing this coroutine
        StopAllCoroutines();

        // Stop playing previous sounds, if any
        StopPlaySounds();

        // Start handling the playback now
        StartCoroutine(HandlePlaySoundArray());
    }

    /// <summary>
    /// Stops playing the sounds now
    /// </summary>

    public void StopPlaySounds()
    {
        // Go through each sound and stop them
        foreach (SoundConfiguration currentSoundSource in SoundsToPlayCollection)
        {
            // Stop sound
            MasterAudio.StopAllOfSound(currentSoundSource.SoundGroupToPlay);
        }
    }


    // Protected/private methods

    // Use this for initialization
    protected override void Start()
    {
        base.Start();

        // If we should playt sounds instantly
        if (PlayOnAwake)
        {
            PlaySounds();
        }
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
    }

    // Awake is called when the script instance is being loaded
    protected override void Awake()
    {
        base.Awake();
    }

    // Called when the game object stops being a thing
    protected void OnDestroy()
    {
        // Stop playing sounds
        StopPlaySounds();
    }

    // Coroutine which handles playing the array of sounds
    private IEnumerator HandlePlaySoundArray()
    {
        // The index of the sound to play
        int currentSoundIndex = 0;

        // The state of the script
        PlaybackState currentState = PlaybackState.SETUP_NEW_SOUND;
        // Next sound configuration to play
        SoundConfiguration nextSound = null;
        // Master audio controller for the sound
        PlaySoundResult masterAudioResult = null;
        // Target audio source for the ones we just played
        AudioSource targetAudioSource = null;

        // While we've still sounds to play
        while (currentSoundIndex < SoundsToPlayCollection.Count)
        {
            // Depending on state
            switch (currentState)
            {
                case PlaybackState.SETUP_NEW_SOUND:

                    // Get the sound to play
                    nextSound = SoundsToPlayCollection[currentSoundIndex];

                    // Play sound
                    masterAudioResult = MasterAudio.PlaySound(nextSound.SoundGroupToPlay,
                        nextSound.Volume, nextSound.Pitch, nextSound.Delay);

                    // If the sound could not be played, move on to the next one
                    if (masterAudioResult == null || masterAudioResult.ActingVariation == null)
                    {
                        currentSoundIndex++;
                        break;
                    }

                    // Cache audio source
                    targetAudioSource = masterAudioResult.ActingVariation.GetComponent<AudioSource>();

                    // Go to next state
                    currentState = PlaybackState.WAIT_FOR_SOUND_TO_PLAY;

                    break;

                case PlaybackState.WAIT_FOR_SOUND_TO_PLAY:

                    // If the sound has started to play!
                    if (targetAudioSource.isPlaying)
                    {
                        // Wait for it to finish
                        currentState = PlaybackState.WAIT_FOR_SOUND_TO_FINISH;
                    }

                    break;

                case PlaybackState.WAIT_FOR_SOUND_TO_FINISH:

                    // We've finished this sound
                    if (!targetAudioSource.isPlaying)
                    {
                        // Go to next sound now
                        currentSoundIndex++;

                        // Wait for it to start
                        currentState = PlaybackState.SETUP_NEW_SOUND;
                    }

                    break;
            }

            // Wait for a new frame now
            yield return null;
        }
    }
}
