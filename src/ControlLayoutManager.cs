/*
 * Holds the on-screen control layout as one LayoutTypes value, which starts from the serialized
 * default. SwitchToNextLayout cycles through every enum member in declaration order and wraps at
 * the end. Save writes the value as a single Int32 and Load reads it back, so the position of each
 * member in the enum is the stored format. Awake publishes the instance through Instance and
 * applies the default.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Uklad przyciskow ekranowych (suwaki albo wirtualny joystick, normalnie lub odbite). Wybor jest zapisywany (ISave).
/// </summary>
public class ControlLayoutManager : PropertiesCache, ISave
{
	// --------------------------------- NESTED

	public enum LayoutTypes
	{
		DOUBLE_SLIDERS,
		DOUBLE_SLIDERS_FLIPPED,
		VIRTUAL_JOY,
		VIRTUAL_JOY_FLIPPED
	}

	// --------------------------------- FIELDS

	[SerializeField]
	private LayoutTypes defaultLayoutType = LayoutTypes.DOUBLE_SLIDERS;

	// --------------------------------- PROPERTIES

	public static ControlLayoutManager Instance { get; private set; }

	private LayoutTypes CurrentLayoutType { get; set; }

	// --------------------------------- PUBLIC METHODS

	public LayoutTypes GetCurrentLayoutType()
	{
		return CurrentLayoutType;
	}

	public void SwitchToNextLayout()
	{
		int layoutsCount = Enum.GetValues(typeof(LayoutTypes)).Length;
		// Members are numbered 0 to 3, so the layout wraps around: VIRTUAL_JOY_FLIPPED (3) gives
		// (3 + 1) % 4 = 0, which is DOUBLE_SLIDERS.
		CurrentLayoutType = (LayoutTypes)(((int)CurrentLayoutType + 1) % layoutsCount);
	}

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		// The layout is reset to the default first, so a read that throws leaves the default in
		// place instead of the previous value.
		SetDefaultData();

		try
		{
			CurrentLayoutType = (LayoutTypes)binaryReader.ReadInt32();
		}
		catch (Exception exception)
		{
			Debug.Log("[ControlLayoutManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		// This writes the same Int32 that Load reads, so reordering or inserting enum members
		// changes the meaning of layouts already saved.
		binaryWriter.Write((int)CurrentLayoutType);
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
		CurrentLayoutType = defaultLayoutType;
	}
}
