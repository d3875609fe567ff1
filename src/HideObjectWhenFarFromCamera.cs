using UnityEngine;

/// <summary>
/// Ta klasa chowa objekt, gdy jest za daleko od kamery. 
/// Zalecane zbudowanie na dane Cloud na obiectach, ktore znajduja sie cale gre.
/// </summary>
public class HideObjectWhenFarFromCamera : PropertiesCache 
{
	[Header ("Settings")]
	/// <summary>
	/// Jezeli ustawimy na prawde, obiekt ktory znajduje sie za kamera zostanie automatycznie schowany.
	/// </summary>
	[SerializeField]
	private bool hideWhenBehindCamera = true;
	/// <summary>
	/// Jaka odleglosc za kamera trzeba sie znalezc, hhy chowac obiekt. Jezeli hideWhenBehindCamera ma wartosc fasle, ta opcja nie jest brana pod uwage.
	/// </summary>
	[SerializeField]
	private float visibleRearDistancePeak = 100.0f;
	[Space(10)]
	/// <summary>
	/// Z jaka czestwliowscia sprawdza dystans od kamery. Prosze miec na uwage, ze nie jest zalecane ustawia na 0, poniwiaz moze to zaszkodzic perofrmancu. Zalecane wartosci 0.5 - 2.0.
	/// </summary>
	[SerializeField]
	private float distanceCheckInterval = 1.0f;
	/// <summary>
	/// Jaka jest maksymalna odleglosc pomiedzy obiektem, a kamera do zostanie on wlaczony.
	/// </summary>
	[SerializeField]
	private float visibleDistancePeak = 1000.0f;
	
	#region Private properties
	
	/// <summary>
	/// Jezeli ustawimy na prawde, obiekt ktory znajduje sie za kamera zostanie automatycznie schowany.
	/// </summary>
	private bool HideWhenBehindCamera {
		get {
			return hideWhenBehindCamera;
		}
	}
	
	/// <summary>
	/// Jaka odleglosc za kamera trzeba sie znalezc, hhy chowac obiekt. Jezeli hideWhenBehindCamera ma wartosc fasle, ta opcja nie jest brana pod uwage.
	/// </summary>
	private float VisibleRearDistancePeak {
		get {
			return visibleRearDistancePeak;
		}
	}
	
	/// <summary>
	/// Z jaka czestwliowscia sprawdza dystans od kamery. Prosze miec na uwage, ze nie jest zalecane ustawia na 0, poniwiaz moze to zaszkodzic perofrmancu. Zalecane wartosci 0.5 - 2.0.
	/// </summary>
	private float DistanceCheckInterval {
		get {
			return distanceCheckInterval;
		}
	}
	
	/// <summary>
	/// Jaka jest maksymalna odleglosc pomiedzy obiektem, a kamera do zostanie on wlaczony.
	/// </summary>
	private float VisibleDistancePeak {
		get {
			return visibleDistancePeak;
		}
	}
	
	/// <summary>
	/// Aktualna kamera wyswietlajaca obraz gry.
	/// </summary>
	private Transform CurrentCamera {
		get {
			return Camera.main != null ? Camera.main.transform : null;
		}
	}

	private MeshRenderer TargetRenderer { get; set; }
	
	private float NextDistanceCheckTime { get; set; }
	
	#endregion
	
	
	#region Mono Behaviour methods 
	
	protected override void Start () 
	{
		base.Start();
	}
	
	protected override void Update () 
	{
		base.Update();

		ControlRendererVisibility();
	} 

	protected override void Awake ()
	{
		base.Awake();

		TargetRenderer = GetComponent<MeshRenderer>();
	}

	#endregion


	/// <summary>
	/// Kontroluje widzialnosc rendereru na podstawie odleglosci pomiedzy tym objektem, a kamera.
	/// </summary>
	private void ControlRendererVisibility()
	{
		bool shouldControlRenderer = CurrentCamera != null && TargetRenderer != null;

		if(Time.unscaledTime < NextDistanceCheckTime ||  shouldControlRenderer == false)
		{
			return;
		}

		CheckIfRendererShouldBeSwitched();

		float nextCheckTimeInterval = (DistanceCheckInterval > 0.0f) ? (1.0f / DistanceCheckInterval) : 0.0f;
		NextDistanceCheckTime = Time.unscaledTime + nextCheckTimeInterval;
	}

	/// <summary>
	/// Sprawdza czy renderer powinien zostac: wlaczony lub wylaczony.
	/// </summary>
	private void CheckIfRendererShouldBeSwitched()
	{
		Vector3 localSpacePosition = CurrentCamera.InverseTransformPoint(transform.position);
		float cameraDistance = Vector3.Distance(transform.position, CurrentCamera.position);

		int hideCondition = (localSpacePosition.z < -VisibleRearDistancePeak && HideWhenBehindCamera) || cameraDistance > VisibleDistancePeak ? 0 : 1;

		switch(hideCondition)
		{
			case 0:
			TargetRenderer.enabled = false;
			break;
			case 1:
			TargetRenderer.enabled = true;
			break;
		}
	}
}
