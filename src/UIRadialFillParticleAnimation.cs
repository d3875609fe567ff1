/*
 * Every frame, in play mode and in the editor, moves a particle system to the point on a path that
 * matches a radial image's fill amount, then advances the particles by hand. The image's
 * fillAmount, from 0 to 1, is used as the path time, so a half-filled image places the particles
 * halfway along. The position is set before simulating, so each frame's new particles start at the
 * current fill point.
 */
using Extensions;
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class UIRadialFillParticleAnimation : PropertiesCache
{

    /// <summary>
    /// The target particle animation.
    /// </summary>
    [SerializeField]
    private ParticleSystem targetParticleSystem = null;

    /// <summary>
    /// The target animation curve. This curve should be any parent of target particle system. The Y and Z axis position values will be ignored, when X position value will be the same as animation value of image fill amount.
    /// </summary>
    [SerializeField]
    private Transform targetAnimationCurve = null;

    /// <summary>
    /// The value source image. This image will be controlled by player score, debuff or anything you want to track.
    /// </summary>
    [SerializeField]
    private Image valueSourceImage = null;

    #region Properties
    private ParticleSystem TargetParticleSystem
    {
        get
        {
            return targetParticleSystem;
        }
    }

    private Transform TargetAnimationCurve
    {
        get
        {
            return targetAnimationCurve;
        }
    }

    private Image ValueSourceImage
    {
        get
        {
            return valueSourceImage;
        }
    }
    #endregion

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
        UpdateParticleSystemPosition();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    private void UpdateParticleSystemPosition()
    {
        // If any of the three references is missing, the update is skipped for that frame and the
        // particles stay where they are.
        if(TargetParticleSystem == null || TargetAnimationCurve == null || ValueSourceImage == null)
        {
            return;
        }

        Vector3 particlePosition = TargetAnimationCurve.GetPointOnPathByTime(ValueSourceImage.fillAmount);
        TargetParticleSystem.transform.position = particlePosition;
        // Advances by unscaled time, so the particles keep moving when the time scale is zero and
        // also in edit mode. The two false arguments mean child systems are not simulated and the
        // system is not restarted, so each call continues from the previous one.
        TargetParticleSystem.Simulate(Time.unscaledDeltaTime, false, false);
    }
}
