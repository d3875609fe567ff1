using UnityEngine;

public class ScreenControlsLayout : PropertiesCache
{
	[SerializeField]
	ControlLayoutManager.LayoutTypes type;
	
	//--------------------------------------------------
	// Getters and setters
	//--------------------------------------------------

	public ControlLayoutManager.LayoutTypes Type {
		get {
			return type;
		}
		set {
			type = value;
		}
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
