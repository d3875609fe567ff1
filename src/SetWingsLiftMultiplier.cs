using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Class which applies a lift multiplier on the wings of the aircraft
/// </summary>

public class SetWingsLiftMultiplier : AircraftAttachment
{
    // Public members

    // Lift multiplier to apply on the wings based on speed in knots
    [SerializeField]
    private AnimationCurve wingLiftMultiplier = AnimationCurve.Linear(0, 1, 1, 1);

    // The collection of wings on this aircraft
    [SerializeField]
    private List<Wing> wingCollection = new List<Wing>();


    // Properties

    // The collection of wings on this aircraft
    private List<Wing> WingCollection
    {
        get
        {
            return wingCollection;
        }
    }

    // Lift multiplier to apply on the wings based on speed in knots
    private AnimationCurve WingLiftMultiplier
    {
        get
        {
            return wingLiftMultiplier;
        }
    }


    // Private/protected methods

    // Use this for initialization
    protected override void Start()
	{
        // Call the start from the AircraftAttachment to make sure we're subscribed to the
        // aircraft
        base.Start();
    }
	
	// Update is called once per frame
	protected override void Update()
	{
        base.Update();

        // Apply a specific lift multiplier to all wings on the list
        foreach (Wing currentWing in WingCollection)
        {
            currentWing.WingLiftMultiplier =
                WingLiftMultiplier.Evaluate(Parent.CurrentFlyingSystem.SpeedInKnots);
        }
	}

	// Awake is called when the script instance is being loaded
	protected override void Awake()
	{
        base.Awake();
	}
}
