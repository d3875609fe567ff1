/*
 * Tracks the active control scheme, which the player steps through in the order of the serialized
 * availableControlSchemes list, wrapping at its end. The first entry of that list is the default.
 * Load resets to this default and then reads one Int32, and Save writes the current scheme as that
 * Int32. Awake publishes the instance through Instance and applies the default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Aktualny schemat sterowania. GetNextControlScheme przelacza na nastepny dostepny schemat i go zwraca.
/// Wybrany schemat jest zapisywany (ISave).
/// </summary>
public class ControlSchemeManager : PropertiesCache, ISave
{
	// --------------------------------- NESTED

	public enum ControlSchemes
	{
		ON_SCREEN_BUTTONS,
		ACCELEROMETER,
		MOGA_CONTROLLER,
		KEYBOARD,
		XBOX_CONTROLLER
	}

	// --------------------------------- FIELDS

	/// <summary>
	/// Schematy, miedzy ktorymi przelacza gracz (w tej kolejnosci); pierwszy jest domyslny.
	/// </summary>
	[SerializeField]
	private List<ControlSchemes> availableControlSchemes = new List<ControlSchemes>
	{
		ControlSchemes.ON_SCREEN_BUTTONS,
		ControlSchemes.ACCELEROMETER
	};

	// --------------------------------- PROPERTIES

	public static ControlSchemeManager Instance { get; private set; }

	private List<ControlSchemes> AvailableControlSchemes { get { return availableControlSchemes; } }

	private ControlSchemes CurrentControlScheme { get; set; }

	// --------------------------------- PUBLIC METHODS

	public ControlSchemes GetCurrentControlScheme()
	{
		return CurrentControlScheme;
	}

	public ControlSchemes GetNextControlScheme()
	{
		// With the default list [ON_SCREEN_BUTTONS, ACCELEROMETER], a current ACCELEROMETER has
		// index 1, and (1 + 1) % 2 = 0 selects ON_SCREEN_BUTTONS. A current scheme missing from
		// the list gives IndexOf -1, so the next scheme is the first entry.
		int index = AvailableControlSchemes.IndexOf(CurrentControlScheme);
		CurrentControlScheme = AvailableControlSchemes[(index + 1) % AvailableControlSchemes.Count];

		return CurrentControlScheme;
	}

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		SetDefaultData();

		try
		{
			// The loaded value is not checked against the available list, so it can be any enum
			// value. If it is missing from the list, the next switch goes to the list's first
			// entry.
			CurrentControlScheme = (ControlSchemes)binaryReader.ReadInt32();
		}
		catch (Exception exception)
		{
			Debug.Log("[ControlSchemeManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write((int)CurrentControlScheme);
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
		// The default needs a list with at least one scheme, because it reads index 0.
		CurrentControlScheme = AvailableControlSchemes[0];
	}
}
