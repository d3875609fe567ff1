using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Czytnik plikow CSV z tekstami: kolumna 0 to klucz, wybrana kolumna to tekst. Pola oddzielone przecinkami;
/// pole w cudzyslowie moze zawierac przecinki, znaki nowej linii i podwojony cudzyslow ("").
/// </summary>
public static class CSVReader
{
	private const char Separator = ',';
	private const char Quote = '"';

	/// <summary>
	/// Slownik klucz -> tekst z kolumny columnIndex, po pominieciu linesToSkip pierwszych wierszy.
	/// Wiersze bez klucza sa pomijane; brak kolumny daje pusty tekst; powtorzony klucz zachowuje pierwszy tekst.
	/// </summary>
	public static Dictionary<string, string> LoadData(TextAsset textFile, int columnIndex, int linesToSkip)
	{
		Dictionary<string, string> data = new Dictionary<string, string>();
		List<List<string>> rows = ParseRows(textFile.text);

		for (int i = linesToSkip; i < rows.Count; i++)
		{
			List<string> row = rows[i];
			string key = row[0].Trim();

			if (string.IsNullOrEmpty(key) || data.ContainsKey(key))
			{
				continue;
			}

			data.Add(key, (columnIndex >= 0 && columnIndex < row.Count) ? row[columnIndex] : string.Empty);
		}

		return data;
	}

	private static List<List<string>> ParseRows(string text)
	{
		List<List<string>> rows = new List<List<string>>();
		List<string> row = new List<string>();
		StringBuilder field = new StringBuilder();
		bool isInQuotes = false;

		for (int i = 0; i < text.Length; i++)
		{
			char character = text[i];

			if (isInQuotes)
			{
				if (character == Quote && i + 1 < text.Length && text[i + 1] == Quote)
				{
					field.Append(Quote);
					i++;
				}
				else if (character == Quote)
				{
					isInQuotes = false;
				}
				else
				{
					field.Append(character);
				}
			}
			else if (character == Quote)
			{
				isInQuotes = true;
			}
			else if (character == Separator)
			{
				row.Add(field.ToString());
				field.Length = 0;
			}
			else if (character == '\n' || character == '\r')
			{
				if (character == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
				{
					i++;
				}

				row.Add(field.ToString());
				field.Length = 0;
				rows.Add(row);
				row = new List<string>();
			}
			else
			{
				field.Append(character);
			}
		}

		if (field.Length > 0 || row.Count > 0)
		{
			row.Add(field.ToString());
			rows.Add(row);
		}

		return rows;
	}
}
