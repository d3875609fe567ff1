using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Nazwy grup dzwiekow Master Audio dla dzwiekow uzywanych z kodu (np. sygnal nowej wiadomosci).
/// </summary>
public class SoundReferencesCollection : PropertiesCache
{
	// --------------------------------- NESTED

	public enum ReferenceType
	{
		MESSAGE_BIP
	}

	[Serializable]
	public class SoundReference
	{
		[SerializeField]
		private ReferenceType type;

		[SerializeField]
		private string soundName = string.Empty;

		public ReferenceType Type { get { return type; } }
		public string SoundName { get { return soundName; } }
	}

	// --------------------------------- FIELDS

	[SerializeField]
	private List<SoundReference> soundReferences = new List<SoundReference>();

	// --------------------------------- PROPERTIES

	public static SoundReferencesCollection Instance { get; private set; }

	private List<SoundReference> SoundReferences { get { return soundReferences; } }

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Nazwa grupy dzwiekow dla typu; pusty napis, gdy typ nie ma przypisanego dzwieku.
	/// </summary>
	public string GetSoundName(ReferenceType type)
	{
		foreach (SoundReference reference in SoundReferences)
		{
			if (reference.Type == type)
			{
				return reference.SoundName;
			}
		}

		return string.Empty;
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
