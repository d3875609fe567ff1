/*
 * Simulates gusty wind with a two-state timer that alternates between normal and blow phases of
 * random length. Each physics step rolls a force within the current phase's range and applies it
 * along windDirection to every registered rigidbody. The player airplane is registered in Start,
 * and the controller registers itself with WeatherController when one exists. IsWindActive reports
 * whether the last step pushed anything.
 */
using UnityEngine;
using System.Collections.Generic;
public class WindController : PropertiesCache
{

   
    private enum WindState
    {
        NORMAL = 0,
        BLOW,
    }
   
    /// <summary>
    /// The vector is not normalized here, so its length also scales the force.
    /// </summary>
    [SerializeField]
    private Vector3 windDirection;
    [SerializeField]
    private float minNormalWindForce;
    [SerializeField]
    private float maxNormalWindForce;
    [SerializeField]  
    private float minBlowWindForce;
    [SerializeField]
    private float maxBlowWindForce;
    [Space(5f)]
    [SerializeField]
    private float minNormalWindDuration;
    [SerializeField]
    private float maxNormalWindDuration;
    [SerializeField]
    private float minBlowWindDuration;
    [SerializeField]
    private float maxBlowWindDuration;

    public bool IsWindActive { get; private set; }

    private Vector3 WindDirection
    {
        get
        {
            return windDirection;
        }
    }

    private float MinNormalWindForce
    {
        get
        {
            return minNormalWindForce;
        }
    }

    private float MaxNormalWindForce
    {
        get
        {
            return maxNormalWindForce;
        }
    }

    private float MinBlowWindForce
    {
        get
        {
            return minBlowWindForce;
        }
    }

    private float MaxBlowWindForce
    {
        get
        {
            return maxBlowWindForce;
        }
    }

    private float MinNormalWindDuration
    {
        get
        {
            return minNormalWindDuration;
        }
    }

    private float MaxNormalWindDuration
    {
        get
        {
            return maxNormalWindDuration;
        }
    }

    private float MinBlowWindDuration
    {
        get
        {
            return minBlowWindDuration;
        }
    }

    private float MaxBlowWindDuration
    {
        get
        {
            return maxBlowWindDuration;
        }
    }

    /// <summary>
    /// Created in Awake and replaced in Start; the player airplane's rigidbody is the only entry
    /// ever added.
    /// </summary>
    private List<Rigidbody> WindableObjectsCollection { get; set; }
    private float CurrentWindForce { get; set; }
    /// <summary>
    /// Starts at 0 with CurrentWindState at NORMAL, so the first FixedUpdate switches straight to
    /// BLOW.
    /// </summary>
    private float TimeToEndCurrentWindState { get; set; }
    private WindState CurrentWindState { get; set; }

    protected override void Start()
    {
        base.Start();
        AddPlayerAirplaneToWindableObjects();
        if (WeatherController.Instance != null)
        {
            WeatherController.Instance.AddWindSource(this);
        }
    }

    protected override void Update()
    {
        base.Update();
    }

    protected virtual void FixedUpdate()
    {
        UpdateWindForce();
        // The force is scaled by fixedDeltaTime before AddForce. For example, direction (1,0,0),
        // force 50 and a step of 0.02 push with (1,0,0) each step.
        Vector3 totalWindForce = WindDirection * CurrentWindForce * Time.fixedDeltaTime;
        foreach (Rigidbody windableObject in WindableObjectsCollection)
        {
            windableObject.AddForce(totalWindForce);
        }
        // A zero direction or a rolled force of 0 reports the wind as inactive.
        IsWindActive = totalWindForce.magnitude > 0 ? true : false;
    }

    protected override void Awake()
    {
        base.Awake();
        WindableObjectsCollection = new List<Rigidbody>();
    }

    private void AddPlayerAirplaneToWindableObjects()
    {
        WindableObjectsCollection = new List<Rigidbody>();
        if (AirplanesMaster.Instance != null)
        {
            WindableObjectsCollection.Add(AirplanesMaster.Instance.PlayerAirplane.CachedRigidbody);
        }
    }

    /// <summary>
    /// Counts down the phase timer, flips the phase when it reaches 0 and rolls the new phase's
    /// duration. It then rolls a fresh force on every call, so the force varies from step to step
    /// within the range; for example, a blow range of 20–40 may give 27 and then 35.
    /// </summary>
    private void UpdateWindForce()
    {
        TimeToEndCurrentWindState -= Time.fixedDeltaTime;
        if (TimeToEndCurrentWindState <= 0f)
        {
            switch (CurrentWindState)
            {
                case WindState.NORMAL:
                    {
                        CurrentWindState = WindState.BLOW;
                        TimeToEndCurrentWindState = Random.Range(MinBlowWindDuration, MaxBlowWindDuration);
                        break;
                    }
                case WindState.BLOW:
                    {
                        CurrentWindState = WindState.NORMAL;
                        TimeToEndCurrentWindState = Random.Range(MinNormalWindDuration, MaxNormalWindDuration);
                        break;
                    }
            }
        }

        switch (CurrentWindState)
        {
            case WindState.NORMAL:
                {
                    CurrentWindForce = Random.Range(MinNormalWindForce, MaxNormalWindForce);
                    break;
                }
            case WindState.BLOW:
                {
                    CurrentWindForce = Random.Range(MinBlowWindForce, MaxBlowWindForce);
                    break;
                }
            default:
                {
                    CurrentWindForce = 0f;
                    break;
                }
        }
    }

}
