/*
 * Connects HUD controls to the player airplane from AirplanesMaster. Read-only properties return
 * fallbacks when there is no plane or flaps system: missing flaps count as disabled and as having
 * no other states. The Send methods forward slider values to the plane's throttle, flying or flaps
 * systems and do nothing when the target system is null. Switching control scheme resets the
 * accelerometer and on-screen controls first, then each case turns on only what it uses.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUDModel : Model
{
	[SerializeField] private Slider               	flapsSlider;
	
	[SerializeField] private PlayerFlapsIndexValue flapsIndex;
	
	
	
	public HUDModel()
	{	
	}
	
	public Slider FlapsSlider
	{
		get { return flapsSlider; }
	}
	
	public PlayerFlapsIndexValue FlapsIndex
	{
		get { return flapsIndex; }
	}
	
	private FlapsSystem PlayerPlaneFlapsSystem
	{
		// This is null whenever there is no player plane, which is why every flaps property below
		// checks it.
		get { return PlayerPlane != null ? PlayerPlane.CurrentFlapsSystem : null; } 
	}
	
	private AirplaneController PlayerPlane
	{
		get { return AirplanesMaster.Instance.PlayerAirplane; }
	}
	
	public bool CanSetAutopilotValues
	{
		// True only when the plane exists, its display mode is DEFAULT and HaveEnableAutopilots is
		// set.
		get { return PlayerPlane != null && PlayerPlane.CurrentDisplayMode == AirplaneController.DisplayMode.DEFAULT && PlayerPlane.HaveEnableAutopilots ? true : false; } 
	}
	
	public bool ForceEnableSpeedAutopilot
	{
		get { return PlayerPlane != null ? PlayerPlane.ForceEnableSpeedAutopilot : false; } 
	}
	
	
	public bool PlayerPlaneFlapsSystemHaveOtherStates
	{
		get { return PlayerPlaneFlapsSystem != null ? PlayerPlaneFlapsSystem.HaveOtherStates : false; } 
	}
	
	public bool PlayerPlaneFlapsSystemIsDisabled
	{
		// With no flaps system, this reports disabled (true), whereas HaveOtherStates falls back
		// to false.
		get { return PlayerPlaneFlapsSystem != null ? PlayerPlaneFlapsSystem.IsFlapsSystemDisabled : true; } 
	}
	
	public bool PlayerFlapsControlsIsDisabled
	{
		get { return PlayerPlaneFlapsSystem != null ? PlayerPlaneFlapsSystem.IsPlayerControlDisabled : true; }
	}
	
	
	
	public void CallLookAroundButtonDown()
	{
		GameplayActions.Instance.NotifyOnLookAroundButtonDown();
	}
	
	public void CallLookAroundButtonUp()
	{
		GameplayActions.Instance.NotifyOnLookAroundButtonUp();
	}
	
	public void UpdateCurrentControlLayout()
	{
		// CurrentView must be a HUDView, or the cast throws InvalidCastException.
		ControlLayoutManager.LayoutTypes layout = ControlLayoutManager.Instance.GetCurrentLayoutType();
		((HUDView)CurrentView).SetOnScreenControlsLayout(layout);
	}
	
	public void SendValueToSpeedAutopilot(float value)
	{
		if(PlayerPlane != null && PlayerPlane.CurrentThrottleSystem != null)
		{
			// The value is passed on as knots; it is ignored when there is no plane or no throttle
			// system.
			PlayerPlane.CurrentThrottleSystem.SetAutomaticThrottleInKnots(value);
		}
	}
	
	public void SendValueToAltitudeAutopilot(float value)
	{
		if(PlayerPlane != null && PlayerPlane.CurrentFlyingSystem != null)
		{
			// The value is passed on as feet.
			PlayerPlane.CurrentFlyingSystem.SetAutomaticAltitudeInFeets(value);
		}
	}
	
	public void SendValueToHeadingAutopilot(float value)
	{
		if(PlayerPlane != null && PlayerPlane.CurrentFlyingSystem != null)
		{
			PlayerPlane.CurrentFlyingSystem.SetAutomaticHeading(value);
		}
	}
	
	public void SendValueToFlapsSystem(float value)
	{
		 if(PlayerPlane != null && PlayerPlane.CurrentFlapsSystem != null)
		 {
		 	PlayerPlane.CurrentFlapsSystem.SetFlapsSetEnable(value);
		 }
	}
	
	public void UpdateStartFlapsValue()
	{
		// Setting Slider.value fires the slider's onValueChanged listeners when the value actually
		// changes.
		FlapsSlider.value = FlapsIndex.FloatValue;
	}
	
	public void SwitchToControlScheme(ControlSchemeManager.ControlSchemes controlScheme)
	{
		// Both inputs are turned off first. For example, switching from ACCELEROMETER to KEYBOARD
		// leaves the accelerometer and the on-screen controls disabled.
		InputSettings.Instance.SwitchAccelerometerState(false);
		((HUDView)CurrentView).SetScreenControlsActive(false);
		
		switch(controlScheme)
		{
			case ControlSchemeManager.ControlSchemes.ON_SCREEN_BUTTONS:
				((HUDView)CurrentView).SetScreenControlsActive(true);
				break;
			case ControlSchemeManager.ControlSchemes.ACCELEROMETER:
				((HUDView)CurrentView).SetScreenControlsActive(true);
				InputSettings.Instance.SwitchAccelerometerState(true);
				break;
			case ControlSchemeManager.ControlSchemes.MOGA_CONTROLLER:
				Debug.Log("I have no idea how to breath... aaghaghawghawwgh cough cough *dead*");
				break;
			case ControlSchemeManager.ControlSchemes.KEYBOARD:
				break;
			case ControlSchemeManager.ControlSchemes.XBOX_CONTROLLER:
				break;
			default:
				// By this point, the reset above has already disabled the on-screen controls and
				// the accelerometer.
				Debug.LogError("Control scheme not set-up, switch canceled");
				break;
		}
	}
	
	public void SaveLastMessage(string lastMessageKey, params object[] parameters)
	{
		// Archiving is skipped when no archive manager instance exists; the key and parameters are
		// passed through unchanged.
		if(LastMessageArchiveManager.Instance != null)
		{
			LastMessageArchiveManager.Instance.AddLastMessageToArchive(lastMessageKey, parameters);
		}
	}
	
	
	
	public override void Initialize()
	{
		base.Initialize();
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
