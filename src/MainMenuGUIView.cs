/*
 * Holds the main menu's scene references and applies visual state when called: the start button,
 * the selection arrows, the mug steam and the two-layer office backdrop scroll. The tutorial
 * highlight runs a per-element coroutine. Each frame it reads a scale from ScaleTimeline by
 * unscaled time, then derives the element's alpha and the tint of its images from that scale.
 * StopScalingElement ends every coroutine on this view and restores scale, alpha and colors for
 * the given element. Awake hides the shop button when no PurchaseManager exists.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Main menu GUI view is responsible for holding and supplying data used by the menu controller
/// </summary>
public class MainMenuGUIView : View 
{
	#region Variables
	
	#region Editor
	
	/// <summary>
	/// Button to enter the start mission if mission data were not empty
	/// </summary>
	[SerializeField] 
	private GameObject startMissionButton;
	
	/// <summary>
	/// Scroll Rect to be used by menu background
	/// </summary>
	[SerializeField]
	private ScrollRect officeBackgroundScroll;

	/// <summary>
	/// Scroll Rect to be used by menu paralax background
	/// </summary>
	[SerializeField]
	private ScrollRect officeBackgroundParalaxScroll;

	/// <summary>
	/// Mug steam particle system object to use SetActive on
	/// </summary>
	[SerializeField]
	private GameObject mugSteamParticleSystem;
	
	/// <summary>
	/// Current index that corresponds to the option that is currently centered, 
	/// in the start it will be used to center the scroll rect on game object with that index
	/// </summary>
	[SerializeField]
	private int currentCenteredOptionIndex;
	
	/// <summary>
	/// Collection of menu background scroll points, point with index 0 should be on the far left
	/// </summary>
	[SerializeField]
	private float[] menuBackgroundScrollPoints;
	
	#region LicenseArrows
	
	/// <summary>
	/// The left option selection arrow.
	/// </summary>
	[Space(10)]
	[SerializeField]
	private GameObject leftOptionSelectionArrow;
	
	/// <summary>
	/// The right option selection arrow.
	/// </summary>
	[SerializeField]
	private GameObject rightOptionSelectionArrow;

	#endregion
	
	
	/// <summary>
	/// Shop button used to disable it if shop will not be finished
	/// </summary>
	[SerializeField]
	private GameObject shopButton;


	#region Tutorial
	/// <summary>
	/// Defaults of the three curves below are flat: scale stays 1, alpha stays 1 and the tint
	/// weight stays 0. The highlight shows no visible change until they are edited in the
	/// inspector.
	/// </summary>
	[Header("Tutorial settings")]
	
	/// <summary>
	/// Campaign button for tutorial animations
	/// </summary>
	[SerializeField]
	private RectTransform campaignButton;

	/// <summary>
	/// Speed used to scroll the background
	/// </summary>
	[Space(10)]
	[SerializeField]
	private float backgroundScrollSpeed = 10f;
	
	/// <summary>
	/// Animation curve to be used in tutorial on elements scaling
	/// </summary>
	[SerializeField]
	private AnimationCurve scaleTimeline = AnimationCurve.Linear(0, 1, 1, 1);
	
	/// <summary>
	/// Object alpha based on current scale.
	/// </summary>
	[SerializeField]
	private AnimationCurve objectAlphaBasedOnCurrentScale = AnimationCurve.Linear(0, 1, 1, 1);
	
	/// <summary>
	/// Scaling object color based on current scale.
	/// </summary>
	[SerializeField]
	private AnimationCurve objectColorBasedOnCurrentScale = AnimationCurve.Linear(0, 0, 1, 0);
	
	/// <summary>
	/// Default color of element images
	/// </summary>
	[Space(10)]
	[SerializeField]
	private Color defaultElementColor = new Color(1, 1, 1, 1);
	
	/// <summary>
	/// The color of the tutorial element.
	/// </summary>
	[SerializeField]
	private Color tutorialElementColor = new Color(1, 0, 0, 1);
	
	/// <summary>
	/// When true, tinting keeps each image's own alpha, so an image at alpha 0.5 stays at 0.5 while
	/// only its RGB moves toward the tutorial color.
	/// </summary>
	[SerializeField]
	private bool dontChangeAlphaColorValue = true;
	
	#endregion

	#endregion

	#endregion

	#region Properties
	
	/// <summary>
	/// Index of currently centered option
	/// </summary>
	/// <value>The index of the current centered option.</value>
	public int CurrentCenteredOptionIndex
	{
		get
		{
			return currentCenteredOptionIndex;
		}
		
		// The setter is private, so the inspector value is the only source of this index.
		private set
		{
			currentCenteredOptionIndex = value;
		}
	}
	
	#region StaticData

	/// <summary>
	/// Start mission button that will be active if mission data were not empty
	/// </summary>
	/// <value>The start mission button.</value>
	private GameObject StartMissionButton
	{
		get
		{
			return startMissionButton;
		}
	}

	/// <summary>
	/// Office background scroll to be used
	/// </summary>
	private ScrollRect OfficeBackgroundScroll
	{
		get
		{
			return officeBackgroundScroll;
		}
	}

	/// <summary>
	/// Scroll Rect to be used by menu paralax background
	/// </summary>
	private ScrollRect OfficeBackgroundParalaxScroll
	{
		get
		{
			return officeBackgroundParalaxScroll;
		}
	}

	/// <summary>
	/// Get the mug steam particle system object
	/// </summary>
	private GameObject MugSteamParticleSystem
	{
		get
		{
			return mugSteamParticleSystem;
		}
	}

	/// <summary>
	/// Background scroll speed used to navigate through collections of menus
	/// </summary>
	private float BackgroundScrollSpeed
	{
		get
		{
			return backgroundScrollSpeed;
		}
	}

	/// <summary>
	/// Collection of menu background scroll points, point with index 0 should be on the far left
	/// </summary>
	private float[] MenuBackgroundScrollPoints
	{
		get
		{
			return menuBackgroundScrollPoints;
		}
	}

	/// <summary>
	/// Left selection arrow
	/// </summary>
	private GameObject LeftOptionSelectionArrow
	{
		get
		{
			return leftOptionSelectionArrow;
		}
	}

	/// <summary>
	/// Right selection arrow
	/// </summary>
	private GameObject RightOptionSelectionArrow
	{
		get
		{
			return rightOptionSelectionArrow; 
		}
	}

	/// <summary>
	/// Shop button
	/// </summary>
	private GameObject ShopButton
	{
		get
		{
			return shopButton;
		}
	}
	
	/// <summary>
	/// Campaign button
	/// </summary>
	private RectTransform CampaignButton
	{
		get
		{
			return campaignButton;
		}
	}
		
	/// <summary>
	/// Animation curve to be used for menu elements scaling
	/// </summary>
	private AnimationCurve ScaleTimeline
	{
		get
		{
			return scaleTimeline;
		}
	}
	
	/// <summary>
	/// Scaling element alpha.
	/// </summary>
	private AnimationCurve ObjectAlphaBasedOnCurrentScale
	{
		get
		{
			return objectAlphaBasedOnCurrentScale;
		}
	}
	
	/// <summary>
	/// Scaling element color.
	/// </summary>
	private AnimationCurve ObjectColorBasedOnCurrentScale
	{
		get
		{
			return objectColorBasedOnCurrentScale;
		}
	}
	
	/// <summary>
	/// Default color of element images
	/// </summary>
	private Color DefaultElementColor
	{
		get
		{
			return defaultElementColor;
		}
	}
	
	/// <summary>
	/// The color of the tutorial element.
	/// </summary>
	/// <value>The color of the tutorial element.</value>
	private Color TutorialElementColor
	{
		get
		{
			return tutorialElementColor;
		}
	}
	
	private bool DontChangeAlphaColorValue
	{
		get
		{
			return dontChangeAlphaColorValue;
		}
	}

	#endregion

	#region DynamicData
	
	/// <summary>
	/// The default size of the element
	/// </summary>
	/// <value>The default element size.</value>
	private float DefaultElementScale
	{
		// Fixed at 1; SetDefaultElementScale multiplies Vector3.one by it to restore elements
		// after a highlight.
		get
		{
			return 1;
		}
	}
	
	#endregion

	#endregion

	#region Methods

	/// <summary>
	/// Called to set isActive flag of mug steam to state
	/// </summary>
	/// <param name="state">State.</param>
	public void SetMugSteamParticleSystemState(bool state)
	{
		MugSteamParticleSystem.SetActive(state);
	}
	
	/// <summary>
	/// Called to start scaling the campaign button, animation.
	/// </summary>
	public void StartScalingCampaginButton()
	{
		StartScalingElement(CampaignButton);
	}
	
	/// <summary>
	/// Called to stop scaling the campagin bvutton, animation
	/// </summary>
	public void StopScalingCampaginButton()
	{
		StopScalingElement(CampaignButton);
	}
	
	/// <summary>
	/// Called to strt the first license scaling, animation
	/// </summary>
	/// <param name="licenseSelectionController">License selection controller.</param>
	public void StartScalingFirstLicense(LicenseSelectionGUIController licenseSelectionController)
	{
		// Always targets the license at index 0, so the highlight follows whichever license the
		// controller currently reports first.
		StartScalingElement(licenseSelectionController.GetLicenseRectTransformAtIndex(0));
	}
	
	/// <summary>
	/// Called to stop the first license scaling, animation
	/// </summary>
	/// <param name="licenseSelectionController">License selection controller.</param>
	public void StopScalingFirstLicense(LicenseSelectionGUIController licenseSelectionController)
	{
		StopScalingElement(licenseSelectionController.GetLicenseRectTransformAtIndex(0));
	}
	
	/// <summary>
	/// Called to change the visibility of start mission button
	/// </summary>
	/// <param name="canStartMission">If set to <c>true</c> can start mission.</param>
	public void UpdateStartButtonVisibility(bool canStartMission)
	{
		StartMissionButton.SetActive(canStartMission);
	}
	
	/// <summary>
	/// Set background scroll position
	/// </summary>
	/// <param name="position">Position.</param>
	public void SetBackgroundScrollPosition(float position)
	{
		OfficeBackgroundScroll.horizontalNormalizedPosition = position;
		// The parallax layer gets the mirrored position so the two layers move in opposite
		// directions: 0.25 puts the backdrop at 0.25 and the parallax layer at 0.75.
		OfficeBackgroundParalaxScroll.horizontalNormalizedPosition = (1 - position);
	}
	
	/// <summary>
	/// If current collection allows to go left, enable the left button, otherwise disable it,
	/// do the same for the right button, called from the Model
	/// </summary>
	/// <param name="currentIndex">Current index.</param>
	/// <param name="maxIndex">Max index.</param>
	public void UpdateSelectButtonsVisibility(int currentIndex, int maxIndex)
	{
		// With maxIndex 3, index 0 shows only the right arrow, index 3 shows only the left arrow,
		// and indices 1 and 2 show both.
		LeftOptionSelectionArrow.SetActive(currentIndex > 0);
		RightOptionSelectionArrow.SetActive(currentIndex < maxIndex);
	}

	/// <summary>
	/// Start this instance.
	/// </summary>
	protected override void Start ()
	{
		base.Start ();
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	protected override void Update ()
	{
		base.Update ();
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected override void Awake ()
	{
		base.Awake ();
		
		// Runs in Awake so the shop button is already hidden when the menu first renders.
		TryToDisableShopButton();
	}
	
	/// <summary>
	/// Try to disable shop button
	/// </summary>
	private void TryToDisableShopButton()
	{
		// The shop stays visible whenever a PurchaseManager instance exists.
		if(PurchaseManager.Instance != null)
		{
			return;
		}
		else
		{
			// Hidden through a CanvasGroup rather than SetActive: alpha 0 and not interactable,
			// with a CanvasGroup added if the button has none.
			CanvasGroup shopCanvasGroup = ShopButton.GetComponent<CanvasGroup>();
			
			if(shopCanvasGroup == null)
			{
				shopCanvasGroup = ShopButton.AddComponent<CanvasGroup>();
			}
			
			shopCanvasGroup.alpha = 0;
			shopCanvasGroup.interactable = false;
		}
	}
	
	/// <summary>
	/// Start scaling a specific element, by calling a coroutine
	/// </summary>
	/// <param name="element">Element.</param>
	private void StartScalingElement(RectTransform element)
	{
		// Only starts when this view's GameObject is active in the hierarchy, since Unity cannot run
		// coroutines on an inactive object.
		if(gameObject.activeInHierarchy)
		{
			StartCoroutine(ScalingElement(element));
		}
	}

	/// <summary>
	/// Starts a scaling in a coroutine
	/// </summary>
	/// <returns>Coroutine enumerator that keeps scaling the element.</returns>
	private IEnumerator ScalingElement(RectTransform element)
	{
		float currentTime = 0;
		float currentScale = 0;
		
		// A CanvasGroup lets one alpha value fade the element together with all its children.
		if(element.GetComponent<CanvasGroup>() == null)
		{
			element.gameObject.AddComponent<CanvasGroup>();
		}
		
		// The images are gathered once, inactive children included, so images added to the element
		// later are not tinted.
		List<Image> imagesCollection = new List<Image>();
		imagesCollection.AddRange(element.GetComponentsInChildren<Image>(true));
		
		while(true)
		{
			// Unscaled time keeps the highlight animating even when Time.timeScale is 0.
			currentTime += Time.unscaledDeltaTime;
			
			// Elapsed time is mapped through ScaleTimeline; past the last key the curve's wrap
			// mode decides the value. The resulting scale drives both the alpha curve and the
			// color curve below.
			currentScale = ScaleTimeline.Evaluate(currentTime);

			if(element != null)
			{
				element.localScale = Vector3.one * currentScale;
				element.GetComponent<CanvasGroup>().alpha = ObjectAlphaBasedOnCurrentScale.Evaluate(currentScale);
			}

			foreach(Image image in imagesCollection)
			{
				// Blends from the default toward the tutorial color by the curve weight t: t = 0
				// gives the default, and t = 1 gives the tutorial color. With white and red, t =
				// 0.5 gives (1, 0.5, 0.5, 1).
				Color cachedColor = DefaultElementColor - (DefaultElementColor - TutorialElementColor) * ObjectColorBasedOnCurrentScale.Evaluate(currentScale);

				if(DontChangeAlphaColorValue)
				{
					cachedColor.a = image.color.a;
				}

				image.color = cachedColor;
			}

			// The loop has no exit condition; it ends only when StopAllCoroutines is called on
			// this view.
			yield return new WaitForEndOfFrame();
		}
	}

	/// <summary>
	/// Stops the scaling of specific element, after stopping by call to coroutine,
	/// scale the Transform to default
	/// </summary>
	private void StopScalingElement(RectTransform element)
	{
		// Stops every coroutine on this view, so stopping one element also halts a highlight on
		// another element, which keeps its last scale and colors.
		StopAllCoroutines();
		
		if(element != null)
		{
			SetDefaultElementScale(element);
		}
	}
	
	/// <summary>
	/// Set default the element scale
	/// </summary>
	/// <param name="element">Element.</param>
	private void SetDefaultElementScale(RectTransform element)
	{
		if(element != null)
		{
			// Restores scale 1 and full CanvasGroup alpha, undoing what ScalingElement applied.
			element.localScale = Vector3.one * DefaultElementScale;
			
			if(element.GetComponent<CanvasGroup>() != null)
			{
				element.gameObject.GetComponent<CanvasGroup>().alpha = 1;
			}
		}
		
		Color cachedColor;
		
		List<Image> imagesCollection = new List<Image>();
		imagesCollection.AddRange(element.GetComponentsInChildren<Image>(true));
		
		foreach(Image image in imagesCollection)
		{
			// Images go back to DefaultElementColor, keeping their own alpha when
			// DontChangeAlphaColorValue is set, to match the tinting rule in ScalingElement.
			cachedColor = DefaultElementColor;
			
			if(DontChangeAlphaColorValue)
			{
				cachedColor.a = image.color.a;
			}
			
			image.color = cachedColor;
		}
	}

	#endregion
}
