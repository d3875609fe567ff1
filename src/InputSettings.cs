/*
 * Holds control settings read by other input code and persists two of them, the accelerometer
 * sensitivity multiplier and the camera axis inversion mode, through GameSaveManager in a fixed
 * order. The inversion mode becomes signed multipliers for horizontal and vertical input, and
 * switching the accelerometer notifies GameplayInputActions.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Ustawienia sterowania: maksymalna wartosc wejscia, stan akcelerometru i jego czulosc, odwracanie osi kamery,
/// opoznienie podwojnego klikniecia. Czulosc i odwracanie osi sa zapisywane (ISave).
/// </summary>
public class InputSettings : PropertiesCache, ISave
{
	// --------------------------------- NESTED

	public enum AccelerometerState
	{
		DISABLE,
		ENABLE,
		NONCALIBRATED
	}

	public enum CameraInvertAxes
	{
		NONE,
		HORIZONTAL,
		VERTICAL,
		BOTH
	}

	// --------------------------------- FIELDS

	[SerializeField]
	private float maxInputValue = 1f;

	[SerializeField]
	private float defaultAccelerometerSensitivityMultiplier = 1f;

	[SerializeField]
	private float doubleClickDelay = 0.3f;

	[SerializeField]
	private bool isInputBlocked = false;

	// --------------------------------- PROPERTIES

	public static InputSettings Instance { get; private set; }

	public float MaxInputValue { get { return maxInputValue; } }

	public bool IsInputBlocked { get { return isInputBlocked; } }

	public bool PauseMenuDisplayed { get; set; }

	public float AccelerometerSensitivityMultiplier { get; set; }

	/// <summary>
	/// Not written by Save, so this class does not keep it between runs.
	/// </summary>
	public AccelerometerState ActualAccelerometerState { get; set; }

	public CameraInvertAxes CameraAxisInvertMode { get; private set; }

	public float HorizontalInputMultiplier
	{
		// Gives -1 for HORIZONTAL or BOTH and 1 otherwise; multiplying input by it flips that
		// axis.
		get { return (CameraAxisInvertMode == CameraInvertAxes.HORIZONTAL || CameraAxisInvertMode == CameraInvertAxes.BOTH) ? -1f : 1f; }
	}

	public float VerticalInputMultiplier
	{
		get { return (CameraAxisInvertMode == CameraInvertAxes.VERTICAL || CameraAxisInvertMode == CameraInvertAxes.BOTH) ? -1f : 1f; }
	}

	public float DoubleClickDelay { get { return doubleClickDelay; } }

	private float DefaultAccelerometerSensitivityMultiplier { get { return defaultAccelerometerSensitivityMultiplier; } }

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Wlaczenie ustawia akcelerometr jako nieskalibrowany (kalibruje go AccelerometerController), wylaczenie - DISABLE.
	/// </summary>
	public void SwitchAccelerometerState(bool enable)
	{
		ActualAccelerometerState = enable ? AccelerometerState.NONCALIBRATED : AccelerometerState.DISABLE;

		if (GameplayInputActions.Instance != null)
		{
			GameplayInputActions.Instance.NotifyOnAccelerometerStateChanged();
		}
	}

	public void SwitchToNextCameraAxisInvertMode()
	{
		int modesCount = Enum.GetValues(typeof(CameraInvertAxes)).Length;
		// Cycles through the modes in declaration order: BOTH (3) + 1 = 4, and 4 % 4 = 0 gives
		// NONE.
		CameraAxisInvertMode = (CameraInvertAxes)(((int)CameraAxisInvertMode + 1) % modesCount);
	}

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		// Defaults are set first, so any field a short or empty stream lacks keeps its default; on
		// an empty stream ReadSingle throws EndOfStreamException, which the catch below handles.
		SetDefaultData();

		try
		{
			AccelerometerSensitivityMultiplier = binaryReader.ReadSingle();
			CameraAxisInvertMode = (CameraInvertAxes)binaryReader.ReadInt32();
		}
		catch (Exception exception)
		{
			Debug.Log("[InputSettings] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		// Written in the order Load reads them: a float, then an int.
		binaryWriter.Write(AccelerometerSensitivityMultiplier);
		binaryWriter.Write((int)CameraAxisInvertMode);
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
		AccelerometerSensitivityMultiplier = DefaultAccelerometerSensitivityMultiplier;
		CameraAxisInvertMode = CameraInvertAxes.NONE;
	}
}
