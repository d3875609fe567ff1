using UnityEngine;

/// <summary>
/// Ustawienia postepu gracza: progi XP kolejnych poziomow, nazwy rang oraz startowe XP, money i fuel nowego profilu.
/// </summary>
public class PlayerSettings : PropertiesCache
{
	// --------------------------------- FIELDS

	[SerializeField]
	private int startXP = 0;

	[SerializeField]
	private int startMoney = 10000;

	[SerializeField]
	private int startFuel = 100;

	/// <summary>
	/// Laczne XP potrzebne do osiagniecia poziomu o danym indeksie (poziom 0 od 0 XP).
	/// </summary>
	[SerializeField]
	private int[] experienceForLevels = new int[] { 0, 1000, 2500, 5000, 8000, 12000, 17000, 23000, 30000, 40000, 52000, 66000, 82000, 100000, 120000 };

	/// <summary>
	/// Klucze tekstowe nazw rang; ranga poziomu o indeksie wiekszym niz tablica to ostatnia ranga.
	/// </summary>
	[SerializeField]
	private string[] ranksNamesKeys = new string[0];

	// --------------------------------- PROPERTIES

	public static PlayerSettings Instance { get; private set; }

	public int StartXP { get { return startXP; } }
	public int StartMoney { get { return startMoney; } }
	public int StartFuel { get { return startFuel; } }

	private int[] ExperienceForLevels { get { return experienceForLevels; } }
	private string[] RanksNamesKeys { get { return ranksNamesKeys; } }

	// --------------------------------- PUBLIC METHODS

	public int GetLevelForXP(int xp)
	{
		int level = 0;

		for (int i = 0; i < ExperienceForLevels.Length; i++)
		{
			if (xp >= ExperienceForLevels[i])
			{
				level = i;
			}
		}

		return level;
	}

	public string GetRanksName(int level)
	{
		if (RanksNamesKeys.Length == 0)
		{
			return string.Empty;
		}

		string key = RanksNamesKeys[Mathf.Clamp(level, 0, RanksNamesKeys.Length - 1)];

		return (LanguageManager.Instance != null) ? LanguageManager.Instance.GetFinalTextForCurrentLanguage(key) : key;
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
