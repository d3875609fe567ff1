/*
 * Slides a center-of-gravity object along the segment between two marker objects according to
 * airspeed. It uses one curve while the landing gear is down and another while it is up.
 * SetNewCenterOfGravityPosition runs in Awake, Start and every FixedUpdate. It moves the object
 * only while CanUpdate is true; otherwise it re-runs CheckCanUpdate, so the component starts
 * working once the flying system and all three objects are present.
 */
using UnityEngine;

public class CenterOfGravityController : AircraftAttachment 
{
	#region Variables
	
    [Header("Informacje pojawia sie po najechaniu na zmienne")]
	[Tooltip("Pozycja srodka ciezkosci przy minimalnej predkosci ustawionej na AnimationCurve.")]
	[SerializeField] private GameObject positionAtMinimumSpeed;
	[Tooltip("Pozycja srodka ciezkosci przy maksymalnej predkosci ustawionej na AnimationCurve.")]
	[SerializeField] private GameObject positionAtMaximumSpeed;
	[Space(5)]
	[Tooltip("Objekt srodka ciezkosci ktory bedzie przesuwany w linii pomiedzy minimalna a maksymalna pozycja.")]
	[SerializeField] private GameObject centerOfGravityObject;
	[Space(5)]
	[Tooltip("Krzywa jest tworzona dla opuszczonego podwozia. X - predkosc samolotu w knotach, Y - procentowy dystans od 0 do 1 pomiedzy PositionAtMinimumSpeed i PpositionAtMaximumSpeed.")]
	[SerializeField] private AnimationCurve objectPositionToGearDownPlaneSpeed;
	[Tooltip("Krzywa jest tworzona dla podniesionego podwozia. X - predkosc samolotu w knotach, Y - procentowy dystans od 0 do 1 pomiedzy PositionAtMinimumSpeed i PpositionAtMaximumSpeed.")]
	[SerializeField] private AnimationCurve objectPositionToGearUpPlaneSpeed;

	#endregion

	#region Properties

	private GameObject PositionAtMinimumSpeed        { get{return positionAtMinimumSpeed;} }
	private GameObject PositionAtMaximumSpeed        { get{return positionAtMaximumSpeed;} }
	private GameObject CenterOfGravityObject         { get{return centerOfGravityObject;} set{centerOfGravityObject = value;} }
	private AnimationCurve ObjectPositionToGearDownPlaneSpeed        { get{return objectPositionToGearDownPlaneSpeed;} }
	private AnimationCurve ObjectPositionToGearUpPlaneSpeed        { get{return objectPositionToGearUpPlaneSpeed;} }
	private bool           CanUpdate                 { get; set; }
	/// <summary>
	/// With no landing gear system, the gear counts as down, so the gear-down curve is used.
	/// </summary>
	private bool           IsGearDown                { get { return Parent.CurrentLandingGearSystem != null ? Parent.CurrentLandingGearSystem.IsGearDown : true;}}

	#endregion

	#region Unity

	protected override void Start() {
		base.Start();
		CheckCanUpdate();
		SetNewCenterOfGravityPosition();
	}
	
	protected override void Update() {
		base.Update();
	}
	
	protected override void FixedUpdate() {
		base.FixedUpdate();
		SetNewCenterOfGravityPosition();
	}
	
	protected override void Awake() {
		base.Awake();
		CheckCanUpdate();
		SetNewCenterOfGravityPosition();
	}

	#endregion

	#region Behavior

	private void SetNewCenterOfGravityPosition() {
		if(CanUpdate) {
			CenterOfGravityObject.transform.localPosition = CalculateNewCenterOfGravityPosition();
		} else {
			// No position is set on this call; the first move happens on the next call after the
			// check passes.
			CheckCanUpdate();
		}
	}

	private Vector3 CalculateNewCenterOfGravityPosition() {
		float newPositionValue    = 0;
		
		if(IsGearDown) {
			newPositionValue = ObjectPositionToGearDownPlaneSpeed.Evaluate(Parent.CurrentFlyingSystem.SpeedInKnots);
		} else {
			newPositionValue = ObjectPositionToGearUpPlaneSpeed.Evaluate(Parent.CurrentFlyingSystem.SpeedInKnots);
		}

		// Clamping keeps the object on the segment. With a minimum at (0,0,0) and a maximum at
		// (0,0,2), a curve value of 0.25 gives (0,0,0.5), while 1.3 is clamped to 1 and gives
		// (0,0,2).
		newPositionValue = Mathf.Clamp01(newPositionValue);
		
		Vector3 newPosition = PositionAtMaximumSpeed.transform.localPosition - PositionAtMinimumSpeed.transform.localPosition;
		newPosition *= newPositionValue;
		
		return PositionAtMinimumSpeed.transform.localPosition + newPosition;
	}
	
	private void CheckCanUpdate() {
		// CanUpdate starts as true and is cleared if the flying system or any of the three objects
		// is missing.
		CanUpdate = true;
		
		if(Parent.CurrentFlyingSystem == null) {
			CanUpdate = false;
		} else if(PositionAtMinimumSpeed == null || PositionAtMaximumSpeed == null || CenterOfGravityObject == null) {
			CanUpdate = false;
		}
	}

	#endregion
}
