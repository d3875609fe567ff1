using UnityEngine;

/// <summary>
/// A class which mimics values of a target audio source
/// </summary>

public class MimicTargetAudioSource : PropertiesCache
{
    // Public members

    [Header("References")]

    // Target audio source to inherit values from
    [SerializeField]
    private AudioSource target = null;


    [Header("Settings")]

    // True if the pitch value should be updates on runtime
    [SerializeField]
    private bool mimicPitch = false;

    // True if the volume value should be updates on runtime
    [SerializeField]
    private bool mimicVolume = false;

    // True if the IsPlaying state should be mimiced
    [SerializeField]
    private bool mimicIsPlaying = false;


    // Properties

    // Target audio source to inherit values from
    private AudioSource Target
    {
        get
        {
            return target;
        }
    }

    // True if the pitch value should be updates on runtime
    private bool MimicPitch
    {
        get
        {
            return mimicPitch;
        }
    }

    // True if the volume value should be updates on runtime
    private bool MimicVolume
    {
        get
        {
            return mimicVolume;
        }
    }

    // True if the IsPlaying state should be mimiced
    private bool MimicIsPlaying
    {
        get
        {
            return mimicIsPlaying;
        }
    }

    // Reference to the audio source on this gameobject
    private AudioSource CachedAudioSource
    {
        get;
        set;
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

        UpdateAudioSource();
    }

    // Awake is called when the script instance is being loaded
    protected override void Awake()
    {
        base.Awake();

        // Cache properties
        CachedAudioSource = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Updates the audio source by the settings
    /// </summary>

    private void UpdateAudioSource()
    {
        // Update pitch
        if (MimicPitch)
        {
            CachedAudioSource.pitch = Target.pitch;
        }

        // Update volume
        if (MimicVolume)
        {
            CachedAudioSource.volume = Target.volume;
        }

        // If the state is different
        if (MimicIsPlaying && CachedAudioSource.isPlaying != Target.isPlaying)
        {
            // If we should be playing
            if (Target.isPlaying)
            {
                CachedAudioSource.Play();
            }
            else
            {
                CachedAudioSource.Stop();
            }
        }
    }
}
