/*
 * Holds an arrow's target RectTransform with its start and end points, and passes all three to
 * MapProgressArrowView in every Update. UpdateFlightProgress writes a progress value straight to
 * the view's FlightProgress.
 */
using UnityEngine;

public class MapProgressArrowController : Controller
{
    public RectTransform CurrentRectTransform 
    {
        get; set;
    }
    
    public Vector2 StartPoint 
    {
        get; set;
    }

    public Vector2 EndPoint 
    {
        get; set;
    }
    
    public void SetArrowStartEndPoints (RectTransform targetRect, Vector2 startPoint, Vector2 endPoint)
    {
        CurrentRectTransform = targetRect;
        StartPoint = startPoint;
        EndPoint = endPoint;
    }

	public void UpdateFlightProgress (float value)
	{
        (CurrentView as MapProgressArrowView).FlightProgress = value;
	}

	public override void Initialize ()
	{
		base.Initialize ();
	}

	protected override void Start ()
	{
		base.Start ();
	}

	/// <summary>
	/// Points are resent on every update, so any change made through SetArrowStartEndPoints or the
	/// setters reaches the view on the next frame.
	/// </summary>
	protected override void Update ()
	{
		base.Update ();

        (CurrentView as MapProgressArrowView).SetArrowStartEndPoints (CurrentRectTransform, StartPoint, EndPoint);
	}

	protected override void Awake ()
	{
		base.Awake ();
	}
}
