/*
 * Advances a time offset by waveAnimationSpeed per second and writes it every frame to one global
 * shader float.
 */
using UnityEngine;

public class WaterWaveAnimation : PropertiesCache
{

    [SerializeField]
    private string shaderTimePropertyName = "_AnimationTime";

    [SerializeField]
    private float waveAnimationSpeed;

    private int shaderTimePropertyId;
    private float waveAnimationOffset;

    protected override void Start()
    {
        base.Start();
        // The property ID is cached here, so renaming the property after Start has no effect.
        shaderTimePropertyId = Shader.PropertyToID(shaderTimePropertyName);
    }

    protected override void Update()
    {
        base.Update();

        waveAnimationOffset += waveAnimationSpeed * Time.deltaTime;

        Shader.SetGlobalFloat(shaderTimePropertyId, waveAnimationOffset);

    }
}
