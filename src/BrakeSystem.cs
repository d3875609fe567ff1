/*
 * Controls the wheel brakes and the air brake collection. A player input toggles both on or off.
 * While the player is not braking, Update holds the wheels when the plane is nearly stopped and
 * every engine sits between zero and idle RPM. Both collections are assigned from outside. The
 * wheel list must exist before Start, which pushes the configured torque into every wheel brake
 * and turns the air brakes off.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BrakeSystem : AirplaneSystem
{
    [SerializeField]
    private bool showDebugBrakeInformation;

    [Header("DANE DO AUTOPILOTOW:")]
    [Tooltip("Wartosc okreslajaca moc hamulcow")]
    [SerializeField]
    private float wheelBrakeTorque = 10000f;

    [Header("DANE DO ZACHOWANIA SAMOLOTU:")]
    [Tooltip("Jest to maksymalna wartosc przemieszczania sie samolotu ktora chcemy zerowac, aby nie jechal do tylu. Wartosc ta bedzie zerowana tylko na minimalnym RPM, czyli w momencie gdy samolot teoretycznie jest na pasie, dodatkowow wlasnie jest ta zmienna aby nie zatrzymal sie w locie.")]
    [SerializeField]
    private float maxSpeedKnotsToIgnoreOnMinRPM = 1f;

    public List<WheelBrake> WheelBrakesCollection
    {
        get;
        set;
    }

    public AirBrakeCollection CurrentAirBrakeCollection
    {
        get;
        set;
    }

    public bool IsAllWheelBrakesDisabled
    {
        get;
        private set;
    }

    public bool IsBrakesUsedByPlayer
    {
        get;
        private set;
    }

    private float WheelBrakeTorque
    {
        get
        {
            return wheelBrakeTorque;
        }
        set
        {
            wheelBrakeTorque = value;
        }
    }

    private float MaxSpeedKnotsToIgnoreOnMinRPM
    {
        get
        {
            return maxSpeedKnotsToIgnoreOnMinRPM;
        }
    }

    private bool ShowDebugBrakeInformation
    {
        get
        {
            return showDebugBrakeInformation;
        }
    }

    /// <summary>
    /// Any nonzero value flips the braking state, so the input works as a toggle: one call turns
    /// the brakes on and the next turns them off. A value of 0 is ignored, so repeated nonzero
    /// calls keep flipping it.
    /// </summary>
    public void BrakeInput(float value)
    {
        if (value == 0f)
        {
            return;
        }

        IsBrakesUsedByPlayer = !IsBrakesUsedByPlayer;

        if (ShowDebugBrakeInformation)
        {
            Debug.Log("Unscaled Time: " + Time.unscaledTime + "IsBrakesUsedByPlayer: " + IsBrakesUsedByPlayer);
        }

        var brakeInput = IsBrakesUsedByPlayer ? 1f : 0f;
        UpdateWheelBrakeValue(brakeInput);
        UpdateAirBrakeValue(brakeInput);
    }

    public void DisableAllWheelBrakes()
    {
        IsAllWheelBrakesDisabled = true;
        // The list is copied as AircraftAttachment so the base class helper can mark each brake
        // disabled.
        var wheelBrakesCollection = WheelBrakesCollection.Cast<AircraftAttachment>().ToList();
        SetDisabledStatusInCollection(wheelBrakesCollection);
    }

    public void DisableAllAirBrakes()
    {
        CurrentAirBrakeCollection.SetDisabledStatus();
    }

    public void SetAllWheelBrakeEfficiency(float value)
    {
        foreach (var wheelBrake in WheelBrakesCollection)
        {
            wheelBrake.SetCurrentEfficiency(value);
        }
    }

    public bool HaveAllBrakeDefaultEfficiency()
    {
        foreach (var wheelBrake in WheelBrakesCollection)
        {
            if (!wheelBrake.HaveDefaultEfficiency())
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Metoda wykorzystywana do zwiekszania mocy hamulcow.
    /// <param name="torque">Wartosc hamowania.</param>
    /// </summary>
    public void OverrideWheelBrakeTorque(float torque)
    {
        // Only the stored value changes. It reaches the wheel brakes in SetStartValue during
        // Start, so a call after Start leaves existing brakes at their old torque.
        WheelBrakeTorque = torque;
    }

    protected override void Start()
    {
        base.Start();
        SetStartValue();
        GameplayActions.Instance.NotifyOnSpawnBrakeSystem();
    }

    protected override void Update()
    {
        base.Update();

        // The automatic hold runs only while the player is not braking, so the value set by
        // BrakeInput otherwise stays. With the default limit, the wheels get full brake at 1 knot
        // or less with all engines between zero and idle, and are released otherwise. This happens
        // every frame and without brake sound.
        if (!IsBrakesUsedByPlayer)
        {
            if (SpeedInKnots <= MaxSpeedKnotsToIgnoreOnMinRPM && Owner.CurrentThrottleSystem.IsRPMBetweenZeroAndIdleValueInAllEngines())
            {
                UpdateWheelBrakeValue(1f, false);
            }
            else
            {
                UpdateWheelBrakeValue(0f, false);
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    private void SetStartValue()
    {
        IsBrakesUsedByPlayer = false;
        foreach (var wheelBrake in WheelBrakesCollection)
        {
            wheelBrake.SetBrakeTorque(WheelBrakeTorque);
        }

        UpdateAirBrakeValue(0f);
    }

    private void UpdateWheelBrakeValue(float value, bool canPlayBrakeSound = true)
    {
        foreach (var wheelBrake in WheelBrakesCollection)
        {
            wheelBrake.SetBrakeImpulse(value, canPlayBrakeSound);
        }
    }

    private void UpdateAirBrakeValue(float value)
    {
        // Air brakes that are missing or disabled are left as they are.
        if (CurrentAirBrakeCollection == null || CurrentAirBrakeCollection.IsDisabled)
        {
            return;
        }

        // Any nonzero value turns the air brakes on; only exactly 0 turns them off.
        if (value == 0f)
        {
            CurrentAirBrakeCollection.TurnOff();
        }
        else
        {
            CurrentAirBrakeCollection.TurnOn();
        }
    }
}
