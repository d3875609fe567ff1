/*
 * Applies water buoyancy and drag to the owning airplane each physics step and reports how deeply
 * it is submerged. FixedUpdate walks the externally assigned list of water-aware colliders, asks
 * DisplaceWater for each one, stores the result back on that collider and averages the results
 * into OverallSubmergenceLevel, which IsInWater reads. DisplaceWater splits the airplane's weight
 * and mass evenly over every corner of every collider, so each corner's force shrinks as colliders
 * or corners are added. With no colliders or no WaterProperties instance in the scene, the level
 * is reset to 0 and no force is applied.
 */
using System.Collections.Generic;
using UnityEngine;

public class WaterPhysicsSystem : AirplaneSystem
{
    [Tooltip("Gravity acceleration used for the buoyancy, in meters per second squared.")]
    [SerializeField]
    private float gravityAcceleration = 9.81f;

    public List<WaterTriggerProperties> CollidersToDisplace
    {
        get;
        set;
    }

    // From 0 (out of the water) to 1 (every water-aware collider fully under the water level)
    public float OverallSubmergenceLevel
    {
        get;
        private set;
    }

    public bool IsInWater
    {
        get
        {
            return OverallSubmergenceLevel > 0.0f;
        }
    }

    private float GravityAcceleration
    {
        get
        {
            return gravityAcceleration;
        }
    }

    private bool HaveWater
    {
        get
        {
            return WaterProperties.Instance != null;
        }
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    private void FixedUpdate()
    {
        if (CollidersToDisplace == null || CollidersToDisplace.Count == 0 || !HaveWater)
        {
            OverallSubmergenceLevel = 0.0f;
            return;
        }

        float waterLevel = WaterProperties.Instance.WaterLevel;
        float submergenceSum = 0.0f;

        foreach (WaterTriggerProperties waterCollider in CollidersToDisplace)
        {
            waterCollider.SubmergenceLevel = DisplaceWater(waterCollider, waterLevel);
            submergenceSum += waterCollider.SubmergenceLevel;
        }

        // Plain mean over colliders, not weighted by size: two colliders at 1.0 and 0.0 give 0.5.
        OverallSubmergenceLevel = submergenceSum / CollidersToDisplace.Count;
    }

    /// <summary>
    /// Pushes the airplane up at each corner of the collider under the water and slows that corner down;
    /// returns how deep the collider is in the water (0 to 1).
    /// </summary>
    private float DisplaceWater(WaterTriggerProperties waterCollider, float waterLevel)
    {
        Vector3[] corners = waterCollider.ColliderVerticies;
        Vector3[] cornersSpeeds = waterCollider.VerticiesSpeeds;

        if (corners == null || corners.Length == 0)
        {
            return 0.0f;
        }

        Rigidbody airplaneRigidbody = Owner.CachedRigidbody;
        // The local y scale is the depth over which a corner goes from dry to fully submerged; the
        // 0.01 floor keeps the division below finite on a flat or zero scale.
        float colliderHeight = Mathf.Max(waterCollider.transform.localScale.y, 0.01f);
        // Each collider carries an equal share of the airplane's weight at full buoyancy 1
        float cornerWeightShare = airplaneRigidbody.mass * GravityAcceleration / (CollidersToDisplace.Count * corners.Length);
        float cornerMassShare = airplaneRigidbody.mass / (CollidersToDisplace.Count * corners.Length);
        float submergence = 0.0f;

        for (int corner = 0; corner < corners.Length; corner++)
        {
            // Example: water at 5, corner at 4.5 and height 2 give 0.25; corners above the water
            // clamp to 0 and are skipped.
            float cornerSubmergence = Mathf.Clamp01((waterLevel - corners[corner].y) / colliderHeight);

            if (cornerSubmergence <= 0.0f)
            {
                continue;
            }

            submergence += cornerSubmergence;

            // A kinematic body still counts toward submergence but takes no forces.
            if (airplaneRigidbody.isKinematic)
            {
                continue;
            }

            Vector3 buoyancy = Vector3.up * (waterCollider.Buoyancy * cornerWeightShare * cornerSubmergence);
            // Falls back to the whole body's velocity when there is no per-corner speed for this
            // index.
            Vector3 cornerSpeed = cornersSpeeds != null && corner < cornersSpeeds.Length ? cornersSpeeds[corner] : airplaneRigidbody.velocity;
            float dragFactor = waterCollider.UseRawDragValues ? waterCollider.Drag : waterCollider.Drag * cornerMassShare;
            Vector3 drag = -cornerSpeed * (dragFactor * cornerSubmergence);

            airplaneRigidbody.AddForceAtPosition(buoyancy + drag, corners[corner]);
        }

        return submergence / corners.Length;
    }
}
