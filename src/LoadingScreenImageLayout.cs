using UnityEngine;
using UnityEngine.UI;

public class LoadingScreenImageLayout : PropertiesCache
{
	[SerializeField]
	Image[] imagesPositions;
	
	//--------------------------------------------------
	// Getters and setters
	//--------------------------------------------------

	public Image[] ImagesPositions{
		get { return imagesPositions; }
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
