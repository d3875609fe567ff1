using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Ta klasa odpowiada za spawnowanie elementow, ktore maja pozostac na wszystkich Scenach.
/// Gdy zmienimy cos tutaj, prosze sprawdzic szablon "sdp_default_game_objects" pod katalogiem "Assets/Game stuff/Prefabs/Templates".
/// </summary>
public class PreserveObjectManager : PropertiesCache 
{
	public static PreserveObjectManager Instance { get; private set; 
	}

	[TooltipAttribute("Gdy jest zaznaczone, obiekty z listy Debug Objects beda spawnowane rowniez w edytorze.")]
	/// <summary>
	/// Gdy jest zaznaczone, obiekty z listy Debug Objects beda spawnowane rowniez w edytorze.
	/// </summary>
	[SerializeField]
	private bool spawnDebugObjectsInEditor;

	[SerializeField]
	private BuildVersionType currentBuildVersionType = BuildVersionType.ANDRIOD_GLOBAL;
	
	[Space(15)]
	[SerializeField]
	private List<GameObject> defaultElementsToSpawnOnAwake = new List<GameObject>();
	
	[Space(10)]
	[SerializeField]
	private List<BuildCustomObject> currentVersionsCollection = new List<BuildCustomObject>();
	
	[Space(10)]
	[SerializeField]
	private List<GameObject> globalElementsToSpawnOnAwake = new List<GameObject>();

	[Tooltip("Spawnuje te obiekty tylko, jezeli gra jest zbudowana w trybie Development Build.")]
	/// <summary>
	/// Spawnuje te obiekty tylko, jezeli gra jest zbudowana w trybie Development Build.
	/// </summary>
	[SerializeField]
	private List<GameObject> debugObjectsToSpawnOnAwake = new List<GameObject>();
	
	#region Private Serialize fields
	
	public BuildVersionType CurrentBuildVersionType {
		get {
			return currentBuildVersionType;
		}
	}
	
	/// <summary>
	/// Lista obiektow, ktore zostana spawnowane przy uruchomieniu gry, tylko gdy aplikacja jest debugowana.
	/// </summary>
	private List<GameObject> DebugObjectsToSpawnOnAwake {
		get {
			return debugObjectsToSpawnOnAwake;
		}
	}
		
	/// <summary>
	/// Kolekcja elementow, ktore powinny zostac spawnowane przy kazdym uruchomieniu sceny, w zaleznosci od wybranej wersji.
	/// </summary>
	private List<BuildCustomObject> CurrentVersionsCollection {
		get {
			return currentVersionsCollection;
		}
	}
	
	/// <summary>
	/// Lista elementow, ktore powinny zawsze zostac spawnowane przy kazdym uruchomieniu sceny.
	/// </summary>
	/// <value>The objects on awake.</value>
	private List<GameObject> DefaultElementsToSpawnOnAwake {
		get {
			return defaultElementsToSpawnOnAwake;
		}
	}
	
	/// <summary>
	/// Lista elementow, ktore powinny zostac spawnowane przy kazdym uruchomieniu gry.
	/// </summary>
	private List<GameObject> GlobalElementsToSpawnOnAwake {
		get {
			return globalElementsToSpawnOnAwake;
		}
	}

	/// <summary>
	/// Gdy jest zaznaczone, obiekty z listy Debug Objects beda spawnowane rowniez w edytorze.
	/// </summary>
	/// <value><c>true</c> if spawn debug objects in editor; otherwise, <c>false</c>.</value>
	private bool SpawnDebugObjectsInEditor {
		get {
			return spawnDebugObjectsInEditor;
		}
	}

	/// <summary>
	/// Jezeli true, elementy z Debug Objects beda spawnowane przy uruchomieniu gry.
	/// </summary>
	/// <value><c>true</c> if spawn debug objects; otherwise, <c>false</c>.</value>
	private bool SpawnDebugObjects {
		get {
			return Application.isEditor ? SpawnDebugObjectsInEditor : Debug.isDebugBuild;
		}
	}
	#endregion
	
	#region Mono Behaviour methods

	protected override void Start () 
	{
		base.Start();
	}
	
	protected override void Update () 
	{
		base.Update();
	} 
	
	protected override void Awake()
	{
		base.Awake();

		if(Instance != null)
		{
			Destroy(gameObject);
			return;
		}

		Instance = this;

		DontDestroyOnLoad(gameObject);

		SpawnAllElements();
		SpawnAllGlobalElements();
	}

	#endregion

	#region Methods

	private List<GameObject> GetAllElementsToSpawn()
	{
		List<GameObject> allElementsCollection = new List<GameObject>(DefaultElementsToSpawnOnAwake);

		foreach(BuildCustomObject buildCustomObject in CurrentVersionsCollection)
		{
			if(buildCustomObject.VersionType == CurrentBuildVersionType)
			{
				allElementsCollection.AddRange(buildCustomObject.ElementsToSpawn);
				break;
			}
		}

		if(SpawnDebugObjects)
		{
			allElementsCollection.AddRange(DebugObjectsToSpawnOnAwake);
		}

		return allElementsCollection;
	}
	
	private void SpawnAllElements()
	{
		List<GameObject> allElementsCollection = GetAllElementsToSpawn();

		for(int i = 0; i < allElementsCollection.Count; i++)
		{
			string savedName = allElementsCollection[i].name;

			GameObject spawnedObject = Instantiate(allElementsCollection[i]) as GameObject;
			spawnedObject.name = savedName;
			spawnedObject.transform.parent = this.transform;
			
			spawnedObject.transform.localPosition = Vector3.zero;
			spawnedObject.transform.localScale = Vector3.one;
			spawnedObject.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
		}
	}
	
	private void SpawnAllGlobalElements()
	{
		foreach(GameObject currentGlobalObject in GlobalElementsToSpawnOnAwake)
		{
			string savedName = currentGlobalObject.name;

			GameObject spawnedObject = Instantiate(currentGlobalObject) as GameObject;
			spawnedObject.name = savedName;
			
			spawnedObject.transform.localPosition = Vector3.zero;
			spawnedObject.transform.localScale = Vector3.one;
			spawnedObject.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
		}
	}

	#endregion
	
	[Serializable]
	private class BuildCustomObject
	{
		[SerializeField]
		private BuildVersionType versionType;
		
		[SerializeField]
		private List<GameObject> elementsToSpawn = new List<GameObject>();
		
		public BuildVersionType VersionType {
			get {
				return versionType;
			}
		}
		
		public List<GameObject> ElementsToSpawn {
			get {
				return elementsToSpawn;
			}
		}
	}

	public enum BuildVersionType
	{
		NONE,
		IOS,
		ANDRIOD_GLOBAL,
		ANDRIOD_CHINA
	}
}
