using System.Collections;
using UnityEngine;

/// <summary>
/// Shows and hides a GUI panel by fading the alpha of its CanvasGroup over time. A shown panel
/// takes input; a hidden one does not and is deactivated once the fade ends. With ignoreTimeScale
/// the fade runs on unscaled time (pop-ups are shown while the game runs in slow motion).
/// </summary>
public class ScreenFadeController : PropertiesCache
{
    // --------------------------------- FIELDS

    [SerializeField] private CanvasGroup fadeCanvasGroup;
    [SerializeField] private float fadeShowTime = 0.25f;
    [SerializeField] private float fadeHideTime = 0.25f;

    // --------------------------------- PROPERTIES

    private CanvasGroup FadeCanvasGroup
    {
        get
        {
            if (fadeCanvasGroup == null)
            {
                fadeCanvasGroup = GetComponent<CanvasGroup>();
            }

            if (fadeCanvasGroup == null)
            {
                fadeCanvasGroup = gameObject.AddComponent<CanvasGroup>();
            }

            return fadeCanvasGroup;
        }
    }

    private float FadeShowTime
    {
        get { return fadeShowTime; }
    }

    private float FadeHideTime
    {
        get { return fadeHideTime; }
    }

    private bool Visible { get; set; }

    private Coroutine CurrentFade { get; set; }

    // --------------------------------- PUBLIC METHODS

    public void FadeIn(bool ignoreTimeScale = false)
    {
        Visible = true;
        gameObject.SetActive(true);

        FadeCanvasGroup.interactable = true;
        FadeCanvasGroup.blocksRaycasts = true;

        StartFade(1.0f, FadeShowTime, ignoreTimeScale);
    }

    public void FadeOut(bool ignoreTimeScale = false)
    {
        Visible = false;

        FadeCanvasGroup.interactable = false;
        FadeCanvasGroup.blocksRaycasts = false;

        StartFade(0.0f, FadeHideTime, ignoreTimeScale);
    }

    public void ToggleVisibility()
    {
        if (IsVisible())
        {
            FadeOut(false);
        }
        else
        {
            FadeIn(false);
        }
    }

    public bool IsVisible()
    {
        return Visible;
    }

    public float GetFadeHideTime()
    {
        return FadeHideTime;
    }

    // --------------------------------- MONOBEHAVIOUR METHODS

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

        Visible = FadeCanvasGroup.alpha > 0.0f;
    }

    // --------------------------------- PRIVATE METHODS

    private void StartFade(float targetAlpha, float fadeTime, bool ignoreTimeScale)
    {
        if (CurrentFade != null)
        {
            StopCoroutine(CurrentFade);
            CurrentFade = null;
        }

        // An object in an inactive hierarchy runs no coroutine: it takes the end state at once.
        if (!gameObject.activeInHierarchy)
        {
            FadeCanvasGroup.alpha = targetAlpha;
            return;
        }

        CurrentFade = StartCoroutine(Fade(targetAlpha, fadeTime, ignoreTimeScale));
    }

    private IEnumerator Fade(float targetAlpha, float fadeTime, bool ignoreTimeScale)
    {
        while (FadeCanvasGroup.alpha != targetAlpha)
        {
            float deltaTime = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
            float step = (fadeTime > 0.0f) ? deltaTime / fadeTime : 1.0f;

            FadeCanvasGroup.alpha = Mathf.MoveTowards(FadeCanvasGroup.alpha, targetAlpha, step);

            yield return null;
        }

        CurrentFade = null;

        if (!Visible)
        {
            gameObject.SetActive(false);
        }
    }
}
