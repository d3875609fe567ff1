/*
 * Switches a tab header between its active and inactive look by changing the label colour and
 * toggling the background object. ManageAirplanesWindowController calls SetActive on both tabs
 * when it switches tabs.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorldMapAirplanesManagementTab : PropertiesCache
{
    #region Fields

    [Header("References")]
    [SerializeField] private Text tabLabel;
    [SerializeField] private GameObject tabBackground;

    [Header("Settings")]
    [SerializeField] private Color textColorWhenActive = Color.black;
    [SerializeField] private Color textColorWhenInactive = Color.white;

    #endregion

    #region Properties

    private Text TabLabel { get { return tabLabel; } }
    private GameObject TabBackground { get { return tabBackground; } }

    private Color TextColorWhenActive { get { return textColorWhenActive; } }
    private Color TextColorWhenInactive { get { return textColorWhenInactive; } }

    #endregion

    #region Methods

    /// <summary>
    /// This is the component's own SetActive and not GameObject.SetActive, so the tab object stays
    /// enabled and only its colour and background change.
    /// </summary>
    public void SetActive(bool state)
    {
        bool canAnimate = true;

        // canAnimate is always true, so false selects the inactive look and true selects the
        // active look.
        if (!state)
        {
            TabLabel.color = this.TextColorWhenInactive;
            this.TabBackground.SetActive(false);
        }
        else if (state == canAnimate)
        {
            TabLabel.color = this.TextColorWhenActive;
            this.TabBackground.SetActive(true);
        }
    }

    #region Unity API (Custom implementation in inherited classes)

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

    #endregion

    #endregion
}
