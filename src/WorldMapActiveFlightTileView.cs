/*
 * Shows the airplane name, destination and remaining time exactly as passed in, with no formatting
 * or localization, and shows or hides the skip-flight button.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorldMapActiveFlightTileView : TileView
{
    private Text AirplaneName               { get { return airplaneName; } }
    private Text RemainingTimeLabel         { get { return remainingTimeLabel; } }
    private Text DestinationName            { get { return destinationName; } }

    /// <summary>
    /// Exposed publicly as a RectTransform; SetSkipFlightButtonActive switches its GameObject, not
    /// the component.
    /// </summary>
    public RectTransform SkipFlightButton   { get { return skipFlightButton; } } 

    [Space( 10.0f )]
    [SerializeField]
    private Text airplaneName;
    [SerializeField]
    private Text remainingTimeLabel;
    [SerializeField]
    private Text destinationName;
    [SerializeField]
    private RectTransform skipFlightButton;

    public void SetAirplaneName( string name )
    {
        AirplaneName.text = name;
    }

    public void SetSkipFlightButtonActive( bool state )
    {
        SkipFlightButton.gameObject.SetActive( state );
    }

    public void SetRemainingTime( string time )
    {
        // The remaining time arrives as a ready string, so any formatting is up to the caller.
        RemainingTimeLabel.text = time;
    }

    public void SetDestinationName( string name )
    {
        DestinationName.text = name;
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
