/*
 * Manages the aircraft's retractable landing gear as one unit: it sets the starting gear position,
 * turns player gear input into a toggle of every gear in LandingGearsCollection, and reports each
 * new position through GameplayActions. Input is checked against the system's active flag, three
 * one-way lock flags and the owner's water submergence. Update also retracts lowered gear by
 * itself whenever the water system reports any submergence. IsGearDown is written only through
 * SetGearDownNewValue, so every change of it raises exactly one up or down notification.
 */
using System.Collections.Generic;
using UnityEngine;

public class LandingGearSystem : AirplaneSystem
{
    #region NESTED
    #endregion

    #region SERIALIZED
    [SerializeField] private bool isSystemActive = true;
    #endregion

    #region PROPERTIES
    public List<LandingGear> LandingGearsCollection { get; set; }
    public bool IsGearDown { get; private set; }
    public bool IsSystemActive { get { return isSystemActive; } }
    public bool IsDisableGearUp { get; private set; } = false;
    public bool IsDisableGearDown { get; private set; } = false;
    public bool IsDisableToggleGear { get; private set; } = false;
    #endregion

    #region PUBLIC
    /// <summary>
    /// An inactive system always starts with the gear down, whatever the caller asks for, and the
    /// gear-down notification still fires.
    /// </summary>
    public void SetLandingGearStartStatus(bool isGearDown)
    {
        if(IsSystemActive == false)
        {
            isGearDown = true;
        }

        foreach (LandingGear landingGear in LandingGearsCollection)
        {
            landingGear.SetStartLandingGearValues(isGearDown);
        }

        SetGearDownNewValue(isGearDown);
    }

    public void LandingGearInput()
    {
        if(CanChangeGearState() == false)
        {
            return;
        }

        ToggleLandingGearStatus();
    }
    #endregion

    #region FUNCTIONS
    public bool IsLandingGearGrounded()
    {
        // Every gear must report ground contact; an empty collection counts as grounded.
        foreach (LandingGear landingGear in LandingGearsCollection)
        {
            if(landingGear.IsLandingGearGrounded() == false)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// These locks are one-way here, since no method of this class clears them.
    /// </summary>
    public void DisableToggleGear()
    {
        IsDisableToggleGear = true;
    }

    public void DisableGearUp()
    {
        IsDisableGearUp = true;
    }

    public void DisableGearDown()
    {
        IsDisableGearDown = true;
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        if (IsGearDown && IsSystemActive)
        {
            // This path skips CanChangeGearState and its lock flags, so lowered gear retracts
            // whenever any submergence is reported, even when gear-up is disabled.
            if (Owner.CurrentWaterPhysicsSystem != null && Owner.CurrentWaterPhysicsSystem.OverallSubmergenceLevel != 0.0f)
            {
                ToggleLandingGearStatus();
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    #region PRIVATE
    private void ToggleLandingGearStatus()
    {
        bool isSucces = false;
        foreach (LandingGear landingGear in LandingGearsCollection)
        {
            // The non-short-circuit |= makes every gear attempt its toggle; the shared state flips
            // if at least one succeeds, and stays as is for an empty collection.
            isSucces |= landingGear.TryToggleLandingGear();
        }

        if (isSucces)
        {
            SetGearDownNewValue(!IsGearDown);
        }
    }

    private void SetGearDownNewValue(bool value)
    {
        IsGearDown = value;

        if (IsGearDown)
        {
            GameplayActions.Instance.NotifyOnPlayerGearDown();
        }
        else
        {
            GameplayActions.Instance.NotifyOnPlayerGearUp();
        }
    }

    private bool CanChangeGearState()
    {
        if (IsSystemActive == false)
        {
            return false;
        }

        if (IsDisableToggleGear)
        {
            return false;
        }

        // DisableGearUp blocks only a raise (gear currently down); DisableGearDown below blocks
        // only a lowering.
        if (IsDisableGearUp && IsGearDown)
        {
            return false;
        }

        if (IsDisableGearDown && IsGearDown == false)
        {
            return false;
        }

        if (Owner.CurrentWaterPhysicsSystem != null && Owner.CurrentWaterPhysicsSystem.OverallSubmergenceLevel != 0.0f)
        {
            return false;
        }

        return true;
    }
    #endregion
    #endregion
}
