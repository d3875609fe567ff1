/*
 * Holds a pop-up's auto-hide timeout and switches the game between the information time scale used
 * while a pop-up shows and the normal time scale.
 */
using UnityEngine;

public class PopUpModel : Model
{
	[SerializeField]
	float popUpTimeOut;		
	
	//--------------------------------------------------
	// Getters/Setters
	//--------------------------------------------------
	public float PopUpTimeOut
	{
		get { return popUpTimeOut; }
		private set { popUpTimeOut = value; }
	}
	
	//--------------------------------------------------
	// Interface setters
	//--------------------------------------------------
	public void SetPopUpTimeOut(float time)
	{
		// A timeout of zero or less means the pop-up controller starts no hide timer.
		PopUpTimeOut = time;
	}
	
	/// <summary>
	/// Does nothing while GameMaster reports time frozen. Otherwise it goes through
	/// GameGUIController when one exists and falls back to GameMaster directly.
	/// </summary>
	public void SetDefaultTimeScale()
	{
		if(GameMaster.Instance.TimeFrozen)
		{
			return;
		}
		
		if(GameGUIController.Instance != null)
		{
			GameGUIController.Instance.SetNormalTimeScale();
		}
		else
		{
			GameMaster.Instance.SetDefaultTimeScale();
		}
	}
	
	public void SetDisplayInformationTimeScale()
	{
		GameMaster.Instance.SetDisplayInformationTimeScale();
	}
	
	//--------------------------------------------------
	// MonoBehaviour extensions
	//--------------------------------------------------
	
	// Use this for initialization
	protected override void Start ()
	{
		base.Start();
	}
	// Update is called once per frame
	protected override void Update ()
	{
		base.Update();
	}
	protected override void Awake ()
	{
		base.Awake();
	}
}
