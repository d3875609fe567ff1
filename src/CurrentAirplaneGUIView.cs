/*
 * Shows the player's selected airplane as text, copying StringValue into the label once in Start
 * and again whenever UpdateDisplayedText is called from outside.
 */
using UnityEngine;

using UnityEngine.UI;

public class CurrentAirplaneGUIView : View {

	[Header ("References")]
	[SerializeField]
	private Text airplaneText;

	[SerializeField]
	private PlayerSelectedAirplaneValue currentPlayerAirplane;

	private PlayerSelectedAirplaneValue CurrentPlayerAirplane		{ get {return currentPlayerAirplane;}}
	private Text AirplaneText 	{ get {return airplaneText;}}

	public void UpdateDisplayedText ()
	{
		// Does nothing while either serialized reference is unassigned, so the label keeps its old
		// text.
		if (AirplaneText != null && CurrentPlayerAirplane != null)
		{
			AirplaneText.text = CurrentPlayerAirplane.StringValue;
		}		
	}

    protected override void Start()
    {
        base.Start();
		UpdateDisplayedText ();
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
