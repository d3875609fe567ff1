/*
 * Shows an airplane offer's name, image, price and similar-airplane count, and switches between
 * buy and rent buttons. Awake puts each tile into the buy state. ShowAirplaneRentButton flips to
 * the rent state, HideAirplaneBuyButton removes buy without showing rent, and LockTile adds the
 * lock graphic. Either button may be unassigned, so every button toggle checks for null first.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorldMapAirplaneShopTileView : TileView
{
    public RectTransform AirplaneBuyButton
    {
        get { return airplaneBuyButton; }
    }

    public RectTransform AirplaneRentButton
    {
        get { return airplaneRentButton; }
    }

    private Text AirplaneNameLabel          { get { return airplaneNameLabel; } }
    private Text SimilarAirplaneCountLabel  { get { return similarAirplaneCountLabel; } }
    private Text AirplanePriceLabel         { get { return airplanePriceLabel; } }
    private Image AirplaneImage             { get { return airplaneImage; } }
    private GameObject LockGraphics         { get { return lockGraphics; } }

    [SerializeField]
    private Text airplaneNameLabel;
    [SerializeField]
    private Text similarAirplaneCountLabel;
    [SerializeField]
    private Text airplanePriceLabel;
    [SerializeField]
    private Image airplaneImage;
    [SerializeField]
    private GameObject lockGraphics;
    [SerializeField]
    private RectTransform airplaneBuyButton;
    [SerializeField]
    private RectTransform airplaneRentButton;

    /// <summary>
    /// Rent visible and buy hidden, the inverse of ShowAirplaneBuyButton.
    /// </summary>
    public void ShowAirplaneRentButton()
    {
        if ( AirplaneRentButton != null )
        {
            AirplaneRentButton.gameObject.SetActive( true );
        }

        if ( AirplaneBuyButton != null )
        {
            AirplaneBuyButton.gameObject.SetActive( false );
        }
    }

    /// <summary>
    /// Leaves the rent button as it is, so right after Awake this hides both buttons.
    /// </summary>
    public void HideAirplaneBuyButton()
    {
        if ( AirplaneBuyButton != null )
        {
            AirplaneBuyButton.gameObject.SetActive( false );
        }
    }

    public void LockTile()
    {
        // Buttons are not touched here, so a locked tile keeps its buy or rent button state.
        LockGraphics.SetActive( true );
    }

    public void UpdateTileText( string airplaneName )
    {
        // The name label may be unassigned; the count, price and image setters throw if their
        // references are missing.
        if ( AirplaneNameLabel == null ) { return; }

        AirplaneNameLabel.text = airplaneName;
    }

    public void SetSimilarAirplaneCount( int count )
    {
        SimilarAirplaneCountLabel.text = count.ToString();
    }

    public void SetAirplanePrice( int price )
    {
        // The integer price is turned into text by ShoppingManager.GetFormattedPriceString; this
        // view adds nothing to that text.
        AirplanePriceLabel.text = ShoppingManager.Instance.GetFormattedPriceString( price, false );
    }

    public void SetAirplaneImage( Sprite sourceImage )
    {
        AirplaneImage.sprite = sourceImage;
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
        // Runs in Awake, so a new tile starts with buy visible and rent hidden until a controller
        // call changes it.
        ShowAirplaneBuyButton();
    }

    private void ShowAirplaneBuyButton()
    {
        if( AirplaneRentButton != null )
        {
            AirplaneRentButton.gameObject.SetActive( false );
        }

        if( AirplaneBuyButton != null )
        {
            AirplaneBuyButton.gameObject.SetActive( true );
        }
    }
}
