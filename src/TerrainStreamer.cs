/*
 * Streams a grid of terrain prefabs from Resources around the main camera: terrainChunks[y].row[x]
 * names each cell's asset, loadedChunks[y].row[x] holds its instance, and CenterChunkID marks the
 * cell the camera is over. Each Update unloads at most one out-of-range chunk and, when the camera
 * strays past TerrainLoadBoundaries, restarts LoadNewChunks one cell over. LoadNewChunks hands the
 * wanted cells to TryToStartLoadingListOfChunks, which loads one per frame, while it polls, places
 * and activates instances at CurrentCenterPoint + ChunkSize * index. World recentering shifts
 * CurrentCenterPoint and moves active chunks to match, and AreChunksLoading blocks unloading and
 * centre changes during a load.
 */
using UnityEngine;
using System.Collections;
using System;

public class TerrainStreamer : PropertiesCache
{
	#region TYPES
	[Serializable]
	public class ChunkCoordinates
	{
		/// <summary>
		/// The casts truncate toward zero, so -1.7 gives -1; this class passes only whole values,
		/// from Mathf.Sign or Mathf.Floor.
		/// </summary>
		public ChunkCoordinates(float x, float y)
		{
			X = (int) x;
			Y = (int) y;
		}

		public ChunkCoordinates(int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }

		public int Y { get; set; }
	}

	/// <summary>
	/// Unity does not serialize jagged arrays, so each grid row is wrapped in a serializable class;
	/// both grids are indexed [y].row[x], with x along world x and y along world z.
	/// </summary>
	[Serializable]
	public class ChunkContainer
	{
		public ChunkContainer(GameObject[] newRow)
		{
			this.row = newRow;
		}

		public GameObject[] row = new GameObject[0];
	}

	[Serializable]
	public class AssetPathsContainer
	{
		public AssetPathsContainer(string[] newRow)
		{
			this.row = newRow;
		}

		public string[] row = new string[0];
	}
	#endregion

	#region STATIC_PROPERTIES
	public static TerrainStreamer Instance { get; private set; }
	#endregion

	#region PROPERTIES
	public int overallTerrainWidth;
	public int overallTerrainHeight;
	public Transform terrainLeftLowerCorner;
	/// <summary>
	/// Asset names per cell; an empty string marks a cell with no chunk, which loading skips. Loops
	/// index GridHeight rows of GridWidth entries directly.
	/// </summary>
	public AssetPathsContainer[] terrainChunks;
	public ChunkContainer[] loadedChunksPreview;
	/// <summary>
	/// Instances per cell: null means not loaded, an inactive object means loaded but parked,
	/// either cached or not yet placed.
	/// </summary>
	public ChunkContainer[] loadedChunks;
	public string assetsPath = string.Empty;
	/// <summary>
	/// Replaced in Awake with half of ChunkSize, so the inspector value does not survive.
	/// </summary>
	public float terrainLoadBoundaries;
	public bool autoConfigurePrefabs;
	public bool preloadChunks;
	public bool cacheLoadedChunks;
	public string AssetsPath
	{
		get
		{
			return assetsPath;
		}
	}

	public string containerName = "loadedTerrainChunks";
	public string ContainerName
	{
		get
		{
			return containerName;
		}
	}

	public string referencePositionChunkName = "Terrain2";
	public string ReferencePositionChunkName
	{
		get
		{
			return referencePositionChunkName;
		}
	}

	public Transform TerrainChunksHolder
	{
		private set;
		get;
	}
	public int gridWidth = 5;
	public int GridWidth
	{
		get
		{
			return gridWidth;
		}
		set
		{
			gridWidth = value;
		}
	}

	public int gridHeight = 5;
	public int GridHeight
	{
		get
		{
			return gridHeight;
		}
		set
		{
			gridHeight = value;
		}
	}
	public int OverallTerrainWidth
	{
		get
		{
			return overallTerrainWidth;
		}
	}
	public int OverallTerrainHeight
	{
		get
		{
			return overallTerrainHeight;
		}
	}
	public int loadRange = 1;
	public int LoadRange
	{
		get
		{
			return loadRange;
		}
		set
		{
			loadRange = value;
		}
	}
	public float chunkSize = 15000;
	public float ChunkSize
	{
		get
		{
			return chunkSize;
		}
		set
		{
			chunkSize = value;
		}
	}
	public Vector2 terrainAnchorPoint = Vector2.zero;
	public Vector2 TerrainAnchorPoint
	{
		get
		{
			return terrainAnchorPoint;
		}
		set
		{
			terrainAnchorPoint = value;
		}
	}

	public int lastLoadRange = -1;
	public int LastLoadRange
	{
		get
		{
			return lastLoadRange;
		}
		set
		{
			lastLoadRange = value;
		}
	}

	public ChunkCoordinates centerChunkID = new ChunkCoordinates(0, 0);
	public ChunkCoordinates CenterChunkID
	{
		get
		{
			return centerChunkID;
		}
		// Out-of-grid values are dropped without notice, so assignments through this setter keep
		// the centre a valid grid index.
		set
		{
			if (!IsPointInRange(value.X, value.Y))
			{
				return;
			}
			centerChunkID = value;

		}
	}

	public Terrain CurrentActiveTerrain
	{
		private set;
		get;
	}
	/// <summary>
	/// Origin of cell (0,0): a chunk at index (x, y) is placed at CurrentCenterPoint +
	/// (ChunkSize*x, 0, ChunkSize*y).
	/// </summary>
	public Vector3 currentCenterPoint = Vector2.zero;
	public Vector3 CurrentCenterPoint
	{
		get
		{
		return currentCenterPoint;
		}
		set
		{
			currentCenterPoint = value;
		}
	}

	public float TerrainLoadBoundaries
	{
		get
		{
			return terrainLoadBoundaries;
		}
		set
		{
			terrainLoadBoundaries = value;
		}
	}

	/// <summary>
	/// Seconds of unscaled time LoadNewChunks waits before restarting the per-chunk loader.
	/// </summary>
	public float failsafeCoroutineBreakTime = 10f;
	private float FailsafeCoroutineBreakTime
	{
		get
		{
			return failsafeCoroutineBreakTime;
		}
	}

	/// <summary>
	/// Calls per second of the RefreshCurrentChunks failsafe; 0.2 means once every 5 seconds.
	/// </summary>
	public float failsafeLoadedChunksReloadRate = 0.2f;
	private float FailsafeLoadedChunksReloadRate
	{
		get
		{
			return failsafeLoadedChunksReloadRate;
		}
	}

	public bool PreloadChunks
	{
		get
		{
			return preloadChunks;
		}
		set
		{
			preloadChunks = value;
		}
	}

	/// <summary>
	/// Set when a LoadNewChunks run starts and cleared by FinalizeLoadingOfTerrainChunks; while
	/// set, Update neither unloads chunks nor moves the centre.
	/// </summary>
	public bool AreChunksLoading
	{
		get;
		set;
	}
	public bool CacheLoadedChunks
	{
		get
		{
			return cacheLoadedChunks;
		}
		set
		{
			cacheLoadedChunks = value;
		}
	}
	private int mainGridSize;
	public int MainGridSize
	{
		get
		{
			return mainGridSize;
		}
		set
		{
			mainGridSize = value;
		}
	}
	private int rangeGridDimension;
	public int RangeGridDimension
	{
		get
		{
			return rangeGridDimension;
		}
		set
		{
			rangeGridDimension = value;
		}
	}
	private int chunkLoadCount;
	public int ChunkLoadCount
	{
		get
		{
			return chunkLoadCount;
		}
		set
		{
			chunkLoadCount = value;
		}
	}
	public Transform TerrainLeftLowerCorner
	{
		get
		{
			return terrainLeftLowerCorner;
		}
	}

	public bool AutoConfigurePrefabs
	{
		get
		{
			return autoConfigurePrefabs;
		}
	}
	#endregion

	#region SETTERS / GETTERS
	private string AssetsPathFormat
	{
		get
		{
			return "{0}/{1}";
		}
	}
	
	/// <summary>
	/// Becomes true after the first completed load; recenter events are ignored until then.
	/// </summary>
	private bool TerrainStreamerInitiated { get; set; }
	/// <summary>
	/// False until the first recenter, which moves every active chunk at once instead of deferring
	/// off-screen ones.
	/// </summary>
	private bool FirstRecenteringDone { get; set; }
	/// <summary>
	/// Read per chunk by TryToStartLoadingListOfChunks: true uses Resources.LoadAsync, false uses
	/// synchronous Resources.Load. The latest Load call sets it.
	/// </summary>
	private bool LoadChunksAsyncFlag { get; set; }
	#endregion

	#region UNITY_CALLS
	protected override void Start()
	{
		base.Start();
		// Preloading turns caching on, so chunks leaving range are deactivated rather than
		// destroyed, then loads synchronously around cell (0,0).
		if (PreloadChunks)
		{
			CacheLoadedChunks = true;
			LoadNewChunksImmediate(new ChunkCoordinates(0, 0));
			PreloadChunks = false;
		}
		GameplayActions.Instance.OnWorldRecenter += MoveAnchorPointInDirection;
		// Reruns loading at the current centre as a failsafe; at the default rate of 0.2 this
		// happens every 5 seconds.
		InvokeRepeating("RefreshCurrentChunks", 0f, 1f / FailsafeLoadedChunksReloadRate);
	}
	
	protected override void Update()
	{
		base.Update();
		// Unloading runs before the range check; both return at once while AreChunksLoading is
		// set.
		UnloadOldestChunk(loadedChunks);
		CheckIfTerrainLoadingNeeded();
	}

	protected override void Awake()
	{
		base.Awake();
		Instance = this;
		// Has to run before any loading, because the loaders use RangeGridDimension,
		// ChunkLoadCount and MainGridSize computed here.
		CalculateTerrainDimensions();
		// Every loaded instance is parented under this new scene object.
		TerrainChunksHolder = new GameObject(ContainerName).transform;
		if (AutoConfigurePrefabs)
		{
			AutomaticallyFindTerrainReferencesOnScene();
		}
	}

	protected virtual void OnDestroy()
	{
		GameplayActions.Instance.OnWorldRecenter -= MoveAnchorPointInDirection;
	}
	#endregion

	#region CONTROLS_METHODS
	/// <summary>
	/// Sets the terrain starting point.
	/// </summary>
	/// <param name="startPosition">Start position.</param>
	public void SetTerrainStartingPoint(Vector3 startPosition)
	{
		int _centerXCoordinate = 0;
		int _centerYCoordinate = 0;
		bool _foundChunk = false;

		// find name of terrain chunk we're aiming at
		for (int y = 0; y < GridHeight; y++)
		{
			for (int x = 0; x < GridWidth; x++)
			{
				if (terrainChunks[y].row[x] == string.Empty)
				{
					continue;
				}

				if (ReferencePositionChunkName == terrainChunks[y].row[x])
				{
					_centerXCoordinate = x;
					_centerYCoordinate = y;
					_foundChunk = true;
					break;
				}
			}
		}

		// if the reference chunk can't be found - log an error and don't load anything
		if (!_foundChunk)
		{
			Debug.LogError("TerrainStreamer: Podany docelowy teren nie moze zostac znaleziony.");
			return;
		}

		// Puts the reference chunk at the world origin: with it at (2,1) and ChunkSize 15000,
		// CurrentCenterPoint is (-30000, 0, -15000), so cell (2,1) sits at (0, 0, 0).
		CurrentCenterPoint = new Vector3(ChunkSize * -_centerXCoordinate, 0, ChunkSize * -_centerYCoordinate);
		// Whole chunks between the origin and startPosition, truncated toward zero: x = 20000
		// gives 1 and x = -20000 gives -1, moving a centre column of 2 to 3 or 1.
		int _xPositionAdjustment = (int) (startPosition.x / ChunkSize);
		int _yPositionAdjustment = (int) (startPosition.z / ChunkSize);
		_centerXCoordinate += (int) (_xPositionAdjustment > 0 ?
			Mathf.Floor(_xPositionAdjustment) :
			Mathf.Ceil(_xPositionAdjustment));
		_centerYCoordinate += (int) (_yPositionAdjustment > 0 ?
			Mathf.Floor(_yPositionAdjustment) :
			Mathf.Ceil(_yPositionAdjustment));
		// LoadNewChunks drops an off-grid result without loading anything.
		LoadNewChunksImmediate(new ChunkCoordinates(_centerXCoordinate, _centerYCoordinate));
	}

	/// <summary>
	/// Moving dummy's position anchor.
	/// </summary>
	/// <param name="moveDirection">Direction in which it's moved.</param>
	public void MoveAnchorPointInDirection(Vector3 moveDirection)
	{
		if (!TerrainStreamerInitiated)
			return;

		// Placement of chunks activated later also reads CurrentCenterPoint, so they land in the
		// shifted frame too.
		CurrentCenterPoint += moveDirection;

		Plane[] planes = GeometryUtility.CalculateFrustumPlanes(Camera.main);

		System.Collections.Generic.List<Transform> delayedChunks = new System.Collections.Generic.List<Transform>();
		System.Collections.Generic.List<Vector3> targetPositionForChunks = new System.Collections.Generic.List<Vector3>();

		//move all chunks to original position
		for (int i = 0; i < mainGridSize; i++)
		{
			int indexX = i % GridWidth;
			int indexY = (int) Mathf.Floor(i / GridWidth);

			// Null and inactive chunks are skipped; they get their position from
			// CurrentCenterPoint when activated.
			if (loadedChunks[indexY].row[indexX] == null || !loadedChunks[indexY].row[indexX].activeSelf)
			{
				continue;
			}

			Vector3 _newPosition = new Vector3(CurrentCenterPoint.x + ChunkSize * indexX, CurrentCenterPoint.y, CurrentCenterPoint.z + ChunkSize * indexY);

			// Each chunk needs a Collider for this frustum test. Chunks inside the main camera's
			// frustum, or every chunk on the first recenter, move now; the rest are queued.
			if (GeometryUtility.TestPlanesAABB(planes, loadedChunks[indexY].row[indexX].GetComponent<Collider>().bounds) || !FirstRecenteringDone)
			{
				loadedChunks[indexY].row[indexX].transform.position = _newPosition;
			}
			else
			{
				delayedChunks.Add(loadedChunks[indexY].row[indexX].transform);
				targetPositionForChunks.Add(_newPosition);
			}
		}

		FirstRecenteringDone = true;
		Resources.UnloadUnusedAssets();
		StartCoroutine(DelayedChunkTranslation(delayedChunks, targetPositionForChunks));
	}

	/// <summary>
	/// Moves one queued chunk per frame in list order, skipping destroyed ones; the two lists stay
	/// paired by index.
	/// </summary>
	private IEnumerator DelayedChunkTranslation(System.Collections.Generic.List<Transform> delayedChunks, System.Collections.Generic.List<Vector3> targetPositions)
	{
		while (delayedChunks.Count > 0)
		{
			if (delayedChunks[0] != null)
				delayedChunks[0].position = targetPositions[0];
			delayedChunks.RemoveAt(0);
			targetPositions.RemoveAt(0);
			yield return null;
		}
		yield break;
	}

	/// <summary>
	/// Loads the chunks in specified middle chunk direction.
	/// </summary>
	/// <param name="dir">Direction.</param>
	private void LoadChunksInDirection(ChunkCoordinates dir)
	{
		// Targets the cell next to the current centre and loads it asynchronously.
		ChunkCoordinates targetPoint = new ChunkCoordinates(CenterChunkID.X + dir.X, CenterChunkID.Y + dir.Y);
		LoadNewChunksAsync(targetPoint);
	}

	/// <summary>
	/// Unloads the oldest chunk.
	/// </summary>
	private void UnloadOldestChunk(ChunkContainer[] chunks)
	{
		// Handles at most one chunk per call: the first in row-major order that lies outside the
		// LoadRange square around the centre. With centre (2,2) and LoadRange 1, cells with x and
		// y in 1..3 are kept.
		if (AreChunksLoading)
			return;
		
		// Packed as (minX, maxX, minY, maxY).
		Vector4 _boundaries = new Vector4(CenterChunkID.X - LoadRange, 
			CenterChunkID.X + LoadRange, 
			CenterChunkID.Y - LoadRange,
			CenterChunkID.Y + LoadRange);
		for (int i = 0; i < mainGridSize; i++)
		{
			int indexX = i % GridWidth;
			int indexY = (int)Mathf.Floor(i / GridWidth);

			bool inRange = indexX >= _boundaries.x && indexX <= _boundaries.y && indexY >= _boundaries.z && indexY <= _boundaries.w;

			// With caching on, chunks already inactive are passed over so the scan reaches an
			// active one; without caching, out-of-range chunks are destroyed whether active or
			// not.
			if (chunks[indexY].row[indexX] == null || inRange || (CacheLoadedChunks && !chunks[indexY].row[indexX].activeSelf))
				continue;

			GameObject oldestLoadedChunk = chunks[indexY].row[indexX];
			if (oldestLoadedChunk != null)
			{
				if (CacheLoadedChunks)
					oldestLoadedChunk.SetActive(false);
				else
					Destroy(oldestLoadedChunk);
			}
			break;
		}
	}

	/// <summary>
	/// Checks if middle chunk change is necessary.
	/// </summary>
	private void CheckIfTerrainLoadingNeeded()
	{
		// Needs a main camera and an in-grid centre.
		if (AreChunksLoading || !IsPointInRange(CenterChunkID.X, CenterChunkID.Y) || Camera.main == null)
			return;

		Vector3 cameraPosition = Camera.main.transform.position;
		// World position of the centre chunk, offset by TerrainAnchorPoint in x and z.
		Vector3 chunkCenterPosition = (CurrentCenterPoint) + new Vector3(CenterChunkID.X, 0, CenterChunkID.Y) * ChunkSize + new Vector3(TerrainAnchorPoint.x, 0, TerrainAnchorPoint.y);
		
		Vector3 centerDifference = cameraPosition - chunkCenterPosition;
		// The boundary defaults to ChunkSize/2: with 15000, a camera 8000 units toward +x moves
		// the centre one cell. If both axes trigger, the first call has already set CenterChunkID,
		// so the second targets the diagonal cell and stops the first run.
		if (Mathf.Abs(centerDifference.x) > TerrainLoadBoundaries)
		{
			LoadChunksInDirection(new ChunkCoordinates(Mathf.Sign(centerDifference.x), 0));
		}
		if (Mathf.Abs(centerDifference.z) > TerrainLoadBoundaries)
		{
			LoadChunksInDirection(new ChunkCoordinates(0, Mathf.Sign(centerDifference.z)));
		}
	}

	/// <summary>
	/// Refreshes current chunks (failsafe)
	/// </summary>
	public void RefreshCurrentChunks()
	{
		LoadNewChunksAsync(CenterChunkID);
	}

	/// <summary>
	/// Loads new chunks immediately
	/// </summary>
	/// <param name="targetCoordinates">Target coordinates.</param>
	public void LoadNewChunksImmediate(ChunkCoordinates targetCoordinates)
	{
		// Stopping by name halts only a LoadNewChunks started by name. Immediate only switches to
		// synchronous Resources.Load; the work still spans frames, one chunk per frame.
		LoadChunksAsyncFlag = false;
		StopCoroutine("LoadNewChunks");
		StartCoroutine("LoadNewChunks", targetCoordinates);
	}

	/// <summary>
	/// Loads new chunks asynchronously
	/// </summary>
	/// <param name="targetCoordinates">Target coordinates.</param>
	public void LoadNewChunksAsync(ChunkCoordinates targetCoordinates)
	{
		LoadChunksAsyncFlag = true;
		StopCoroutine("LoadNewChunks");
		StartCoroutine("LoadNewChunks", targetCoordinates);
	}

	/// <summary>
	/// Loads the new chunks.
	/// </summary>
	/// <returns>The new chunks around the provided x and y index.</returns>
	/// <param name="targetCoordinates">Target coordinates <see cref="ChunkCoordinates"/> .</param>
	public IEnumerator LoadNewChunks(ChunkCoordinates targetCoordinates)
	{
		// An off-grid target ends the run without touching AreChunksLoading or the centre.
		if (!IsPointInRange(targetCoordinates.X, targetCoordinates.Y))
			yield break;

		// Prevent from loading chunks while previous task in progress
		AreChunksLoading = true;
		// Set before the first yield, so the caller sees the new centre as soon as StartCoroutine
		// returns.
		CenterChunkID = targetCoordinates;

		System.Collections.Generic.List<ChunkCoordinates> loadingChunksCoords = GetChunksToLoadCoordinatesAtPoint(targetCoordinates);
		// Restarts the loader so only this run's list is processed.
		StopCoroutine("TryToStartLoadingListOfChunks");
		StartCoroutine("TryToStartLoadingListOfChunks", loadingChunksCoords);

		// Unscaled time keeps the timeout running while Time.timeScale is 0.
		float loadingBreakTime = Time.unscaledTime + FailsafeCoroutineBreakTime;
		while(true)
		{
			bool allChunksLoaded = true;

			// Check if terrain pieces loaded already, transform it and set active
			for (int i = 0; i < loadingChunksCoords.Count; i++)
			{
				ChunkCoordinates cc = loadingChunksCoords[i];
				// Polls every wanted cell each frame: loaded but inactive instances are placed at
				// their grid position and activated, and a null cell keeps the run going.
				GameObject go = loadedChunks[cc.Y].row[cc.X];

				if (go == null)
				{
					allChunksLoaded = false;
				}
				else if (!go.activeSelf)
				{
					go.transform.position = new Vector3(CurrentCenterPoint.x + ChunkSize * cc.X, CurrentCenterPoint.y, CurrentCenterPoint.z + ChunkSize * cc.Y);
					go.SetActive(true);
				}
			}

			if (Time.unscaledTime > loadingBreakTime)
			{
				//failsafe to reinit corrupted process
				loadingBreakTime = Time.unscaledTime + FailsafeCoroutineBreakTime;
				Debug.Log("[TerrainStreamer] Retrying to load missing terrain chunks");
				StopCoroutine("TryToStartLoadingListOfChunks");
				StartCoroutine("TryToStartLoadingListOfChunks", loadingChunksCoords);
			}

			// An empty list counts as fully loaded on the first pass.
			if (allChunksLoaded)
			{
				GameplayActions.Instance.NotifyOnTerrainSpawn();

				//finalize initial loading
				FinalizeLoadingOfTerrainChunks();
				yield break;
			}

			yield return null;
		}
	}

	/// <summary>
	/// Walks a RangeGridDimension square centred on targetPoint in row-major order. With LoadRange
	/// 1 the square is 3 wide with offset 1, so for target (2,2) index 0 maps to (1,1) and index 8
	/// to (3,3). Off-grid cells and cells with an empty name are left out.
	/// </summary>
	private System.Collections.Generic.List<ChunkCoordinates> GetChunksToLoadCoordinatesAtPoint(ChunkCoordinates targetPoint)
	{
		System.Collections.Generic.List<ChunkCoordinates> result = new System.Collections.Generic.List<ChunkCoordinates>();

		for (int i = 0; i < ChunkLoadCount; i++)
		{
			int centerGridOffset = (int) ((RangeGridDimension - 1) * 0.5f);
			ChunkCoordinates coordinatesInScope = new ChunkCoordinates(i % RangeGridDimension, Mathf.Floor(i / RangeGridDimension));
			int xCoordinateOfLoadedChunk = targetPoint.X - centerGridOffset + coordinatesInScope.X;
			int yCoordinateOfLoadedChunk = targetPoint.Y - centerGridOffset + coordinatesInScope.Y;

			if (IsPointInRange(xCoordinateOfLoadedChunk, yCoordinateOfLoadedChunk) && terrainChunks[yCoordinateOfLoadedChunk].row[xCoordinateOfLoadedChunk] != string.Empty)
			{
				result.Add(new ChunkCoordinates(xCoordinateOfLoadedChunk, yCoordinateOfLoadedChunk));
			}
		}

		return result;
	}

	/// <summary>
	/// Handles one cell per frame. Missing chunks are requested with the current
	/// LoadChunksAsyncFlag, and loaded but inactive ones are placed and activated.
	/// </summary>
	private IEnumerator TryToStartLoadingListOfChunks(System.Collections.Generic.List<ChunkCoordinates> chunksCoordinatesCollection)
	{
		int index = 0;
		while (index < chunksCoordinatesCollection.Count)
		{
			ChunkCoordinates targetPoint = chunksCoordinatesCollection[index];
			GameObject currentChunk = loadedChunks[targetPoint.Y].row[targetPoint.X];

			if (currentChunk == null)
			{
				TryToLoadChunkAtCoordinates(targetPoint.X, targetPoint.Y, !LoadChunksAsyncFlag);
			}
			else if (!currentChunk.activeSelf)
			{
				currentChunk.transform.position = new Vector3(CurrentCenterPoint.x + ChunkSize * targetPoint.X, CurrentCenterPoint.y, CurrentCenterPoint.z + ChunkSize * targetPoint.Y);
				currentChunk.SetActive(true);
			}

			yield return null;
			index++;
		}
		yield break;
	}

	private void FinalizeLoadingOfTerrainChunks()
	{
		// Clearing the flag re-enables unloading and centre changes, and the first completion also
		// enables recenter handling.
		AreChunksLoading = false;
		if (!TerrainStreamerInitiated)
		{
			Debug.Log("[TerrainStreamer] All terrain chunks are loaded");
			TerrainStreamerInitiated = true;
		}
		// Records the centre chunk's Terrain, then relinks neighbours across all loaded chunks.
		GameObject currentChunk = loadedChunks[CenterChunkID.Y].row[CenterChunkID.X];
		if (currentChunk != null)
		{
			CurrentActiveTerrain = currentChunk.GetComponent<Terrain>();
		}
		SetUpTerrainNeighbors();
	}
	
	private void TryToLoadChunkAtCoordinates(int xCoord, int yCoord, bool loadImmediate = false)
	{
		if (loadedChunks[yCoord].row[xCoord] == null)
		{
			// The path is AssetsPath and the cell's name joined by a slash, relative to a
			// Resources folder.
			string assetPath = string.Format(AssetsPathFormat, assetsPath, terrainChunks[yCoord].row[xCoord]);
			ChunkCoordinates chunkID = new ChunkCoordinates(xCoord, yCoord);
			if (!loadImmediate)
			{
				StartCoroutine(LoadChunkAsync(assetPath, chunkID));
			}
			else
			{
				LoadChunk(assetPath, chunkID);
			}
		}
		else if (!loadedChunks[yCoord].row[xCoord].activeSelf)
		{
			loadedChunks[yCoord].row[xCoord].SetActive(true);
		}
	}

	private IEnumerator LoadChunkAsync(string name, ChunkCoordinates chunkID)
	{
		ResourceRequest request = Resources.LoadAsync(name);
		yield return request;
		// The slot may have been filled by another request while this one waited; SetUpLoadedChunk
		// keeps only the first instance.
		SetUpLoadedChunk( request.asset as GameObject, chunkID.X, chunkID.Y);
		yield break;
	}

	private void LoadChunk(string name, ChunkCoordinates chunkID)
	{
		UnityEngine.Object loadedObject = Resources.Load(name);
		GameObject go = loadedObject as GameObject;
		SetUpLoadedChunk(go, chunkID.X, chunkID.Y);
	}

	/// <summary>
	/// Instances start inactive under TerrainChunksHolder, keeping their prefab world position
	/// until a loader places and activates them. A failed load leaves the cell null, so later
	/// passes request it again; if the cell is already filled, the new instance is destroyed.
	/// </summary>
	private void SetUpLoadedChunk(GameObject loadedChunk, int chunkSpotX, int chunkSpotY)
	{
		GameObject instance = null;
		if (loadedChunk != null)
		{
			instance = Instantiate(loadedChunk) as GameObject;
			if (instance == null)
			{
				Debug.LogError("Chunk failed to load");
			}
			else
			{
				instance.transform.SetParent(TerrainChunksHolder, true);
				instance.SetActive(false);
			}
		}
		else
		{
			Debug.LogError("Chunk failed to load");
		}
		// if chunk is aggregated twice
		if (loadedChunks[chunkSpotY].row[chunkSpotX] == null)
		{
			loadedChunks[chunkSpotY].row[chunkSpotX] = instance;
		}
		else
		{
			Destroy(instance);
		}
	}
	#endregion

	#region ADDITIONAL_METHODS
	/// <summary>
	/// Automatically finds the terrain references on scene
	/// </summary>
	public void AutomaticallyFindTerrainReferencesOnScene()
	{
		// Maps each child of the corner's parent to a cell by its offset from the corner in whole
		// chunks, rounded: an x offset of 30010 with ChunkSize 15000 gives column 2. A name is
		// recorded only if an asset of that name loads from AssetsPath, overwriting the cell, so
		// terrainChunks must already hold its rows.
		if(TerrainLeftLowerCorner == null)
		{
			return;
		}

		Transform terrainsHolder = TerrainLeftLowerCorner.parent;
		if(terrainsHolder == null)
		{
			return;
		}

		foreach (Transform terrainTransform in terrainsHolder)
		{
			int xCoord = (int)Mathf.Round( (terrainTransform.position.x - TerrainLeftLowerCorner.position.x) / ChunkSize);
			int yCoord = (int)Mathf.Round( (terrainTransform.position.z - TerrainLeftLowerCorner.position.z) / ChunkSize);
			if(IsPointInRange(xCoord, yCoord))
			{
				UnityEngine.Object loadedObject = Resources.Load(AssetsPath + "/" + terrainTransform.name);
				if (loadedObject != null)
				{
					terrainChunks[yCoord].row[xCoord] = terrainTransform.name;
				}
			}
		}
	}
	/// <summary>
	/// Setups the neighbors for each loaded terrain.
	/// </summary>
	private void SetUpTerrainNeighbors()
	{
		// Inactive chunks are included. Neighbours off the grid or not loaded are null, and top is
		// y+1 because grid y runs along world +z.
		for (int y = 0; y < loadedChunks.Length; y++)
		{
			for (int x = 0; x < loadedChunks[y].row.Length; x++)
			{
				Terrain terrainInLoop = GetLoadedTerrainByCoordinates(x, y);
				TerrainNeighbors terrainNeighbors = terrainInLoop != null ? terrainInLoop.GetComponent<TerrainNeighbors>() : null;
				if (terrainInLoop == null || terrainNeighbors == null)
				{
					continue;
				}

				terrainNeighbors.left = GetLoadedTerrainByCoordinates(x - 1, y);
				terrainNeighbors.right = GetLoadedTerrainByCoordinates(x + 1, y);
				terrainNeighbors.top = GetLoadedTerrainByCoordinates(x, y + 1);
				terrainNeighbors.bottom = GetLoadedTerrainByCoordinates(x, y - 1);
				terrainNeighbors.SetupNeighbors();
			}
		}
	}

	/// <summary>
	/// Gets the terrain by coordinates.
	/// </summary>
	/// <returns>The terrain by coordinates.</returns>
	/// <param name="x">The x.</param>
	/// <param name="y">The y.</param>
	private Terrain GetTerrainByCoordinates(int x, int y)
	{
		// Returns the Terrain on the prefab loaded from Resources, not on a scene instance; null
		// for off-grid or empty cells.
		if (!IsPointInRange(x, y))
		{
			return null;
		}

		GameObject terrainGameObject = terrainChunks[y].row[x] != string.Empty ? Resources.Load<GameObject>(AssetsPath + "/" + terrainChunks[y].row[x]): null;
		return terrainGameObject != null ? terrainGameObject.GetComponent<Terrain>() : null;
	}

	private Terrain GetLoadedTerrainByCoordinates(int x, int y)
	{
		if (!IsPointInRange(x, y))
		{
			return null;
		}

		return loadedChunks[y].row[x] != null ? loadedChunks[y].row[x].GetComponent<Terrain>() : null;
	}

	/// <summary>
	/// Calculates the terrain dimensions.
	/// </summary>
	private void CalculateTerrainDimensions()
	{
		// RangeGridDimension equals 2*LoadRange+1: LoadRange 1 gives 3 and 9 chunks, LoadRange 2
		// gives 5 and 25. Every value uses the settings as they stand when Awake runs.
		RangeGridDimension = 3 + ((LoadRange - 1) * 2);
		ChunkLoadCount = (int) Mathf.Pow(RangeGridDimension, 2);
		MainGridSize = GridHeight * GridWidth;
		TerrainLoadBoundaries = ChunkSize * 0.5f;
	}

	/// <summary>
	/// Bounds check on the whole grid: with 5x5, (4,0) passes while (5,0) and (-1,0) fail.
	/// </summary>
	private bool IsPointInRange(int xCoord, int yCoord) {
		if (xCoord >= 0 && xCoord < GridWidth && yCoord >= 0 && yCoord < GridHeight)
		{
			return true;
		}

		return false;
	}
	#endregion
}
