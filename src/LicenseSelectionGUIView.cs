/*
 * View for the license list, adding nothing to the base View lifecycle calls.
 */
using UnityEngine;

public class LicenseSelectionGUIView : View
{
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
