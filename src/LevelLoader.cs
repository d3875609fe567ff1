/*
 * Records the requested level, resets the time scale and asynchronously loads the loading scene
 * named in LevelSettings. A static Instance, set in Awake, exposes the stored level and the
 * minimum loading percentage.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLoader : PropertiesCache {

    // --------------------------------- FIELDS

    private static LevelLoader instance;
    [SerializeField] private float minLoadingPercentage = 0.9f;

    // --------------------------------- PROPERTIES

    public static LevelLoader Instance {
        get {
            return instance;
        }
        private set {
            instance = value;
        }
    }

    public LevelSettings.AllLevels LevelToLoad { get; set; }

    public float MinLoadingPercentage {
        get {
            return minLoadingPercentage;
        }
    }


    // --------------------------------- PUBLIC METHODS

    public void LoadLevel(LevelSettings.AllLevels levelToLoad) {
        // Stored before the scene load is requested, so the target level is already set when
        // loading begins.
        LevelToLoad = levelToLoad;
        GameMaster.Instance.SetDefaultTimeScale();
        // This loads the scene named by LevelSettings' LevelLoader value, not levelToLoad itself.
        SceneManager.LoadSceneAsync(LevelSettings.Instance.LevelLoader.ToString());
    }


    // --------------------------------- MONOBEHAVIOUR METHODS

    protected override void Start() { 
        base.Start();

    }
	
    protected override void Update() {
        base.Update();
    }
    
    protected override void Awake() {
        base.Awake();
        
        // Each Awake overwrites Instance, so it returns whichever LevelLoader awoke last.
        Instance = this;
    } 

} 
