/*
 * Shows and hides a single player message node. Around a pause, it remembers whether the node was
 * visible so it can restore that state. HidePlayerMessageAtPause must run before
 * ShowPlayerMessageAfterPause; otherwise the stored flag is still false and the message stays
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameGUIView : View 
{	
	[SerializeField] private Text   informationForPlayer;
	
	[SerializeField] private FadeAfterTime informationForPlayerNode;
	
	public GameGUIView()
	{
	}
	
	public FadeAfterTime InformationForPlayerNode
	{
		get { return informationForPlayerNode; }
	}
	
	private Text InformationForPlayer
	{
		get { return informationForPlayer; }
	}
	
	private bool IsMentorCharacterActive
	{
		get;
		set;
	}
	
	public void ShowPlayerMessage(string message)
	{
		// The text is set before the node is activated, and SetDefaultValues runs last so its
		// values apply to the message that is now visible.
		InformationForPlayer.text = message;
		InformationForPlayerNode.gameObject.SetActive(true);
		InformationForPlayerNode.SetDefaultValues();
	}
	
	public void HidePlayerMessage()
	{
		InformationForPlayerNode.gameObject.SetActive(false);
	}
	
	public void HidePlayerMessageAtPause()
	{
		// Visibility is captured before hiding because reading it afterwards would always record
		// false.
		IsMentorCharacterActive = InformationForPlayerNode.gameObject.activeSelf;
		HidePlayerMessage();
	}
	
	public void ShowPlayerMessageAfterPause()
	{
		InformationForPlayerNode.gameObject.SetActive(IsMentorCharacterActive);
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
