/*
 * Relays requests to change the time scale for player messages to the GameMaster singleton. After
 * a pause, it reapplies that time scale only if the view's message node is still active.
 */
using UnityEngine;

public class GameGUIModel : Model 
{
	public GameGUIModel()
	{
	}
	
	public void SetPlayerMessageTimeScale()
	{
		GameMaster.Instance.SetPlayerMessageTimeScale();
	}
	
	public void SetPlayerMessageTimeScaleAfterPause()
	{
		// This cast requires the current view to be a GameGUIView.
		if(((GameGUIView)CurrentView).InformationForPlayerNode.gameObject.activeSelf)
		{
			SetPlayerMessageTimeScale();
		}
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
