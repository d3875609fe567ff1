/*
 * Highlights one chosen group of HUD controls by pulsing its size, fading it and tinting its
 * images, then restores the group when the highlight ends. StartScalingCollection looks up the
 * group's list with GetCollection and starts a coroutine. Each frame the coroutine reads the scale
 * curve at the unscaled elapsed time, and that scale then drives both the CanvasGroup alpha and
 * the colour blend of every child Image. StopScalingCurrentCollection stops the coroutine and
 * resets the group to scale 1, alpha 1 and the default colour. CurrentScalingElementType and
 * IsScalingCollection hold the state that lets OnEnable restart the pulse after the object has
 * been deactivated.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Collections;

public class HUDTutorialElementsView : View
{
    #region NESTED CLASSES, STRUCTURES, ENUMERATORS

    /// <summary>
    /// Each value selects exactly one serialized list in GetCollection.
    /// </summary>
    public enum Elements
    {
        THRUST_BAR,
        VIRTUAL_JOY,
        YAW_CONTROLLER,
        GEAR_BUTTON,
        CAMERA_BUTTON,
        AUTOPILOT_SPEED,
        AUTOPILOT_ALTITUDE,
        AUTOPILOT_HEADING,
        FLAPS_BUTTON,
        BRAKES_BUTTON
    }
    #endregion

    #region FIELDS AND PROPERTIES

    /// <summary>
    /// Entries may be null; every loop over a collection skips null items.
    /// </summary>
    [SerializeField]
    private List<RectTransform> thrustBarsCollection;

    private List<RectTransform> ThrustBarsCollection
    {
        get
        {
            return thrustBarsCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> virtualJoyCollection;

    private List<RectTransform> VirtualJoyCollection
    {
        get
        {
            return virtualJoyCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> yawControllersCollection;

    private List<RectTransform> YawControllersCollection
    {
        get
        {
            return yawControllersCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> gearButtonsCollection;


    private List<RectTransform> GearButtonsCollection
    {
        get
        {
            return gearButtonsCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> cameraButtonsCollection;

    private List<RectTransform> CameraButtonsCollection
    {
        get
        {
            return cameraButtonsCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> autopilotSpeedCollection;

    private List<RectTransform> AutopilotSpeedCollection
    {
        get
        {
            return autopilotSpeedCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> autopilotAltitudeCollection;

    private List<RectTransform> AutopilotAltitudeCollection
    {
        get
        {
            return autopilotAltitudeCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> autopilotHeadingCollection;

    private List<RectTransform> AutopilotHeadingCollection
    {
        get
        {
            return autopilotHeadingCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> flapsButtonsCollection;

    private List<RectTransform> FlapsButtonsCollection
    {
        get
        {
            return flapsButtonsCollection;
        }
    }

    [SerializeField]
    private List<RectTransform> brakesButtonsCollection;

    private List<RectTransform> BrakesButtonsCollection
    {
        get
        {
            return brakesButtonsCollection;
        }
    }

    /// <summary>
    /// Used only when restoring a group, never by the pulse itself.
    /// </summary>
    private float DefaultCollectionScale
    {
        get
        {
            return 1f;
        }
    }
    /// <summary>
    /// Evaluated against seconds since the pulse started, so the curve's wrap mode decides whether
    /// the pulse repeats. The default keeps the scale at 1.
    /// </summary>
    [Space(10f)]
    [SerializeField]
    private AnimationCurve scaleTimeline = AnimationCurve.Linear(0, 1, 1, 1);

    private AnimationCurve ScaleTimeline
    {
        get
        {
            return scaleTimeline;
        }
    }

    /// <summary>
    /// Keyed by the current scale rather than by time, so fading stays in step with the pulse.
    /// </summary>
    [SerializeField]
    private AnimationCurve objectAlphaBasedOnCurrentScale = AnimationCurve.Linear(0, 1, 1, 1);

    private AnimationCurve ObjectAlphaBasedOnCurrentScale
    {
        get
        {
            return objectAlphaBasedOnCurrentScale;
        }
    }

    /// <summary>
    /// Gives the blend factor t, where 0 means the default colour and 1 means the tutorial colour.
    /// The default curve holds t at 0, so nothing is tinted.
    /// </summary>
    [SerializeField]
    private AnimationCurve objectColorBasedOnCurrentScale = AnimationCurve.Linear(0, 0, 1, 0);

    private AnimationCurve ObjectColorBasedOnCurrentScale
    {
        get
        {
            return objectColorBasedOnCurrentScale;
        }
    }

    [Space(10f)]
    [SerializeField]
    private Color defaultElementColor = new Color(1, 1, 1, 1);

    private Color DefaultElementColor
    {
        get
        {
            return defaultElementColor;
        }
    }

    [SerializeField]
    private Color tutorialElementColor = new Color(1, 0, 0, 1);

    private Color TutorialElementColor
    {
        get
        {
            return tutorialElementColor;
        }
    }

    /// <summary>
    /// When true, each Image keeps its own alpha and only its RGB is tinted, which leaves fading to
    /// the CanvasGroup.
    /// </summary>
    [SerializeField]
    private bool dontChangeAlphaColorValue = true;

    private bool DontChangeAlphaColorValue
    {
        get
        {
            return dontChangeAlphaColorValue;
        }
    }

    #endregion

    #region METHODS

    /// <summary>
    /// Remembered so that StopScalingCurrentCollection and OnEnable act on the last group passed
    /// in. Before any start it holds THRUST_BAR, the enum's default.
    /// </summary>
    private Elements CurrentScalingElementType
    {
        get;
        set;
    }

    /// <summary>
    /// Set true by the coroutine, or by StartScalingCollection while only a parent is inactive, and
    /// set false only by StopScalingCollection. It stays true across
    /// deactivation.
    /// </summary>
    private bool IsScalingCollection
    {
        get;
        set;
    }

    /// <summary>
    /// An earlier pulse is not stopped here, so call StopScalingCurrentCollection before switching
    /// groups. On an inactive object only the group type is recorded; when only a parent is
    /// inactive, the pulse is also marked to start in OnEnable.
    /// </summary>
    public void StartScalingCollection(Elements elementsType)
    {
        CurrentScalingElementType = elementsType;

        List<RectTransform> collection = GetCollection(CurrentScalingElementType);

        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(ScalingCollection(collection));
        }
        else if (gameObject.activeSelf)
        {
            IsScalingCollection = true;
        }
    }

    public void StopScalingCurrentCollection()
    {
        StopScalingCollection(CurrentScalingElementType);
    }

    private void StopScalingCollection(Elements elementsType)
    {
        // This ends every coroutine on this component, not just the pulse.
        StopAllCoroutines();
        IsScalingCollection = false;

        List<RectTransform> collection = GetCollection(elementsType);

        // Needed because stopping the coroutine leaves the last frame's scale, alpha and tint in
        // place.
        SetDefaultCollectionScale(collection);
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Unity stops coroutines when an object is deactivated. The flag survives, so the pulse
    /// restarts here from time zero with the remembered group.
    /// </summary>
    protected virtual void OnEnable()
    {
        if (IsScalingCollection)
        {
            StartScalingCollection(CurrentScalingElementType);
        }
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Resets the controls so they don't keep a mid-pulse size or tint after this view is
        // destroyed.
        StopScalingCurrentCollection();
    }

    private void ResumeScalingElements()
    {
    }

    /// <summary>
    /// Runs until it is stopped from outside. Setup happens once: missing CanvasGroups are added
    /// and child Images, including inactive ones, are cached. Images added later are therefore
    /// never tinted.
    /// </summary>
    private IEnumerator ScalingCollection(List<RectTransform> collection)
    {
        float currentTime = 0f;
        float currentScale = 0f;

        IsScalingCollection = true;

        foreach (RectTransform item in collection)
        {
            if (item != null)
            {

                // Guarantees that the GetComponent<CanvasGroup> call in the frame loop below
                // returns a component.
                if (item.GetComponent<CanvasGroup>() == null)
                {
                    item.gameObject.AddComponent<CanvasGroup>();
                }
            }
        }

        List<Image> imagesCollection = new List<Image>();

        foreach (RectTransform item in collection)
        {
            if (item != null)
            {
                imagesCollection.AddRange(item.GetComponentsInChildren<Image>(true));
            }
        }

        while (true)
        {
            // Unscaled time keeps the pulse moving even while Time.timeScale is 0.
            currentTime += Time.unscaledDeltaTime;
            currentScale = ScaleTimeline.Evaluate(currentTime);

            foreach (RectTransform item in collection)
            {
                if (item != null)
                {
                    item.localScale = Vector3.one * currentScale;
                    // For example, if the scale curve gives 1.2 and the alpha curve maps 1.2 to
                    // 0.6, the whole group fades to 0.6.
                    item.GetComponent<CanvasGroup>().alpha = ObjectAlphaBasedOnCurrentScale.Evaluate(currentScale);
                }
            }

            foreach (Image image in imagesCollection)
            {
                // A linear blend, default − (default − tutorial)·t. With a white default, a red
                // tutorial colour and t = 0.5 the result is (1, 0.5, 0.5, 1), and t = 1 gives pure
                // red. A t outside 0..1 extrapolates past either colour.
                Color cachedColor = DefaultElementColor - (DefaultElementColor - TutorialElementColor) * ObjectColorBasedOnCurrentScale.Evaluate(currentScale);

                if (DontChangeAlphaColorValue)
                {
                    cachedColor.a = image.color.a;
                }

                image.color = cachedColor;
            }

            // Resumes once per frame, after the frame's rendering.
            yield return new WaitForEndOfFrame();
        }
    }

    /// <summary>
    /// Adds a CanvasGroup when one is missing, so the alpha reset works even if the pulse never
    /// ran.
    /// </summary>
    private void SetDefaultCollectionScale(List<RectTransform> collection)
    {
        foreach (RectTransform item in collection)
        {
            if (item != null)
            {
                item.localScale = Vector3.one * DefaultCollectionScale;

                if (item.GetComponent<CanvasGroup>() == null)
                {
                    item.gameObject.AddComponent<CanvasGroup>();
                }

                item.gameObject.GetComponent<CanvasGroup>().alpha = 1;
            }
        }

        List<Image> imagesCollection = new List<Image>();

        foreach (RectTransform item in collection)
        {
            if (item != null)
            {
                imagesCollection.AddRange(item.GetComponentsInChildren<Image>(true));
            }
        }

        foreach (Image image in imagesCollection)
        {
            // Every child Image goes to the default colour, including any that had another colour
            // before the pulse began.
            Color cachedColor = DefaultElementColor;

            if (DontChangeAlphaColorValue)
            {
                cachedColor.a = image.color.a;
            }

            image.color = cachedColor;
        }
    }

    /// <summary>
    /// Returns the serialized list itself, not a copy. The empty list only survives for a value
    /// outside the enum.
    /// </summary>
    private List<RectTransform> GetCollection(Elements elementsType)
    {
        List<RectTransform> collection = new List<RectTransform>();

        switch (elementsType)
        {
            case Elements.THRUST_BAR:
                collection = ThrustBarsCollection;
                break;
            case Elements.VIRTUAL_JOY:
                collection = VirtualJoyCollection;
                break;
            case Elements.YAW_CONTROLLER:
                collection = YawControllersCollection;
                break;
            case Elements.GEAR_BUTTON:
                collection = GearButtonsCollection;
                break;
            case Elements.CAMERA_BUTTON:
                collection = CameraButtonsCollection;
                break;
            case Elements.AUTOPILOT_SPEED:
                collection = AutopilotSpeedCollection;
                break;
            case Elements.AUTOPILOT_ALTITUDE:
                collection = AutopilotAltitudeCollection;
                break;
            case Elements.AUTOPILOT_HEADING:
                collection = AutopilotHeadingCollection;
                break;
            case Elements.FLAPS_BUTTON:
                collection = FlapsButtonsCollection;
                break;
            case Elements.BRAKES_BUTTON:
                collection = BrakesButtonsCollection;
                break;
        }

        return collection;
    }

    #endregion
}
