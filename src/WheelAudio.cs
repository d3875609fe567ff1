/*
 * Drives one wheel's rolling and touchdown sounds from its WheelCollider. Awake caches the
 * collider and starts every ground sound once. Each Update sets their volume from wheel rpm and
 * plays the hit sounds when the grounded state flips with enough vertical movement. Grounded state
 * and height are stored after that step, so each frame compares against the previous one.
 */
using UnityEngine;

[AddComponentMenu("UnityFS/External/Wheel Audio")]
[RequireComponent(typeof(WheelCollider))]
public class WheelAudio : PropertiesCache
{
    // Serialized fields

    [SerializeField] private CustomMasterAudioSoundController[] groundSound = new CustomMasterAudioSoundController[0];

    [SerializeField] private CustomMasterAudioSoundController[] groundHitSound = new CustomMasterAudioSoundController[0];

    /// <summary>
    /// Volume is |rpm| divided by this, clamped to 0..1: with 3000, 1500 rpm gives 0.5 and 4500 rpm
    /// gives 1.
    /// </summary>
    [SerializeField] private float wheelRPMForMaxGroundVolume = 3000f;

    /// <summary>
    /// Compared with the absolute change in height since the previous frame, in world units, not
    /// with a per-second speed.
    /// </summary>
    [SerializeField] private float hitVelocityToPlaySound = .5f;


    // Serialized Properties

    private CustomMasterAudioSoundController[] GroundSound
    {
        get { return groundSound; }
    }

    private CustomMasterAudioSoundController[] GroundHitSound
    {
        get { return groundHitSound; }
    }

    private float WheelRPMForMaxGroundVolume
    {
        get { return wheelRPMForMaxGroundVolume; }
    }

    private float HitVelocityToPlaySound
    {
        get { return hitVelocityToPlaySound; }
    }


    // Non-serialized fields

    private WheelCollider CurrentWheelCollider { get; set; }

    private bool LastGroundedState { get; set; }

    private float LastVerticalPosition { get; set; }


    // Unity Functions

    protected override void Awake()
    {
        base.Awake();
        SetUpReferences();
        LastGroundedState = CurrentWheelCollider.isGrounded;
        LastVerticalPosition = transform.position.y;
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        HandleGroundSound();

        // Stored after HandleGroundSound so that the next frame compares against this frame's
        // state.
        LastGroundedState = CurrentWheelCollider.isGrounded;
        LastVerticalPosition = transform.position.y;
    }


    // Sound methods

    private void HandleGroundSound()
    {
        // Calculate volume
        float volume = Mathf.Clamp01(Mathf.Abs(CurrentWheelCollider.rpm) / WheelRPMForMaxGroundVolume);
        float verticalVelocity = Mathf.Abs(transform.position.y - LastVerticalPosition);

        // Set volume to 0 if not grounded
        if (!CurrentWheelCollider.isGrounded)
            volume = 0;

        // Play ground hit sound, if the last grounded state is different to the current grounded state and the wheel hit vertical velocity exceeds the set hit velocity
        if (CurrentWheelCollider.isGrounded != LastGroundedState && verticalVelocity > HitVelocityToPlaySound)
        {
            for (int i = 0; i < GroundHitSound.Length; i++)
            {
                var sound = GroundHitSound[i];
                sound.PlaySound();
                sound.UpdateVolume(volume);
            }
        }

        // Update all ground sound volumes
        for (int i = 0; i < GroundSound.Length; i++)
        {
            var sound = GroundSound[i];
            // Runs every frame, so in the air the ground sounds keep playing at volume 0 rather
            // than stopping.
            sound.UpdateVolume(volume);
        }
    }


    // Set up

    private void SetUpReferences()
    {
        // Get others
        CurrentWheelCollider = gameObject.GetComponent<WheelCollider>();

        // Setup sound
        for (int i = 0; i < GroundSound.Length; i++)
        {
            CustomMasterAudioSoundController sound = GroundSound[i];
            // Started once here; after this only their volume changes.
            sound.PlaySound();
        }
    }
}
