using System;
using UnityEngine;

/// <summary>
/// Jeden jezyk LanguageManager.LanguageCollection: pliki CSV (i ich kolumny), z ktorych czytane sa teksty tego jezyka.
/// </summary>
[Serializable]
public class Language
{
	// --------------------------------- FIELDS

	[SerializeField]
	private CSVImportSettings[] languageSettings = new CSVImportSettings[0];

	// --------------------------------- PROPERTIES

	public CSVImportSettings[] LanguageSettings
	{
		get { return languageSettings; }
		set { languageSettings = value; }
	}
}
