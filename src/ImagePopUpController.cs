using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines ImagePopUpController class which extends PopUpController: a pop-up that shows one image
/// (PopUpManager.ShowImage, the success medal).
/// </summary>
public class ImagePopUpController : PopUpController
{
	#region Exposed fields

	[SerializeField]
	private Image popUpImage;

	#endregion

	#region Properties

	private Image PopUpImage
	{
		get
		{
			return popUpImage;
		}
	}

	#endregion

	#region Public methods

	/// <summary>
	/// Sets the image shown by the pop-up.
	/// </summary>
	public void SetPopUpImage(Sprite image)
	{
		PopUpImage.sprite = image;
	}

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
	}

	#endregion

	#region MonoBehaviour's methods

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

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	#endregion
}
