/*
 * Holds the music and sound volumes, each clamped to 0..1 and pushed into Master Audio the moment
 * it is set, so the stored value and the mixer always agree. Awake registers the instance and
 * applies the defaults. Load resets to the defaults and then reads two floats, music first, then
 * sound, the same order Save writes them.
 */
using System;
using System.IO;
using UnityEngine;
using DarkTonic.MasterAudio;

/// <summary>
/// Glosnosc muzyki (playlisty Master Audio) i dzwiekow (grupy dzwiekow Master Audio), 0..1. Zapisywana (ISave).
/// </summary>
public class SoundManager : PropertiesCache, ISave
{
	// --------------------------------- FIELDS

	[SerializeField]
	[Range(0f, 1f)]
	private float defaultMusicVolume = 1f;

	[SerializeField]
	[Range(0f, 1f)]
	private float defaultSoundVolume = 1f;

	private float currentMusicVolume;
	private float currentSoundVolume;

	// --------------------------------- PROPERTIES

	public static SoundManager Instance { get; private set; }

	public float CurrentMusicVolume
	{
		get { return currentMusicVolume; }
		set
		{
			// Clamp01 keeps the value in range before it reaches the playlist volume; for example,
			// 1.4 becomes 1 and -0.2 becomes 0.
			currentMusicVolume = Mathf.Clamp01(value);
			MasterAudio.PlaylistMasterVolume = currentMusicVolume;
		}
	}

	public float CurrentSoundVolume
	{
		get { return currentSoundVolume; }
		set
		{
			currentSoundVolume = Mathf.Clamp01(value);
			MasterAudio.MasterVolumeLevel = currentSoundVolume;
		}
	}

	// --------------------------------- PUBLIC METHODS

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		// Defaults go in first, so a failed read keeps them for whatever was not read. If only one
		// float is present, music is loaded and sound stays at its default.
		SetDefaultData();

		try
		{
			CurrentMusicVolume = binaryReader.ReadSingle();
			CurrentSoundVolume = binaryReader.ReadSingle();
		}
		catch (Exception exception)
		{
			Debug.Log("[SoundManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		// This write order must match the read order in Load.
		binaryWriter.Write(CurrentMusicVolume);
		binaryWriter.Write(CurrentSoundVolume);
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;

		SetDefaultData();
	}

	// --------------------------------- PRIVATE METHODS

	private void SetDefaultData()
	{
		CurrentMusicVolume = defaultMusicVolume;
		CurrentSoundVolume = defaultSoundVolume;
	}
}
