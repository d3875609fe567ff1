/*
 * Shows a profile's name, level and image on its tile. The name and sprite are written as given,
 * while the level is inserted into the localized format named by levelLocalizationKey.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerProfileMenuTileView : TileView
{
    private Text TextField          { get { return textField; } }
    private Image ProfileImage      { get { return profileImage; } }
    private string LevelLocalizationKey         { get { return levelLocalizationKey; } }

    private Text LevelField          { get { return levelField; } }

    [SerializeField]
    private Text textField;
    [SerializeField]
    private Image profileImage;
    [SerializeField]
    private string levelLocalizationKey;
    [SerializeField]
    private Text levelField;

    public void UpdateTileText( string profileName )
    {
        TextField.text = profileName;
    }

    public void UpdateLevelNumber( int playerLevel )
    {
        // playerLevel is passed through unchanged, so a level of 0 is shown as 0.
        LevelField.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage( LevelLocalizationKey, playerLevel );
    }

    public void UpdateTileLogo( Sprite imageToSet )
    {
        ProfileImage.sprite = imageToSet;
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
