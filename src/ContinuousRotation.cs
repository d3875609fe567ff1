/*
 * Spins its object each frame about rotationAxis at rotationSpeed degrees per second. Because it
 * uses scaled Time.deltaTime, a timeScale of zero stops the spin.
 */
using UnityEngine;

public class ContinuousRotation : PropertiesCache
{
    [SerializeField]
    private Vector3 rotationAxis;
    [SerializeField]
    private float rotationSpeed;

    protected override void Start()
    {
        base.Start();
    }
    protected override void Update()
    {
        base.Update();

        transform.Rotate(rotationAxis * rotationSpeed * Time.deltaTime);
    }
    protected override void Awake()
    {
        base.Awake();
    }
}
