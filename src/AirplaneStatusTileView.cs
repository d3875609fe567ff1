using UnityEngine;
using UnityEngine.UI;

public class AirplaneStatusTileView : TileView
{
    private Text DescriptionLabel { get { return descriptionLabel; } }

    [SerializeField]
    private Text descriptionLabel;

    public void SetDescription( string description )
    {
        DescriptionLabel.text = description;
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
