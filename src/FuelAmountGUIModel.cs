/*
 * Model half of the fuel display; its only own behaviour is asking PopUpManager to open the
 * add-fuel pop-up when the controller requests it.
 */
using UnityEngine;
using Tilemaps;

public class FuelAmountGUIModel : Model
{
	public void ShowFuelPopUp()
	{
		PopUpManager.Instance.ShowAddFuelPopUp();
	}
    #region Protected methods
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
    #endregion 	
}
