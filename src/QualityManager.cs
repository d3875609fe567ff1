/*
 * Picks a Unity quality level once, in Awake, from the platform. Android chooses by system memory,
 * iOS chooses by device-generation lists, and other platforms keep their current level. Load and
 * Save are empty, so the choice is not stored and is worked out again on every launch. After
 * applying a level the code logs device details and asks ShadowSettings, when one exists, to
 * re-check its settings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using iOS = UnityEngine.iOS;

public class QualityManager : PropertiesCache, ISave {

	public static QualityManager Instance { get; set; }

    /// <summary>
    /// These two high-level indices have no initializer, so they are 0 unless they are set in the
    /// inspector.
    /// </summary>
    [SerializeField] private int andriodHighSettingsLevelIndex;
    [SerializeField] private int iOSHighSettingsLevelIndex;

    [Header("Android Settings")]
	[SerializeField] private int andriodLowSettingsLevelIndex = 1;
	/// <summary>
	/// The threshold is compared with SystemInfo.systemMemorySize, which is in megabytes.
	/// </summary>
	[SerializeField] private int andriodMinMemoryForHighSettings = 1501;

	[Header("iOS Settings")]
	[SerializeField] private int iOSLowSettingsLevelIndex = 1;
	[SerializeField] private List<iOS.DeviceGeneration> iOSLowSettingsDevicesList = new List<iOS.DeviceGeneration>();
	[SerializeField] private List<iOS.DeviceGeneration> iOSHighSettingsDevicesList = new List<iOS.DeviceGeneration>();
	[SerializeField] private bool iOSSetHighQualityOptionsIfUnknownDevice = true;


	public int CurrentQualityLevelIndex {
		get { return QualitySettings.GetQualityLevel(); }
	}

	public string CurrentQualityLevelName {
		get { return QualitySettings.names[CurrentQualityLevelIndex]; }
	}

	private int SystemMemorySize {
		get { return SystemInfo.systemMemorySize; }
	}

	private string CurrentDeviceName {
		get { return SystemInfo.deviceName; }
	}

	private iOS.DeviceGeneration CurrentIOSDeviceGeneration {
		// This always returns Unknown, so the iOS list checks match only entries set to Unknown.
		// Any other generation falls through to the unknown-device flag.
		get { return iOS.DeviceGeneration.Unknown; }
	}

	public int AndriodLowSettingsLevelIndex {
		get { return andriodLowSettingsLevelIndex; }
	}
	public int AndriodHighSettingsLevelIndex {
		get { return andriodHighSettingsLevelIndex; }
	}
	private int AndriodMinMemoryForHighSettings {
		get { return andriodMinMemoryForHighSettings; }
	}
	public int IOSLowSettingsLevelIndex {
		get { return iOSLowSettingsLevelIndex; }
	}
	public int IOSHighSettingsLevelIndex {
		get { return iOSHighSettingsLevelIndex; }
	}
	private List<iOS.DeviceGeneration> IOSLowSettingsDevicesList {
		get { return iOSLowSettingsDevicesList; }
	}
	private List<iOS.DeviceGeneration> IOSHighSettingsDevicesList {
		get { return iOSHighSettingsDevicesList; }
	}
	private bool IOSSetHighQualityOptionsIfUnknownDevice {
		get { return iOSSetHighQualityOptionsIfUnknownDevice; }
	}

	public void Load (BinaryReader binaryReader) {
	}

	public void Save (BinaryWriter binaryWriter) {
	}

	protected override void Start () {
		base.Start();
	}

	protected override void Update () {
		base.Update();
	}

	protected override void Awake () {
		base.Awake();
		Instance = this;
		SetDefaultData();
	}

	private void SetDefaultData () {
		SetStartQualitySettings();
	}

	private void SetStartQualitySettings () {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			SetIOSQualitySettings();
		} else if (Application.platform == RuntimePlatform.Android) {
			SetAndroidQualitySettings();
		}
	}

	private void SetAndroidQualitySettings () {
		// The comparison is strict. With the default 1501, a device reporting 1500 MB gets the low
		// level and one reporting 1501 MB gets the high level.
		if (SystemMemorySize < AndriodMinMemoryForHighSettings) {
			SetQualityLevelIndex(AndriodLowSettingsLevelIndex);
		} else {
			SetQualityLevelIndex(AndriodHighSettingsLevelIndex);
		}
	}

	private void SetIOSQualitySettings () {
		// The low list is checked first, so a generation that appears in both lists gets the low
		// level.
		foreach (iOS.DeviceGeneration deviceGeneration in IOSLowSettingsDevicesList) {
			if (CurrentIOSDeviceGeneration == deviceGeneration) {
				SetQualityLevelIndex(IOSLowSettingsLevelIndex);
				return;
			}
		}
		foreach (iOS.DeviceGeneration deviceGeneration in IOSHighSettingsDevicesList) {
			if (CurrentIOSDeviceGeneration == deviceGeneration) {
				SetQualityLevelIndex(IOSHighSettingsLevelIndex);
				return;
			}
		}
		// This branch decides for a device found in neither list.
		if (IOSSetHighQualityOptionsIfUnknownDevice) {
			SetQualityLevelIndex(IOSHighSettingsLevelIndex);
		} else {
			SetQualityLevelIndex(IOSLowSettingsLevelIndex);
		}
	}

	private void SetQualityLevelIndex (int index) {
		QualitySettings.SetQualityLevel(index);
		Debug.Log("System Memory Size = " + SystemMemorySize);
		// The name is read back from QualitySettings.names using the level now applied.
		Debug.Log("Current Quality Level = " + CurrentQualityLevelName);
		Debug.Log("Current Device Name = " + CurrentDeviceName);
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			Debug.Log("Current IOS Device Generation = " + CurrentIOSDeviceGeneration);
		}

		ShadowSettings shadowSettingsInstance = ShadowSettings.Instance;
		// ShadowSettings.Instance can be null when no such object exists yet, and then the shadow
		// re-check is skipped.
		if (shadowSettingsInstance != null) {
			shadowSettingsInstance.CheckQualitySettings();
		}
	}
}
