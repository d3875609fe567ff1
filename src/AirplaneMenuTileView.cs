/*
 * Holds the on-screen parts of an airplane tile, assigned in the Inspector, and changes them when
 * the controller asks: highlight color, locked look, name, unlock level text and picture. A locked
 * tile shows its lock graphics, hides its background and blacks out the airplane image. A tile not
 * yet bought only blacks out the image. The level text is built by LanguageManager from a
 * localization key and the level number.
 */
using UnityEngine;
using UnityEngine.UI;

public class AirplaneMenuTileView : TileView
{
    [Header("References")]
    [SerializeField]
    private Text airplaneNameGraphics;
    [SerializeField]
    private Text unlockLevelLabel;
    [SerializeField]
    private Image buttonHighlight;
    [SerializeField]
    private Image airplaneImage;
    [SerializeField]
    private GameObject lockGraphics;
    [SerializeField]
    private GameObject tileBackground;

    [Header("Settings")]
    [SerializeField]
    private float notPurchasedStateAlpha = 0.4f;
    [SerializeField]
    private Color buttonSelectedColor = Color.black;
    [SerializeField]
    private Color buttonDeselectedColor = Color.black;

    [Header("Localization")]
    [SerializeField]
    private string unlockRequirementFormat = "HANGAR_UNLOCK_REQUIREMENT_FORMAT";

    #region Properties

    private Text AirplaneNameGraphics
    {
        get { return airplaneNameGraphics; }
    }

    private Text UnlockLevelLabel
    {
        get { return unlockLevelLabel; }
    }

    private Image ButtonHighlight
    {
        get { return buttonHighlight; }
    }

    private Image AirplaneImage
    {
        get { return airplaneImage; }
    }

    private GameObject LockGraphics
    {
        get { return lockGraphics; }
    }

    private GameObject TileBackground
    {
        get { return tileBackground; }
    }

    private float NotPurchasedStateAlpha
    {
        get { return notPurchasedStateAlpha; }
    }

    private string UnlockRequirementFormat
    {
        get { return unlockRequirementFormat; }
    }

    private Color ButtonSelectedColor
    {
        get { return buttonSelectedColor; }
    }

    private Color ButtonDeselectedColor
    {
        get { return buttonDeselectedColor; }
    }

    private CanvasGroup TileFade
    {
        get;
        set;
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Chooses between the two Inspector colors, which both default to black, so the highlight
    /// shows no change until they are set there.
    /// </summary>
    public void Highlight(bool state = true)
    {
        buttonHighlight.color = state ? ButtonSelectedColor : ButtonDeselectedColor;
    }

    public void LockTile()
    {
        LockGraphics.SetActive(true);
        TileBackground.SetActive(false);

        // A UI Image multiplies its sprite by this color, so black turns the airplane into a dark
        // silhouette.
        airplaneImage.color = Color.black;
    }

    public void SetAsNotPurchased()
    {
        airplaneImage.color = Color.black;
    }

    public void SetAirplaneImage(Sprite sourceImage)
    {
        AirplaneImage.sprite = sourceImage;
    }

    public void UpdateTileText(string airplaneName)
    {
        // The name and level labels are optional; when one is not assigned, the update is skipped
        // instead of throwing.
        if (AirplaneNameGraphics == null)
        {
            return;
        }
        AirplaneNameGraphics.text = airplaneName;
    }

    public void UpdateLevelRequirement(int level)
    {
        if (UnlockLevelLabel == null)
        {
            return;
        }
        // UnlockRequirementFormat is a key, not the text itself; the level is filled into the
        // translated pattern for the current language.
        UnlockLevelLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(UnlockRequirementFormat, level);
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
        // Cached in Awake so the reference exists before any Start runs; it is null if the
        // GameObject has no CanvasGroup.
        TileFade = GetComponent<CanvasGroup>();
    }
    #endregion
}
