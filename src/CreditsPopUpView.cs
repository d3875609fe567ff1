using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines CreditsPopUpView class which extends PopUpView.
/// </summary>
public class CreditsPopUpView : PopUpView
{
	#region Exposed fields

	[Header ("Extended references")]
	[SerializeField]
	private ScrollRect targetScrollRect;

	[SerializeField]
	private TextAsset targetText;

	[Header ("Extended settings")]
	[SerializeField]
	private float autoScrollSpeed = 10.0f;

	[SerializeField]
	private float autoScrollStartDelay = 1.0f;

	[SerializeField]
	private float autoScrollRestartDelay = 5.0f;

	[SerializeField]
	private float closePopUpScrollPosition = 0.005f;

	#endregion

	#region Properties

	private ScrollRect TargetScrollRect
	{
		get
		{
			return targetScrollRect;
		}
	}

	private TextAsset TargetText
	{
		get
		{
			return targetText;
		}
	}

	private float AutoScrollSpeed
	{
		get
		{
			return autoScrollSpeed;
		}
	}

	private float AutoScrollStartDelay
	{
		get
		{
			return autoScrollStartDelay;
		}
	}

	private float AutoScrollRestartDelay
	{
		get
		{
			return autoScrollRestartDelay;
		}
	}

	private float ClosePopUpScrollPosition
	{
		get
		{
			return closePopUpScrollPosition;
		}
	}

	private float AutoScrollStartTime
	{
		get;
		set;
	}

	private bool IsScrolling
	{
		get;
		set;
	}
	#endregion
	
	#region Public methods

	public bool CheckIfPopUpCanBeHidden()
	{
		if ((IsScrolling == true) && (TargetScrollRect.verticalNormalizedPosition <= ClosePopUpScrollPosition))
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Locks the scrolling by resetting the start time of auto scroll.
	/// </summary>
	public void LockScrolling()
	{
		AutoScrollStartTime = Time.unscaledTime + AutoScrollRestartDelay;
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

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start();
	}

	/// <summary>
	/// Method invoked at frame update.
	/// </summary>
	protected override void Update()
	{
		base.Update();
		HandleScrolling();
	}

	/// <summary>
	/// Method invoked soon after object initialization.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		PopUpMessageText.text = TargetText.text;
		AutoScrollStartTime = Time.unscaledTime + AutoScrollStartDelay;
	}

	/// <summary>
	/// Late update - called at the end of frame rendering, after everything else is updated.
	/// </summary>
	protected void LateUpdate()
	{
	}

	#endregion

	#region Private methods

	private void HandleScrolling()
	{
		// Scroll the text up - the value it scrolls to goes from 0.0 (bottom) to 1.0 (top)
		IsScrolling = (Time.unscaledTime > AutoScrollStartTime);

		if (IsScrolling == false)
		{
			if (Input.GetKey(KeyCode.Mouse0) == true)
				LockScrolling();
				
			return;
		}
		
		TargetScrollRect.verticalNormalizedPosition = Mathf.MoveTowards(TargetScrollRect.verticalNormalizedPosition, 0.0f, AutoScrollSpeed * Time.unscaledDeltaTime);
	}

	#endregion
}
