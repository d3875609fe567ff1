using System;
using UnityEngine;

/// <summary>
/// Zrodlo tekstow jezyka: plik CSV, indeks kolumny z tekstami tego jezyka (kolumna 0 to klucze)
/// oraz liczba pomijanych linii na poczatku pliku (naglowki).
/// </summary>
[Serializable]
public class CSVImportSettings
{
	// --------------------------------- FIELDS

	[SerializeField]
	private TextAsset textFile;

	[SerializeField]
	private int colunmIndex = 1;

	[SerializeField]
	private int linesToSkip = 1;

	// --------------------------------- PROPERTIES

	public TextAsset TextFile
	{
		get { return textFile; }
		set { textFile = value; }
	}

	public int ColunmIndex
	{
		get { return colunmIndex; }
		set { colunmIndex = value; }
	}

	public int LinesToSkip
	{
		get { return linesToSkip; }
		set { linesToSkip = value; }
	}
}
