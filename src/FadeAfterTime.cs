/*
 * Hides a CanvasGroup-driven object after a delay. OnEnable resets the countdown and restores full
 * opacity. Update then counts down in unscaled time unless the game is paused. When the countdown
 * runs out, a coroutine drives alpha along an animation curve, then raises OnFadeOutFinish and
 * deactivates the object. Re-enabling the object starts the whole cycle again.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;

/// <summary>
/// Fades Game Object after some time
/// </summary>
[RequireComponent(typeof(CanvasGroup))]
public class FadeAfterTime : PropertiesCache
{
    #region Properties

    //inspector:
    [SerializeField]
    private float timeToFadeOut;
    [SerializeField]
    private AnimationCurve fadeOutProcess;
    [SerializeField]
    private UnityEvent OnFadeOutFinish;
    [SerializeField]
    private bool pauseSensitivity = true;

    //privates:
    private float TimeToFadeOut { get { return timeToFadeOut; } }
    private AnimationCurve FadeOutProcess { get { return fadeOutProcess; } }
    private bool PauseSensitivity { get { return pauseSensitivity; } }
    private float CurrentTimeToFadeOut { get; set; }
    private CanvasGroup CurrentCanvasGroup { get; set; }

    #endregion

    #region Main
    /// <summary>
    /// Called from OnEnable. Stopping coroutines cancels any fade already in progress, so the
    /// restored alpha of 1 is not overwritten.
    /// </summary>
    public void SetDefaultValues()
    {
        CurrentTimeToFadeOut = TimeToFadeOut;
        CurrentCanvasGroup.alpha = 1F;//Initially set to 1
        StopAllCoroutines();
    }

    #endregion

    #region Monobehaviors

    protected override void Start()
    {
        //Base:
        base.Start();
    }
    protected override void Update()
    {
        base.Update();

        // The pause check only halts the countdown; a fade that has already started keeps running.
        if (PauseSensitivity == true && GameMaster.Instance.GamePaused == true)
        {
            return;
        }

        // A delay of zero or less never enters this branch, so the object never fades. Once the
        // counter crosses zero it stays at or below zero, so the coroutine starts only once per
        // enable. For example, a delay of 3 fires after about 3 real seconds.
        if (CurrentTimeToFadeOut > 0F)
        {
            CurrentTimeToFadeOut -= Time.unscaledDeltaTime;

            if (CurrentTimeToFadeOut <= 0F)
            {
                StartCoroutine(FadeOut());
            }
        }
    }
    /// <summary>
    /// Awake runs before OnEnable, so the CanvasGroup is cached before SetDefaultValues writes its
    /// alpha.
    /// </summary>
    protected override void Awake()
    {
        //Base:
        base.Awake();

        //Component cashing:
        CurrentCanvasGroup = GetComponent<CanvasGroup>();
    }
    protected virtual void OnEnable()
    {
        SetDefaultValues();
    }

    #endregion

    #region Main

    /// <summary>
    /// Coroutine
    /// </summary>
    private IEnumerator FadeOut()
    {
        float currentFadeTime = 0F;
        // The curve is sampled at elapsed real seconds, and the loop ends only once the curve
        // yields an alpha of zero or below.
        while (CurrentCanvasGroup.alpha > 0F)
        {
            currentFadeTime += Time.unscaledDeltaTime;
            CurrentCanvasGroup.alpha = FadeOutProcess.Evaluate(currentFadeTime);

            yield return new WaitForEndOfFrame();
        }

        //Notify
        OnFadeOutFinish.Invoke();
        gameObject.SetActive(false);
    }

    #endregion
}
