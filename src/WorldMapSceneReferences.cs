using UnityEngine;

/// <summary>
/// Obiekty sceny mapy swiata, po ktore siegaja managery spoza sceny (np. kamera mapy dla samouczka).
/// </summary>
public class WorldMapSceneReferences : PropertiesCache
{
	// --------------------------------- FIELDS

	[SerializeField]
	private HangarAirplaneCamera hangarCameraController;

	// --------------------------------- PROPERTIES

	public static WorldMapSceneReferences Instance { get; private set; }

	/// <summary>
	/// Kamera mapy (ta sama kamera orbitalna co w hangarze), podaza za wskazanym celem.
	/// </summary>
	public HangarAirplaneCamera HangarCameraController { get { return hangarCameraController; } }

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
