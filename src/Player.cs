using UnityEngine;
using System;
using System.IO;

/// <summary>
/// Dane gracza: XP, money, fuel, informacje o profilu oraz ich zapis i odczyt.
/// </summary>
public class Player : PropertiesCache, ISave 
{
	#region Player.Instance
	
	/// <summary>
	/// Instancja Player.
	/// </summary>
	public static Player Instance { get; private set; 
	}
	
	#endregion
	
	#region Player level properties

	/// <summary>
	/// Current player level.
	/// </summary>
	public int CurrentLevel
	{
		get {
			return (PlayerSettings.Instance != null) ? PlayerSettings.Instance.GetLevelForXP(TotalXP) : 0;
		}
	}
	#endregion

	#region Tutorial values
	/// <summary>
	/// Jezeli true znaczy, ze gracz wybral juz schemet sterowania.
	/// </summary>
	public bool SetChooseControllOff { get; set; }
	#endregion

	#region Player Values
	
	/// <summary>
	/// Aktualne XP gracza gry.
	/// </summary>
	public int TotalXP { get; private set; }
	
	/// <summary>
	/// Aktualna liczba $ gracza.
	/// </summary>
	public int TotalMoney { get; private set; }
	
	/// <summary>
	/// Aktualna ilosc paliwa gracza.
	/// </summary>
	public int TotalFuel { get; private set; }
	
	/// <summary>
	/// Nazwa gracza.
	/// </summary>
	public string PilotName { get; set; }

	/// <summary>
	/// Nazwa linii lotniczych gracza.
	/// </summary>
	public string CompanyName { get; set; }

	/// <summary>
	/// Wybrany index portretu gracza.
	/// </summary>
	public int PlayerPhotoIndex { get; set; }

	/// <summary>
	/// Wybrany index znaczak linii lotniczych.
	/// </summary>
	public int CompanyIconIndex { get; set; }

	/// <summary>
	/// Zapamietany index ostatnio uzywanej kamery podczas hangaru.
	/// </summary>
	public int LastUsedCameraIndex { get; set; }

	/// <summary>
	/// Informuje jak duzo XP posiada gracz podczas gry. Wartosc ta zresetuje sie na 0, gdy gracz zakonczy lub wyjdzie z misji.
	/// </summary>
	/// <value>The current mission xp.</value>
	public int CurrentMissionXP { get; private set; }

	/// <summary>
	/// Informuje jak duzo money posiada gracz podczas gry. Wartosc ta zresetuje sie na 0, gdy gracz zakonczy lub wyjdzie z misji.
	/// </summary>
	/// <value>The current mission money.</value>
	public int CurrentMissionMoney { get; private set; }

	/// <summary>
	/// Informuje jak duzo paliwa posiada gracz podczas gry. Wartosc ta zresetuje na 0, gdy gracz zakonczy lub wyjdzie z misji.
	/// </summary>
	/// <value>The current mission fuel.</value>
	public int CurrentMissionFuel { get; private set; }

	/// <summary>
	/// Jezeli true znaczy, ze gracz wybral juz schemet sterowania w momencie gdy nie mial konta.
	/// </summary>
	private static bool NoAccountSetChooseControllOff { get; set; }
	private static int NoAccountTotalXP { get; set; }
	private static int NoAccountTotalMoney { get; set; }

	#endregion

	#region Player public Methods

	/// <summary>
	/// Dodaje XP do gracza, ktore nie zostanie dodane do TotalXP, dopuki nie zostanie wykonana metoda FlushMissionXPToPlayerXP()
	/// </summary>
	/// <param name="xpToAdd">Amount.</param>
	public void AddCurrentMissionXP(int xpToAdd)
	{
		CurrentMissionXP += xpToAdd;
	}

	/// <summary>
	/// Dodaje money graczowi, ktore nie zostanie dodane do TotalMoney, dopuki nie zostanie wykonana metoda FlushMissionMoneyToPlayerMoney()
	/// </summary>
	/// <param name="moneyToAdd">Amount.</param>
	public void AddCurrentMissionMoney(int moneyToAdd)
	{
		CurrentMissionMoney += moneyToAdd;
	}

	/// <summary>
	/// Dodaje fuel graczowi, ktore nie zostanie dodane do TotalFuel, dopuki nie zostanie wykonana metoda FlushMissionFuelToPlayerFuel()
	/// </summary>
	/// <param name="fuelToAdd">Fuel to add.</param>
	public void AddCurrentMissionFuel(int fuelToAdd)
	{
		CurrentMissionFuel += fuelToAdd;
	}

	/// <summary>
	/// Dodaje XP do gracza, ktore nie zostanie dodane do TotalXP, dopuki nie zostanie wykonana metoda FlushMissionXPToPlayerXP()
	/// </summary>
	/// <param name="xpToAdd">Amount.</param>
	public void AddCurrentMissionXP(float xpToAdd)
	{
		AddCurrentMissionXP((int)xpToAdd);
	}

	/// <summary>
	/// Dodaje money graczowi, ktore nie zostanie dodane do TotalMoney, dopuki nie zostanie wykonana metoda FlushMissionMoneyToPlayerMoney()
	/// </summary>
	/// <param name="moneyToAdd">Amount.</param>
	public void AddCurrentMissionMoney(float moneyToAdd)
	{
		AddCurrentMissionMoney((int)moneyToAdd);
	}

	/// <summary>
	/// Dodaje fuel graczowi, ktore nie zostanie dodane do TotalFuel, dopuki nie zostanie wykonana metoda FlushMissionFuelToPlayerFuel()
	/// </summary>
	/// <param name="fuelToAdd">Fuel to add.</param>
	public void AddCurrentMissionFuel(float fuelToAdd)
	{
		AddCurrentMissionFuel((int)fuelToAdd);
	}

	/// <summary>
	/// Resetuje informacje o aktualnym zebranym XP podczas gry do wartosci 0.
	/// </summary>
	public void ResetCurrentMissionXP()
	{
		CurrentMissionXP = 0;
	}

	/// <summary>
	/// Resetuje informacje o aktualnym zebranym money podczas gry do wartosci 0.
	/// </summary>
	public void ResetCurrentMissionMoney()
	{
		CurrentMissionMoney = 0;
	}

	/// <summary>
	/// Resetuje informacje o aktualnym zebranym fuel podczas gry do wartosci 0.
	/// </summary>
	public void ResetCurrentMissionFuel()
	{
		CurrentMissionFuel = 0;
	}
	
	/// <summary>
	/// Dodaje zebrane podczas gry XP do XP gracza. Informacja o aktualnym zebranym XP zostanie zresetowana.
	/// </summary>
	public void FlushMissionXPToPlayerXP()
	{
		AddXP(CurrentMissionXP);
		ResetCurrentMissionXP();
	}
	
	/// <summary>
	/// Dodaje zebrane podczas gry money do money gracza. Informacja o aktualnym zebranym money zostanie zresetowana.
	/// </summary>
	public void FlushMissionMoneyToPlayerMoney()
	{
		AddMoney(CurrentMissionMoney);

		NotifyOnPlayerReceivedMoney();

		ResetCurrentMissionMoney();
	}

	/// <summary>
	/// Dodaje zebrane podczas gry fuel do fuel gracza. Informacja o aktualnym zebranym fuel zostanie zresetowana.
	/// </summary>
	public void FlushMissionFuelToPlayerFuel()
	{
		AddFuel(CurrentMissionFuel);

		NotifyOnPlayerReceivedFuel();
		
		ResetCurrentMissionFuel();
	}

	/// <summary>
	/// Dodaje XP do gracza.
	/// </summary>
	public void AddXP(float xpToAdd)
	{
		AddXP((int)xpToAdd);
	}

	/// <summary>
	/// Jezeli gracz zakonczyl tutorial i wybral sposob grania
	/// </summary>
	public void SchemeChoosen()
	{
		SetChooseControllOff = true;

		if(string.IsNullOrEmpty(PilotName))
		{
			NoAccountSetChooseControllOff = true;
		}

		GameSaveManager.Instance.SaveCurrentPlayerGame();
	}

	public void AddXP(int xpToAdd)
	{
		int _currentLevelbefor = CurrentLevel;
		TotalXP += xpToAdd;
		int _currentLevelafer = CurrentLevel;
		if(_currentLevelbefor != _currentLevelafer)
		{
			GameplayActions.Instance.NotifyOnNewLevel();
		}

		if(string.IsNullOrEmpty(PilotName))
		{
			NoAccountTotalXP += xpToAdd;
		}

		GameSaveManager.Instance.SaveCurrentPlayerGame();
	}
	
	/// <summary>
	/// Dodaje money graczu
	/// </summary>
	public void AddMoney(int moneyToAdd)
	{
		TotalMoney += moneyToAdd;

		if(string.IsNullOrEmpty(PilotName))
		{
			NoAccountTotalMoney += moneyToAdd;
		}

		GameSaveManager.Instance.SaveCurrentPlayerGame();
	}

	/// <summary>
	/// Dodaje money graczu
	/// </summary>
	public void AddMoney(float moneyToAdd)
	{
		AddMoney((int)moneyToAdd);
	}
	
	/// <summary>
	/// Dodaje fuel graczu
	/// </summary>
	public void AddFuel(int amount)
	{
		TotalFuel += amount;

		GameSaveManager.Instance.SaveCurrentPlayerGame();
	}

	/// <summary>
	/// Dodaje fuel graczu
	/// </summary>
	public void AddFuel(float amount)
	{
		AddFuel((int)amount);
	}
	
	#endregion
	
	#region Serialization methods
	
	public void Load(BinaryReader binaryReader)
	{
		if(binaryReader == null)
		{
			return;
		}

		SetDefaultData();

		try
		{
			TotalXP = binaryReader.ReadInt32();
			TotalMoney = binaryReader.ReadInt32();
			TotalFuel = binaryReader.ReadInt32();
			PilotName = binaryReader.ReadString();
			CompanyName = binaryReader.ReadString();
			CompanyIconIndex = binaryReader.ReadInt32();
			PlayerPhotoIndex = binaryReader.ReadInt32();
			LastUsedCameraIndex = binaryReader.ReadInt32();
			SetChooseControllOff = binaryReader.ReadBoolean();
		}
		catch(Exception exception)
		{
			UnityEngine.Debug.Log("[Player] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}
	
	public void Save(BinaryWriter binaryWriter)
	{
		if(binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write(TotalXP);
		binaryWriter.Write(TotalMoney);
		binaryWriter.Write(TotalFuel);
		binaryWriter.Write(PilotName);
		binaryWriter.Write(CompanyName);
		binaryWriter.Write(CompanyIconIndex);
		binaryWriter.Write(PlayerPhotoIndex);
		binaryWriter.Write(LastUsedCameraIndex);
		binaryWriter.Write(SetChooseControllOff);
	}
	
	#endregion
	
	#region Mono Behaviour methods

	protected override void Start () 
	{
		base.Start();
	}
	
	protected override void Update () 
	{
		base.Update();
	} 
	
	protected override void Awake()
	{
		base.Awake();

		Instance = this;

		SetDefaultData();
	}
	#endregion

	#region Protected Methodss
	
	/// <summary>
	/// Ustawia wartosci dla tej klasy na domyslne startowe. (gdy jest granw pierwszy raz lub jest uruchamiona z basenej pliku gry).
	/// </summary>
	private void SetDefaultData()
	{
		TotalXP = PlayerSettings.Instance.StartXP;
		TotalMoney = PlayerSettings.Instance.StartMoney;
		TotalFuel = PlayerSettings.Instance.StartFuel;

		PilotName = string.Empty;
		CompanyName = string.Empty;

		CompanyIconIndex = 0;
		PlayerPhotoIndex = 0;

		LastUsedCameraIndex = -1;

		SetChooseControllOff = false;

		if(ProfileManager.Instance != null && ProfileManager.Instance.ProfilesCount == 1)
		{
			TotalXP += NoAccountTotalXP;
			TotalMoney += NoAccountTotalMoney;
			SetChooseControllOff = NoAccountSetChooseControllOff;

			NoAccountSetChooseControllOff = false;
			NoAccountTotalXP = 0;
			NoAccountTotalMoney = 0;
		}
	}

	/// <summary>
	/// Powiadamia GoogleAnalytics Manager, że player zebral money.
	/// </summary>
	private void NotifyOnPlayerReceivedMoney()
	{
		if(SceneFlagsManager.Instance.LoadWorldMapOnMissionExitFlag)
		{
			GoogleAnalyticsManager.Instance.NotifyOnCashReceived(GoogleAnalyticsManager.EventLocation.WORLD_MAP, CurrentMissionMoney);
		}
		else
		{
			GoogleAnalyticsManager.Instance.NotifyOnCashReceived(GoogleAnalyticsManager.EventLocation.MISSION, CurrentMissionMoney);
		}
	}

	/// <summary>
	/// Powiadamia GoogleAnalytics Manager, że player zebral fuel.
	/// </summary>
	private void NotifyOnPlayerReceivedFuel()
	{
		if(SceneFlagsManager.Instance.LoadWorldMapOnMissionExitFlag)
		{
			GoogleAnalyticsManager.Instance.NotifyOnFuelReceived(GoogleAnalyticsManager.EventLocation.WORLD_MAP, CurrentMissionFuel);
		}
		else
		{
			GoogleAnalyticsManager.Instance.NotifyOnFuelReceived(GoogleAnalyticsManager.EventLocation.MISSION, CurrentMissionFuel);
		}
	}

	#endregion
}
