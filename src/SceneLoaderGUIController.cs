/*
 * Keeps a loading screen alive across scenes, shows a tip and starts loading the chosen level;
 * once the model says the level can launch, a coroutine waits for loaded frames before fading out
 * and destroying the screen.
 */
using UnityEngine;
using System.Collections;

public class SceneLoaderGUIController : Controller
{
    [SerializeField]
    private string[] tipsLocalizationKeys;

    public static SceneLoaderGUIController Instance { get; private set; }
    private ScreenFadeController FadeController { get; set; }
    /// <summary>
    /// Set once launch is possible, so Update starts the hide coroutine only once.
    /// </summary>
    private bool DestroyTriggered { get; set; }

    public void SetNewTip(string localizationKey)
    {
        ((SceneLoaderGUIView)CurrentView).SetNewTip(localizationKey);
        ((SceneLoaderGUIModel)CurrentModel).LoadLevel(LevelLoader.Instance.LevelToLoad);
    }

    protected override void Start()
    {
        base.Start();
        SetNewTip(tipsLocalizationKeys[Random.Range(0, tipsLocalizationKeys.Length)]);
    }

    protected override void Update()
    {
        base.Update();
        HideScreenIfLevelLoaded();
    }

    protected override void Awake()
    {
        base.Awake();
        // Keeps the screen up while the new scene loads.
        DontDestroyOnLoad(gameObject);
        Instance = this;
        FadeController = GetComponent<ScreenFadeController>();
    }

    private void HideScreenIfLevelLoaded()
    {
        if (DestroyTriggered || !((SceneLoaderGUIModel)CurrentModel).CanLevelBeLaunched())
        {
            return;
        }

        DestroyTriggered = true;
        StartCoroutine(HideScreenWhenGameIsFullyLoaded());
    }

    private IEnumerator HideScreenWhenGameIsFullyLoaded()
    {
        int renderedFrames = 0;
        int framesToRender = ((SceneLoaderGUIModel)CurrentModel).RenderedFramesToWaitForStableSpawn;
        // Frames count only while the level is loaded; with 3 to wait, the loop ends after three
        // loaded frames.
        while (renderedFrames < framesToRender || !((SceneLoaderGUIModel)CurrentModel).IsLevelLoaded())
        {
            if (((SceneLoaderGUIModel)CurrentModel).IsLevelLoaded())
            {
                renderedFrames++;
            }
            yield return null;
        }

        FadeController.FadeOut(false);
        // Destruction is delayed by the fade time so the fade-out can finish.
        Destroy(gameObject, FadeController.GetFadeHideTime());
    }
}
