/*
 * Persists each savable manager into its own binary file. It keeps two registries of SaveFile
 * entries, one for data shared by all profiles and one for data of the current profile, and both
 * are filled in Awake. Each entry looks its manager up lazily through a lambda, so saving and
 * loading skip managers absent from the scene. A write goes straight to disk, marks the data as
 * due for cloud upload and then fires the entry's SaveLoadActions notification. A read loads the
 * whole file, or an empty buffer, into memory before handing a reader to the manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Zapis i odczyt calego postepu gry. Kazdy manager (ISave) ma swoj plik "*.foh" w folderze PersistentDataPath.
/// Dane globalne (profile, jezyk, ustawienia, osiagniecia...) leza w plikach "Nazwa.foh", dane aktualnego profilu
/// w plikach "profil_Nazwa.foh". Brak pliku oznacza dane domyslne: Load dostaje pusty strumien, ustawia wartosci
/// domyslne i lapie koniec pliku. Na starcie (Start) wczytywane sa dane globalne, a potem dane aktualnego profilu.
/// </summary>
public class GameSaveManager : PropertiesCache
{
	// --------------------------------- NESTED

	/// <summary>
	/// Jeden plik zapisu: nazwa pliku, czy istnieje jego manager, zapis, odczyt oraz powiadomienia SaveLoadActions.
	/// </summary>
	private class SaveFile
	{
		/// <summary>
		/// Only stores the delegates and calls none of them, so an owner that does not exist yet is
		/// resolved later, on each save or load.
		/// </summary>
		public SaveFile(string fileName, Func<UnityEngine.Object> owner, Action<BinaryWriter> save, Action<BinaryReader> load,
		                Action<SaveLoadActions> notifySave, Action<SaveLoadActions> notifyLoad)
		{
			FileName = fileName;
			Owner = owner;
			Save = save;
			Load = load;
			NotifySave = notifySave;
			NotifyLoad = notifyLoad;
		}

		public string FileName { get; private set; }
		public Func<UnityEngine.Object> Owner { get; private set; }
		public Action<BinaryWriter> Save { get; private set; }
		public Action<BinaryReader> Load { get; private set; }
		public Action<SaveLoadActions> NotifySave { get; private set; }
		public Action<SaveLoadActions> NotifyLoad { get; private set; }

		/// <summary>
		/// Uses Unity's overloaded equality on UnityEngine.Object, so a destroyed manager also
		/// counts as unavailable, and WriteFile and LoadFile then do nothing for this entry.
		/// </summary>
		public bool IsOwnerAvailable { get { return Owner() != null; } }
	}

	// --------------------------------- FIELDS

	[SerializeField]
	private string saveFileExtension = "foh";

	/// <summary>
	/// Goes between the escaped profile name and the file name; changing it or the extension
	/// changes every path built below, so files written under the old values are no longer found,
	/// loaded or deleted.
	/// </summary>
	[SerializeField]
	private string profileFileNameSeparator = "_";

	// --------------------------------- PROPERTIES

	public static GameSaveManager Instance { get; private set; }

	/// <summary>
	/// Folder plikow zapisu, zakonczony separatorem (CloudSaveManager dokleja do niego nazwy plikow).
	/// </summary>
	public string PersistentDataPath
	{
		// The trailing slash lets the path builders below append file names directly.
		get { return Application.persistentDataPath + "/"; }
	}

	/// <summary>
	/// True gdy od ostatniego wyslania do chmury zapisano nowe dane.
	/// </summary>
	public bool CanUploadSaveFile { get; private set; }

	/// <summary>
	/// True gdy pobrany zapis z chmury czeka na wczytanie (CloudSaveManager.TryToFinishLoadingCloudSave).
	/// </summary>
	public bool CanFinishLoadingCloudSave { get; private set; }

	private string SaveFileExtension { get { return saveFileExtension; } }
	private string ProfileFileNameSeparator { get { return profileFileNameSeparator; } }

	private string CurrentProfileName
	{
		// An empty name stands for no profile: player files are then not written, and loading
		// hands their managers an empty reader.
		get { return (ProfileManager.Instance != null) ? ProfileManager.Instance.CurrentProfileName : string.Empty; }
	}

	/// <summary>
	/// Both lists are created in Awake, so every save and load method needs Awake to have run.
	/// </summary>
	private List<SaveFile> GlobalFiles { get; set; }
	private List<SaveFile> PlayerFiles { get; set; }

	// --------------------------------- PUBLIC METHODS

	public void SaveGlobalData()
	{
		foreach (SaveFile file in GlobalFiles)
		{
			SaveGlobalFile(file);
		}
	}

	/// <summary>
	/// Zapisuje dane aktualnego profilu oraz dane globalne (ustawienia zmieniane w trakcie gry).
	/// </summary>
	public void SaveCurrentPlayerGame()
	{
		// With no profile selected each player file is skipped, but the global files below are
		// still written.
		foreach (SaveFile file in PlayerFiles)
		{
			SavePlayerFile(file);
		}

		SaveGlobalData();
	}

	public void LoadGlobalData()
	{
		foreach (SaveFile file in GlobalFiles)
		{
			LoadFile(file, GetGlobalFilePath(file));
		}
	}

	public void LoadCurrentPlayerGame()
	{
		foreach (SaveFile file in PlayerFiles)
		{
			// A null path makes LoadFile feed an empty stream, so every player manager still gets
			// its Load call when no profile is selected.
			LoadFile(file, string.IsNullOrEmpty(CurrentProfileName) ? null : GetPlayerFilePath(file, CurrentProfileName));
		}
	}

	public void RemoveProfilesFiles(string profileName)
	{
		if (string.IsNullOrEmpty(profileName))
		{
			return;
		}

		foreach (SaveFile file in PlayerFiles)
		{
			// Built exactly as when saving, so a name with spaces or slashes maps to the same
			// escaped file; only this profile's player files are removed, and global files stay.
			string path = GetPlayerFilePath(file, profileName);
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
	}

	/// <summary>
	/// Each single-file save finds its entry by comparing the type name with FileName, so the type
	/// must be registered in the matching list under that name.
	/// </summary>
	public void SaveAchievementManager() { SaveGlobalFile(GetFile(GlobalFiles, typeof(AchievementManager))); }
	public void SaveContentVersionManager() { SaveGlobalFile(GetFile(GlobalFiles, typeof(ContentVersionManager))); }
	public void SaveApplicationRatingManager() { SaveGlobalFile(GetFile(GlobalFiles, typeof(ApplicationRatingManager))); }

	/// <summary>
	/// Player-file saves write nothing while no profile is selected.
	/// </summary>
	public void SaveActionXPManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(ActionXPManager))); }
	public void SaveAirplaneManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(AirplaneManager))); }
	public void SaveHawaiiAirportsManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(HawaiiAirportsManager))); }
	public void SaveInternationalAirplaneManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(InternationalAirplaneManager))); }
	public void SaveMissionManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(MissionManager))); }
	public void SaveOnlineRankingManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(OnlineRankingManager))); }
	public void SaveTutorialManager() { SavePlayerFile(GetFile(PlayerFiles, typeof(TutorialManager))); }

	public void DisableCanUploadSaveFileFlag()
	{
		CanUploadSaveFile = false;
	}

	public void SetCanFinishLoadingCloudSaveFlag(bool canFinishLoading)
	{
		CanFinishLoadingCloudSave = canFinishLoading;
	}

	/// <summary>
	/// Wysyla pliki zapisu do chmury, gdy sa nowe dane albo gdy wymuszono wysylanie.
	/// </summary>
	public void TryToUploadCloudSaveFile(bool forceUpload)
	{
		// With forceUpload false and nothing written since the flag was last cleared, this
		// returns; forceUpload true uploads even unchanged data.
		if (!forceUpload && !CanUploadSaveFile)
		{
			return;
		}

		// Only one cloud service is used, with CloudSaveManager taking precedence over
		// AppleCloudSaveManager, and with neither present nothing is sent; the flag is not cleared
		// here but by DisableCanUploadSaveFileFlag.
		if (CloudSaveManager.Instance != null)
		{
			CloudSaveManager.Instance.UploadSaveFilesToCloud();
		}
		else if (AppleCloudSaveManager.Instance != null)
		{
			AppleCloudSaveManager.Instance.Save();
		}
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;

		// Lambdas are stored instead of instances because other managers set their Instance in
		// their own Awake, which may run after this one; list order is the order files are saved
		// and loaded.
		GlobalFiles = new List<SaveFile>
		{
			For(() => ProfileManager.Instance, a => a.NotifyOnProfileManagerSave(), a => a.NotifyOnProfileManagerLoad()),
			For(() => LanguageManager.Instance, a => a.NotifyOnLanguageManagerSave(), a => a.NotifyOnLanguageManagerLoad()),
			For(() => ContentVersionManager.Instance, a => a.NotifyOnContentVersionManagerSave(), a => a.NotifyOnContentVersionManagerLoad()),
			For(() => QualityManager.Instance, a => a.NotifyOnQualityManagerSave(), a => a.NotifyOnQualityManagerLoad()),
			For(() => GUISettings.Instance, a => a.NotifyOnGUISettingsSave(), a => a.NotifyOnGUISettingsLoad()),
			For(() => SoundManager.Instance, a => a.NotifyOnSoundManagerSave(), a => a.NotifyOnSoundManagerLoad()),
			For(() => InputSettings.Instance, a => a.NotifyOnInputSettingsSave(), a => a.NotifyOnInputSettingsLoad()),
			For(() => ControlSchemeManager.Instance, a => a.NotifyOnControlSchemeManagerSave(), a => a.NotifyOnControlSchemeManagerLoad()),
			For(() => ControlLayoutManager.Instance, a => a.NotifyOnControlLayoutManagerSave(), a => a.NotifyOnControlLayoutManagerLoad()),
			For(() => FacebookManager.Instance, a => a.NotifyOnFacebookManagerSave(), a => a.NotifyOnFacebookManagerLoad()),
			For(() => GoogleAnalyticsManager.Instance, a => a.NotifyOnGoogleAnalyticsSave(), a => a.NotifyOnGoogleAnalyticsLoad()),
			For(() => ApplicationRatingManager.Instance, a => a.NotifyOnApplicationRatingManagerSave(), a => a.NotifyOnApplicationRatingManagerLoad()),
			For(() => AchievementManager.Instance, a => a.NotifyOnAchievementManagerSave(), a => a.NotifyOnAchievementManagerLoad()),
		};

		// ActionXPManager is registered without For, so its name and delegates are given
		// explicitly; entries with null notifications are saved and loaded without telling
		// SaveLoadActions.
		PlayerFiles = new List<SaveFile>
		{
			For(() => Player.Instance, a => a.NotifyOnPlayerSave(), a => a.NotifyOnPlayerLoad()),
			For(() => MissionManager.Instance, a => a.NotifyOnMissionManagerSave(), a => a.NotifyOnMissionManagerLoad()),
			For(() => AirplaneManager.Instance, a => a.NotifyOnAirplaneManagerSave(), a => a.NotifyOnAirplaneManagerLoad()),
			For(() => AirplaneCustomizationManager.Instance, a => a.NotifyOnAirplaneCustomizationManagerSave(), a => a.NotifyOnAirplaneCustomizationManagerLoad()),
			For(() => InternationalAirplaneManager.Instance, null, null),
			For(() => FlightTunnelManager.Instance, a => a.NotifyOnFlightTunnelManagerSave(), a => a.NotifyOnFlightTunnelManagerLoad()),
			For(() => InternationalAirportsManager.Instance, a => a.NotifyOnInternationalAirportsManagerSave(), a => a.NotifyOnInternationalAirportsManagerLoad()),
			For(() => HawaiiAirportsManager.Instance, a => a.NotifyOnHawaiiAirportsManagerSave(), a => a.NotifyOnHawaiiAirportsManagerLoad()),
			For(() => TutorialManager.Instance, a => a.NotifyOnTutorialManagerSave(), a => a.NotifyOnTutorialManagerLoad()),
			new SaveFile(typeof(ActionXPManager).Name, () => ActionXPManager.Instance,
			             writer => ActionXPManager.Instance.Save(writer), reader => ActionXPManager.Instance.Load(reader),
			             a => a.NotifyOnActionXPManagerSave(), a => a.NotifyOnActionXPManagerLoad()),
			For(() => OnlineRankingManager.Instance, a => a.NotifyOnOnlineRankingManagerSave(), a => a.NotifyOnOnlineRankingManagerLoad()),
			For(() => RandomEventsManager.Instance, null, null),
		};
	}

	protected override void Start()
	{
		base.Start();

		// Global data goes first; CurrentProfileName is read when LoadCurrentPlayerGame runs, so
		// the profile ProfileManager holds after this load picks the player files.
		LoadGlobalData();
		LoadCurrentPlayerGame();
	}

	protected override void Update()
	{
		base.Update();
	}

	// --------------------------------- PRIVATE METHODS

	private static SaveFile For<T>(Func<T> owner, Action<SaveLoadActions> notifySave, Action<SaveLoadActions> notifyLoad)
		where T : UnityEngine.Object, ISave
	{
		// The file name is the name of T, the static type the owner lambda returns; owner is
		// called on each use, so the Save and Load delegates reach the current instance.
		return new SaveFile(typeof(T).Name, () => owner(), writer => owner().Save(writer), reader => owner().Load(reader), notifySave, notifyLoad);
	}

	private static SaveFile GetFile(List<SaveFile> files, Type type)
	{
		// Returns null when no entry has that name.
		return files.Find(file => file.FileName == type.Name);
	}

	private string GetGlobalFilePath(SaveFile file)
	{
		return PersistentDataPath + file.FileName + "." + SaveFileExtension;
	}

	/// <summary>
	/// Nazwa profilu pochodzi od gracza, wiec w nazwie pliku jest zakodowana (bez znakow niedozwolonych w nazwach plikow).
	/// </summary>
	private string GetPlayerFilePath(SaveFile file, string profileName)
	{
		// Example with the default fields: profile "Pilot 1" and ActionXPManager give
		// <persistentDataPath>/Pilot%201_ActionXPManager.foh.
		return PersistentDataPath + Uri.EscapeDataString(profileName) + ProfileFileNameSeparator + file.FileName + "." + SaveFileExtension;
	}

	private void SaveGlobalFile(SaveFile file)
	{
		WriteFile(file, GetGlobalFilePath(file));
	}

	/// <summary>
	/// Bez wybranego profilu nie ma gdzie zapisac danych gracza.
	/// </summary>
	private void SavePlayerFile(SaveFile file)
	{
		if (string.IsNullOrEmpty(CurrentProfileName))
		{
			return;
		}

		WriteFile(file, GetPlayerFilePath(file, CurrentProfileName));
	}

	private void WriteFile(SaveFile file, string path)
	{
		if (!file.IsOwnerAvailable)
		{
			return;
		}

		// Creates the save folder if it is missing and does nothing when it exists.
		Directory.CreateDirectory(Path.GetDirectoryName(path));

		// FileMode.Create truncates an existing file, so each save replaces the whole file; both
		// streams are closed before the flag and notification below.
		using (FileStream fileStream = File.Open(path, FileMode.Create, FileAccess.Write))
		using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
		{
			file.Save(binaryWriter);
		}

		// Set only when the write finished without an exception, which lets the next non-forced
		// upload go ahead.
		CanUploadSaveFile = true;

		if (file.NotifySave != null && SaveLoadActions.Instance != null)
		{
			file.NotifySave(SaveLoadActions.Instance);
		}
	}

	/// <summary>
	/// Brak pliku lub profilu (path == null) - nowy profil, pierwsze uruchomienie - wczytuje pusty strumien: manager ustawia swoje wartosci domyslne.
	/// </summary>
	private void LoadFile(SaveFile file, string path)
	{
		if (!file.IsOwnerAvailable)
		{
			return;
		}

		// The whole file is read into memory first, so the manager's Load never holds the file
		// open.
		byte[] data = (path != null && File.Exists(path)) ? File.ReadAllBytes(path) : new byte[0];

		using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(data)))
		{
			file.Load(binaryReader);
		}

		// Fired after Load returns, also when the stream was empty.
		if (file.NotifyLoad != null && SaveLoadActions.Instance != null)
		{
			file.NotifyLoad(SaveLoadActions.Instance);
		}
	}
}
