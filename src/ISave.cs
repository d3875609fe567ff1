using System.IO;

/// <summary>
/// Kontrakt zapisu binarnego: kazdy zapisywany obiekt zapisuje i wczytuje swoje dane (GameSaveManager).
/// Load ustawia domyslne wartosci i czyta pola w tej samej kolejnosci, w jakiej Save je zapisal.
/// </summary>
public interface ISave
{
	void Save(BinaryWriter binaryWriter);

	void Load(BinaryReader binaryReader);
}
