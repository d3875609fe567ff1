/*
 * Keeps the player profile names, the current profile and the last selected index, and writes and
 * reads them through Save and Load in a fixed field order. Profile switches go through
 * SetCurrentProfile: it optionally saves the outgoing player's game through GameSaveManager, then
 * records the new name, saves global data and loads that player's game. Adding a profile
 * lowercases the name, rejects duplicates without regard to case, selects the new profile and
 * points the last selected index at it. Awake sets the singleton and empty defaults before any
 * Load.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class ProfileManager : PropertiesCache, ISave {

	public static ProfileManager Instance { get; private set; }

	public string CurrentProfileName { get; private set; }

	public List<string> ProfilesNames { get; private set; }

	public int LastSelectedProfileIndex { get; private set; }

	public int ProfilesCount {
		get { return ProfilesNames.Count; }
	}
	public int TotalProfilesCount { get; private set; }

	private int FirstProfileIndex {
		get { return 0; }
	}

	public bool AddNewProfileName (string profileName) {
		// Names added here are stored in lowercase, so "Pilot" and "pilot" end up as the same
		// entry.
		profileName = profileName.ToLower();
		if (!ValidateNewProfileName(profileName)) {
			return false;
		}

		// Only this method increases TotalProfilesCount, and RemoveProfile does not decrease it,
		// so it can exceed ProfilesCount.
		TotalProfilesCount++;
		ProfilesNames.Add(profileName);
		SetCurrentProfile(profileName);

		// The name was appended, so its index is ProfilesCount - 1; with two existing profiles the
		// new one gets index 2.
		SetLastUsedProfileIndex(ProfilesCount - 1);
		GameplayActions.Instance.NotifyOnAddPlayerProfile();

		return true;
	}

	public void RemoveProfile (int index) {
		if (index >= 0 && index < ProfilesNames.Count) {
			RemoveProfile(ProfilesNames[index]);
		}
	}

	public void RemoveProfile (string profileName) {
		ProfilesNames.Remove(profileName);
		GameSaveManager.Instance.RemoveProfilesFiles(profileName);
		// Index 0 becomes current after the removal. The outgoing game is saved only when the
		// removed profile was not the current one, because the current profile's files were just
		// removed.
		SetCurrentProfile(FirstProfileIndex, profileName != CurrentProfileName);
	}

	public void LoadLastSelectedProfile () {
		SetCurrentProfile(LastSelectedProfileIndex, true);
	}

	public void SetLastUsedProfileIndex (int index) {
		LastSelectedProfileIndex = index;
	}

	public void SetCurrentProfile (string profileName, bool saveCurrentProfile = true) {
		// An unknown name, including string.Empty, clears CurrentProfileName and returns without
		// saving or loading anything.
		if (!ProfilesNames.Contains(profileName)) {
			CurrentProfileName = string.Empty;
			return;
		}

		if (saveCurrentProfile) {
			// This save runs while CurrentProfileName still names the outgoing profile.
			GameSaveManager.Instance.SaveCurrentPlayerGame();
		}

		CurrentProfileName = profileName;
		GameSaveManager.Instance.SaveGlobalData();
		GameSaveManager.Instance.LoadCurrentPlayerGame();
	}

	public void SetCurrentProfile (int index, bool saveCurrentProfile = true) {
		if (index >= 0 && index < ProfilesNames.Count) {
			SetLastUsedProfileIndex(index);
			SetCurrentProfile(ProfilesNames[index], saveCurrentProfile);
		} else if (index == 0 && ProfilesNames.Count == 0) {
			// If there are no profiles just unable load
			SetCurrentProfile(string.Empty, true);
		}
	}

	public void Load (BinaryReader binaryReader) {
		if (binaryReader == null) { return; }

		try {
			SetDefaultData();

			// The read order must match Save: the count, that many names, the last selected index,
			// the current name, then the total count.
			int profilesCount = binaryReader.ReadInt32();
			for (int i = 0; i < profilesCount; i++) {
				ProfilesNames.Add(binaryReader.ReadString());
			}

			LastSelectedProfileIndex = binaryReader.ReadInt32();
			CurrentProfileName = binaryReader.ReadString();
			TotalProfilesCount = binaryReader.ReadInt32();
		}
		catch (Exception exception) {
			// When the stream ends early, the fields read so far are kept. The names and the
			// current name fall back to the defaults that SetDefaultData set.
			// LastSelectedProfileIndex and TotalProfilesCount keep their previous values, since
			// SetDefaultData does not reset them.
			Debug.LogWarning("Koniec pliku. [ProfileManager] zostanie uzupełniony domyślnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save (BinaryWriter binaryWriter) {
		if (binaryWriter == null) { return; }

		binaryWriter.Write(ProfilesNames.Count);
		foreach (string profileName in ProfilesNames) {
			binaryWriter.Write(profileName);
		}
		binaryWriter.Write(LastSelectedProfileIndex);
		binaryWriter.Write(CurrentProfileName);
		binaryWriter.Write(TotalProfilesCount);
	}

	public bool ValidateNewProfileName (string profileName) {
		if (string.IsNullOrEmpty(profileName)) { return false; }

		foreach (string profileNameFromList in ProfilesNames) {
			// Both sides are lowercased, so the check ignores case even for stored names that were
			// not lowercased on the way in.
			if (profileNameFromList.ToLower() == profileName.ToLower()) {
				return false;
			}
		}

		return true;
	}

	protected override void Start() {
		base.Start();
	}

	protected override void Update() {
		base.Update();
	}

	protected override void Awake() {
		base.Awake();

		Instance = this;
		SetDefaultData();
	}

	private void SetDefaultData () {
		ProfilesNames = new List<string>();
		CurrentProfileName = string.Empty;
	}
}
