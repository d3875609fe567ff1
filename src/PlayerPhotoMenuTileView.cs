/*
 * Shows a company icon on a player photo tile and tints a highlight image between two configured
 * colors. The tile controller drives it through Highlight and SetCompanyIconImage.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerPhotoMenuTileView : TileView
{
    private Image ButtonHighlight           { get { return buttonHighlight; } }
    private Image CompanyIconImage          { get { return companyIconImage; } }

    private GameObject TileBackground          { get { return tileBackground; } }

    private Color ButtonSelectedColor       { get { return buttonSelectedColor; } }
    private Color ButtonDeselectedColor     { get { return buttonDeselectedColor; } }

    [Header( "References" )]
    [SerializeField]
    private Image buttonHighlight;
    [SerializeField]
    private Image companyIconImage;

    [SerializeField]
    private GameObject tileBackground;

    [Header( "Settings" )]
    [SerializeField]
    private Color buttonSelectedColor = Color.black;
    [SerializeField]
    private Color buttonDeselectedColor = Color.black;

    public void Highlight( bool state = true )
    {
        // State defaults to true; passing false restores ButtonDeselectedColor. Only the color
        // changes, and the image stays active either way.
        ButtonHighlight.color = ( state ) ? ButtonSelectedColor : ButtonDeselectedColor;
    }

    public void SetCompanyIconImage( Sprite sourceImage )
    {
        CompanyIconImage.sprite = sourceImage;
    }

    public void UpdateTileText( string CompanyIconName )
    {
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
    }
}
