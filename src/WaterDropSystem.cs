/*
 * Scoops water into the tanks while the airplane's tank entrance is submerged and moving fast
 * enough, and drops it while the tanks are open; Update picks one of the two each frame. Every
 * change goes through ChangeWaterInTanks, which clamps to capacity, adds the actual change to the
 * airplane mass and refreshes the drop button and fill gauge. Without an entrance trigger the
 * system destroys its object at Start. Disabling closes the tanks and stops both paths, and
 * nothing in this class clears it.
 */
using UnityEngine;

public class WaterDropSystem : AirplaneSystem
{
    [Tooltip("Mass of water in kilograms the tanks hold when full.")]
    [SerializeField]
    private float waterTanksCapacity = 6000.0f;

    [Tooltip("Kilograms of water per second the tank entrance takes in while it is under the water.")]
    [SerializeField]
    private float waterCollectingSpeed = 600.0f;

    [Tooltip("Kilograms of water per second that leave the open tanks.")]
    [SerializeField]
    private float waterDroppingSpeed = 3000.0f;

    [Tooltip("Minimal speed in knots at which the tank entrance scoops water.")]
    [SerializeField]
    private float minSpeedInKnotsToCollectWater = 40.0f;

    private bool IsWaterDropSystemDisabled
    {
        get;
        set;
    }

    private bool AreWaterTanksOpen
    {
        get;
        set;
    }

    // Kilograms of water in the tanks
    private float WaterInTanks
    {
        get;
        set;
    }

    private float WaterTanksCapacity
    {
        get
        {
            return waterTanksCapacity;
        }
    }

    private float WaterCollectingSpeed
    {
        get
        {
            return waterCollectingSpeed;
        }
    }

    private float WaterDroppingSpeed
    {
        get
        {
            return waterDroppingSpeed;
        }
    }

    private float MinSpeedInKnotsToCollectWater
    {
        get
        {
            return minSpeedInKnotsToCollectWater;
        }
    }

    private float WaterFillLevel
    {
        get
        {
            // The check avoids dividing by a zero capacity; for example, 3000 kg in a 6000 kg tank
            // gives 0.5.
            return WaterTanksCapacity > 0.0f ? WaterInTanks / WaterTanksCapacity : 0.0f;
        }
    }

    private WaterTriggerProperties WaterTankEntrance
    {
        get;
        set;
    }

    public void OpenWaterTanks()
    {
        // Opening with empty tanks is refused, so the drop button does nothing until water has
        // been scooped.
        if (IsWaterDropSystemDisabled || WaterInTanks <= 0.0f)
        {
            return;
        }

        AreWaterTanksOpen = true;
    }

    public void DisableWaterDropSystem()
    {
        IsWaterDropSystemDisabled = true;
        AreWaterTanksOpen = false;
    }

    protected override void Start()
    {
        base.Start();

        WaterTankEntrance = Owner.GetWaterTankEntranceTrigger();

        if (WaterTankEntrance == null)
        {
            Destroy(gameObject);
            return;
        }

        UpdateWaterTanksDisplay();
    }

    protected override void Update()
    {
        base.Update();

        if (IsWaterDropSystemDisabled)
        {
            return;
        }

        // Collection runs only while the tanks are closed, so scooping and dropping never happen
        // in the same frame.
        if (AreWaterTanksOpen)
        {
            DropWater();
        }
        else
        {
            CollectWater();
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    private void CollectWater()
    {
        // Intake needs all three conditions: the entrance is under water, the speed is at or above
        // the minimum, and the tanks are not yet full.
        if (WaterTankEntrance.SubmergenceLevel <= 0.0f || SpeedInKnots < MinSpeedInKnotsToCollectWater || WaterInTanks >= WaterTanksCapacity)
        {
            return;
        }

        // Intake scales with submergence; for example, 600 kg/s at level 0.5 over a 0.02 s frame
        // adds 6 kg.
        ChangeWaterInTanks(WaterCollectingSpeed * WaterTankEntrance.SubmergenceLevel * Time.deltaTime);
    }

    private void DropWater()
    {
        // At 3000 kg/s a 0.02 s frame removes 60 kg, so a full 6000 kg tank empties in about 2 s.
        ChangeWaterInTanks(-WaterDroppingSpeed * Time.deltaTime);

        if (WaterInTanks <= 0.0f)
        {
            // Closing at empty hands the next Update back to collecting.
            AreWaterTanksOpen = false;
        }
    }

    // The water in the tanks is carried as airplane mass
    private void ChangeWaterInTanks(float waterToAdd)
    {
        float newWaterInTanks = Mathf.Clamp(WaterInTanks + waterToAdd, 0.0f, WaterTanksCapacity);
        // The mass gets the clamped difference, not waterToAdd. For example, 5990 kg plus 30 kg
        // clamps to 6000 and adds only 10 kg, so the airplane mass never counts water the tanks
        // cannot hold.
        Owner.AddPlaneMass(newWaterInTanks - WaterInTanks);
        WaterInTanks = newWaterInTanks;
        UpdateWaterTanksDisplay();
    }

    private void UpdateWaterTanksDisplay()
    {
        // Without a GUI controller the water amount still changes; only the display is skipped.
        if (GameGUIController.Instance == null)
        {
            return;
        }

        GameGUIController.Instance.ShowDropWaterButton(WaterInTanks > 0.0f);
        GameGUIController.Instance.SetDropWaterFillLevel(WaterFillLevel);
    }
}
