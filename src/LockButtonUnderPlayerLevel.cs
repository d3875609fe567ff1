/*
 * Base for buttons gated by player level: Awake takes the Button on the same GameObject, and
 * UpdateButtonState makes it interactable only when Player.Instance.CurrentLevel reaches the
 * required level. The check runs only when called; LockWorldMapButton calls it every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class LockButtonUnderPlayerLevel : PropertiesCache
{
    #region Editor fields
    [SerializeField] private int requiredPlayerLevel;
    #endregion

    #region Protected properties
    protected int RequiredPlayerLevel
    {
        get { return requiredPlayerLevel; }
    }
    
    protected Button CurrentButton
    {
        get;
        set;
    }
    #endregion
    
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
        CurrentButton = GetComponent<Button>();
	}
    
    /// <summary>
    /// Equality passes: with a required level of 5, level 5 unlocks the button and level 4 keeps it
    /// locked.
    /// </summary>
    protected virtual void UpdateButtonState()
    {
        CurrentButton.interactable = Player.Instance.CurrentLevel >= RequiredPlayerLevel;
    }	
	#endregion
}
