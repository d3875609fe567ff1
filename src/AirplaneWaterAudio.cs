using UnityEngine;

/// <summary>
/// Class which handles the water audio on an airplane prop system
/// </summary>

public class AirplaneWaterAudio : PropertiesCache
{
    // Public members

    [Header("References")]

    // The sound source to notify when the airplane has entered the water
    [SerializeField]
    private CustomMasterAudioSoundController waterEnterSound = null;

    // The master audio sound controller target to control volume
    [SerializeField]
    private CustomMasterAudioSoundController waterSound = null;


    [Header("Settings")]

    //  % of the plane being submerged in water for the volume to reach 100%
    [SerializeField]
    private float maxVolumeSubmergenceLevel = 0.3f;
        

    // Properties

    // The water controller of the aircraft
    private WaterPhysicsSystem WaterController
    {
        get;
        set;
    }

    // The sound sourde to notify when the airplane has entered the water
    private CustomMasterAudioSoundController WaterEnterSound
    {
        get
        {
            return waterEnterSound;
        }
    }

    // The water master audio controller
    private CustomMasterAudioSoundController WaterSound
    {
        get
        {
            return waterSound;
        }
    }

    // % of the plane being submerged in water for the volume to reach 100%
    private float MaxVolumeSubmergenceLevel
    {
        get
        {
            return maxVolumeSubmergenceLevel;
        }
    }

    // Last state of the aircraft over the water level
    private bool LastSubmergenceState
    {
        get;
        set;
    }


    // Public/protected methods

    // Use this for initialization
    protected override void Start()
    {
        base.Start();

        // Prepare all the sounds
        PrepareSounds();

        // Cache water physics system
        WaterController = GetComponent<AirplaneController>().CurrentWaterPhysicsSystem;
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();

        // Handle sound volume
        HandleSound();
    }

    // Awake is called when the script instance is being loaded
    protected override void Awake()
    {
        base.Awake();
    }


    // Private methods

    /// <summary>
    /// Computes the sound
    /// </summary>

    private void HandleSound()
    {
        // If water physics controller is missing
        if (WaterController == null)
        {
            return;
        }

        // Convert submergence % of plane over the max volume % needed
        float currentTargetMute = Mathf.Clamp01(WaterController.OverallSubmergenceLevel / MaxVolumeSubmergenceLevel);

        // Mute volume if the plane is not in water at all
        if (!WaterController.IsInWater)
        {
            currentTargetMute = 0;
        }

        // Mute/unmute water sound now
        WaterSound.UpdateVolume(currentTargetMute);
        
        // If we've just arrived into the water
        if (WaterController.IsInWater && WaterController.IsInWater != LastSubmergenceState)
        {
            WaterEnterSound.PlaySound();
        }

        LastSubmergenceState = WaterController.IsInWater;
    }

    /// <summary>
    /// Prepare sounds
    /// </summary>
    
    private void PrepareSounds()
    {
        if (WaterSound != null)
        {
            WaterSound.PlaySound();
        }
    }
}
