using UnityEngine;

using DarkTonic.MasterAudio;

/// <summary>
/// Simple class used to control sounds controlled by MasterAudio
/// </summary>

public class CustomMasterAudioSoundController : PropertiesCache
{
    // Public members

    // Name of the sound group to create a sound controller with
    [SerializeField]
    [SoundGroup]
    private string soundGroupName;

    // Delay before sound is playing
    [SerializeField]
    private float delayTime;

    // Volume of the sound
    [Range(0, 1)]
    [Space(10)]
    [SerializeField]
    private float volume = 1;

    // Pitch of the sound
    [Range(0, 10)]
    [SerializeField]
    private float pitch = 1;

    // True if the sound should pause when the gameobject the component is on get's deactivated
    [SerializeField]
    private bool pauseSoundOnDisable = true;


    // Properties

    // Name of the sound group to create a sound controller with
    private string SoundGroupName
    {
        get
        {
            return soundGroupName;
        }
    }

    // Volume of the sound
    private float Volume
    {
        get
        {
            return volume;
        }
    }

    // Pitch of the sound
    private float Pitch
    {
        get
        {
            return pitch;
        }
    }

    // Delay before sound is playing
    private float DelayTime
    {
        get
        {
            return delayTime;
        }
    }

    // True if the sound should pause when the gameobject the component is on get's deactivated
    private bool PauseSoundOnDisable
    {
        get
        {
            return pauseSoundOnDisable;
        }
    }

    // Current scale at which the sound is being modified
    private float CustomSourceVolume
    {
        get;
        set;
    }

    // Reference to the audio source which produces this sound
    private AudioSource CachedAudioSource
    {
        get;
        set;
    }


    // Public methods

    /// <summary>
    /// Updates sound by a volume
    /// </summary>
    
    public void UpdateVolume(float customVolume)
    {
        UpdateSoundSettings(customVolume, Pitch);
    }

    /// <summary>
    /// Updates sound by pitch
    /// </summary>
    
    public void UpdatePitch(float customPitch)
    {
        UpdateSoundSettings(CustomSourceVolume, customPitch);
    }

    /// <summary>
    /// Updates the sound settings
    /// </summary>

    public void UpdateSoundSettings(float customVolume, float customPitch)
    {
        // Don't do anything if we don't have a sound controller
        if (CachedAudioSource == null)
        {
            return;
        }

        // Update the audio source settings
        CachedAudioSource.volume = Volume * customVolume;
        CustomSourceVolume = customVolume;
        CachedAudioSource.pitch = customPitch;
    }

    /// <summary>
    /// Plays the sound
    /// </summary>
    
    public void PlaySound()
    {
        // Start sound and get reference towards the audio source
        var result = MasterAudio.PlaySound3DFollowTransform(SoundGroupName, transform, Volume * CustomSourceVolume, Pitch, DelayTime);

        if (result == null || result.ActingVariation == null)
        {
            return;
        }

        // Fetch audio source from sound
        CachedAudioSource = result.ActingVariation.GetComponent<AudioSource>();
    }

    /// <summary>
    /// Pauses the sound
    /// </summary>
    
    public void PauseSound()
    {
        MasterAudio.PauseSoundGroup(SoundGroupName);
    }


    // Protected/private methods

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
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

        CustomSourceVolume = 1;
    }

    // Called when the gameobject gets deactivated
    protected void OnDisable()
    {
        // If we should pause the sound
        if (PauseSoundOnDisable)
        {
            // Stop sound
            PauseSound();
        }
    }
}
