/*
 * Collects the GameObjects whose colliders lie inside a sphere around a source object, filtered by
 * a layer mask, and returns them as an array. Out is always true, so the graph carries on after
 * each In call.
 */
using System.Collections.Generic;
using UnityEngine;

[NodePath("Actions/InteractionWithTrigger")]
[FriendlyName("Get Colliding GameObjects")]
public class uScriptAct_GetCollidingGameObjects : uScriptLogic
{
    public uScriptAct_GetCollidingGameObjects() { }

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// <para>In this actions gets all Colider component in overlapSphereRange range</para>
    /// </summary>
    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Raycars Source")] GameObject raycastSource,
        [FriendlyName("Layer Mask")] LayerMask layerMask,
        [FriendlyName("OverlapSphere range")] float overlapSphereRange,
        [FriendlyName("Colliding GameObjects")] out GameObject[] collidingGameObjects
    )
    {
        // When the source is null, the list stays empty and the output is an empty array, not
        // null.
        List<Collider> collidingCollider = new List<Collider>();

        if (raycastSource != null)
        {
            collidingCollider.AddRange(Physics.OverlapSphere(raycastSource.transform.position, overlapSphereRange, layerMask));
        }

        // The array has one slot per collider found, so a GameObject with several colliders in
        // range appears once for each of them.
        collidingGameObjects = new GameObject[collidingCollider.Count];

        for ( int ctrObject = 0; ctrObject < collidingCollider.Count; ++ctrObject)
        {
            collidingGameObjects[ctrObject] = collidingCollider[ctrObject].gameObject;
        }
    }
}
