/*
 * Grants the player experience points in response to gameplay events raised by GameplayActions,
 * passing each amount to Player.Instance.AddXP. Per-item rewards come from Inspector-tunable
 * fields, multiplied by a count where the event supplies one. The five "all of something" rewards
 * are guarded by flags so each is paid once per save. Those flags are the only persisted state:
 * Save writes them and Load reads them back in the same fixed order, and each one-time award asks
 * GameSaveManager to save right after setting its flag. Awake resets the flags, Start subscribes
 * the handlers and OnDestroy unsubscribes them.
 */
using UnityEngine;
using System;
using System.IO;

public class ActionXPManager : PropertiesCache 
{
	#region Singleton
	//Singleton-like Properties:
	public static ActionXPManager Instance{ get; private set;}
	#endregion

	/// <summary>
	/// XP for each successful upgrade purchase. It is 10 unless overridden in the Inspector, as is
	/// true of every serialized amount below.
	/// </summary>
	[SerializeField]
	private int xpForUpgradePurchase = 10;
	private int XPForUpgradePurchase
	{
		get { return xpForUpgradePurchase; }
	}

	[SerializeField]
	private int xpForUnlockAirplane = 10;
	private int XPForUnlockAirplane
	{
		get { return xpForUnlockAirplane; }
	}

	[SerializeField]
	private int xpForUnlockMission = 10;
	private int XPForUnlockMission
	{
		get { return xpForUnlockMission; }
	}

	[SerializeField]
	private int xpForHaveAllTypesOfAirplanes = 500;
	private int XPForHaveAllTypesOfAirplanes
	{
		get { return xpForHaveAllTypesOfAirplanes; }
	}

	/// <summary>
	/// Set once the all-airplane-types bonus has been paid. It is persisted so the bonus is not
	/// paid again after a reload.
	/// </summary>
	private bool IsXPAddedForHaveAllTypesOfAirplanes {get;set;}

	/// <summary>
	/// Multiplied by the number of destinations unlocked in one event, so three at the default 25
	/// give 75.
	/// </summary>
	[SerializeField]
	private int xpForUnlockNewDestination = 25;
	private int XPForUnlockNewDestination
	{
		get { return xpForUnlockNewDestination; }
	}

	[SerializeField]
	private int xpForFlyToNewDestination = 50;
	private int XPForFlyToNewDestination
	{
		get { return xpForFlyToNewDestination; }
	}

	[SerializeField]
	private int xpForUnlockAllDestination = 1000;
	private int XPForUnlockAllDestination
	{
		get { return xpForUnlockAllDestination; }
	}

	private bool IsXPAddedForUnlockAllDestination {get;set;}

	[SerializeField]
	private int xpForCompleteAllMissions = 1000;
	private int XPForCompleteAllMissions
	{
		get { return xpForCompleteAllMissions; }
	}

	private bool IsXPAddedForCompleteAllMissions {get;set;}

	[SerializeField]
	private int xpForBuyAllAirplanesUpgrades = 500;
	private int XPForBuyAllAirplanesUpgrades
	{
		get { return xpForBuyAllAirplanesUpgrades; }
	}

	private bool IsXPAddedForBuyAllAirplanesUpgrades {get;set;}

	[SerializeField]
	private int xpForAcquireNewPilotLicense = 500;
	private int XPForAcquireNewPilotLicense
	{
		get { return xpForAcquireNewPilotLicense; }
	}

	[SerializeField]
	private int xpForAcquireAllPilotLicenses = 1000;
	private int XPForAcquireAllPilotLicenses
	{
		get { return xpForAcquireAllPilotLicenses; }
	}

	private bool IsXPAddedForAcquireAllPilotLicenses {get;set;}

	#region LOAD INSTANCE
	/// <summary>
	/// Resets all flags to false first, then reads them in the order Save writes them. If the
	/// stream ends early or a read fails, the exception is only logged: flags read before the
	/// failure keep their loaded values, the rest stay false, and those bonuses can be paid again.
	/// A null reader returns without touching the current flags.
	/// </summary>
	public void Load(BinaryReader binaryReader)
	{
		if(binaryReader == null)
		{
			return;
		}
		
		SetDefaultData();
		
		try
		{
			IsXPAddedForHaveAllTypesOfAirplanes = binaryReader.ReadBoolean();
			IsXPAddedForUnlockAllDestination = binaryReader.ReadBoolean();
			IsXPAddedForCompleteAllMissions = binaryReader.ReadBoolean();
			IsXPAddedForBuyAllAirplanesUpgrades = binaryReader.ReadBoolean();
			IsXPAddedForAcquireAllPilotLicenses = binaryReader.ReadBoolean();
		}
		catch(Exception ex)
		{
			Debug.Log("[ActionXPManager] zostanie uzupelniony domyslnymi wartosciami.  ["+ex.Message+"]");
		}
	}
	
	/// <summary>
	/// Writes the five flags as booleans. The order must match Load exactly, or flags would be
	/// restored onto the wrong rewards.
	/// </summary>
	public void Save(BinaryWriter binaryWriter)
	{
		if(binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write(IsXPAddedForHaveAllTypesOfAirplanes);
		binaryWriter.Write(IsXPAddedForUnlockAllDestination);
		binaryWriter.Write(IsXPAddedForCompleteAllMissions);
		binaryWriter.Write(IsXPAddedForBuyAllAirplanesUpgrades);
		binaryWriter.Write(IsXPAddedForAcquireAllPilotLicenses);
	}	
	#endregion

	/// <summary>
	/// GameplayActions.Instance must already be set when Start runs, otherwise the subscriptions in
	/// AttachToEvents throw.
	/// </summary>
	protected override void Start() 
	{
		base.Start();

		AttachToEvents();
	}
	
	protected override void Update() 
	{
		base.Update();
	}
	
	protected override void Awake() 
	{
		base.Awake();
		
		// Instance points at whichever component woke last. Defaults are set here so the flags are
		// defined even if Load is never called.
		Instance = this;

		SetDefaultData();
	}
	
	/// <summary>
	/// Unsubscribes so GameplayActions keeps no handlers pointing at a destroyed component. This
	/// requires GameplayActions.Instance to still exist.
	/// </summary>
	protected virtual void OnDestroy() 
	{
		DetachFromEvents();        
	}

	private void SetDefaultData()
	{
		IsXPAddedForHaveAllTypesOfAirplanes = false;
		IsXPAddedForUnlockAllDestination = false;
		IsXPAddedForCompleteAllMissions = false;
		IsXPAddedForBuyAllAirplanesUpgrades = false;
		IsXPAddedForAcquireAllPilotLicenses = false;
	}

	/// <summary>
	/// Each handler added here must be removed by the matching line in DetachFromEvents, so adding
	/// an event to one list means adding it to the other.
	/// </summary>
	private void AttachToEvents()
	{
		GameplayActions.Instance.OnUpgradePurchaseSuccessful+=AddXPForUpgradePurchase;
		GameplayActions.Instance.OnAirplanePurchaseSuccessful+=AddXPForAirplanePurchase;
		GameplayActions.Instance.OnUnlockNewAirplanes+=AddXPForUnlockNewAirplanes;
		GameplayActions.Instance.OnUnlockNewMissions+=AddXPForOnUnlockNewMissions;
		GameplayActions.Instance.OnHaveAllAirplanesTypes+=AddXPForHaveAllTypesOfAirplanes;
		GameplayActions.Instance.OnUnlockNewDestination+=AddXPForUnlockNewDestination;
		GameplayActions.Instance.OnFlyToNewDestination+=AddXPForFlyToNewDestination;
		GameplayActions.Instance.OnUnlockAllDestination+=AddXPForUnlockAllDestination;
		GameplayActions.Instance.OnCompleteAllMissions+=AddXPForCompleteAllMissions;
		GameplayActions.Instance.OnBuyAllAirplanesUpgrades+=AddXPForBuyAllAirplanesUpgrades;
		GameplayActions.Instance.OnAcquireNewPilotLicense+=AddXPForAcquireNewPilotLicense;
		GameplayActions.Instance.OnAcquireAllPilotLicenses+=AddXPForAcquireAllPilotLicenses;
	}

	private void DetachFromEvents()
	{
		GameplayActions.Instance.OnUpgradePurchaseSuccessful-=AddXPForUpgradePurchase;
		GameplayActions.Instance.OnAirplanePurchaseSuccessful-=AddXPForAirplanePurchase;
		GameplayActions.Instance.OnUnlockNewAirplanes-=AddXPForUnlockNewAirplanes;
		GameplayActions.Instance.OnUnlockNewMissions-=AddXPForOnUnlockNewMissions;
		GameplayActions.Instance.OnHaveAllAirplanesTypes-=AddXPForHaveAllTypesOfAirplanes;
		GameplayActions.Instance.OnUnlockNewDestination-=AddXPForUnlockNewDestination;
		GameplayActions.Instance.OnFlyToNewDestination-=AddXPForFlyToNewDestination;
		GameplayActions.Instance.OnUnlockAllDestination-=AddXPForUnlockAllDestination;
		GameplayActions.Instance.OnCompleteAllMissions-=AddXPForCompleteAllMissions;
		GameplayActions.Instance.OnBuyAllAirplanesUpgrades-=AddXPForBuyAllAirplanesUpgrades;
		GameplayActions.Instance.OnAcquireNewPilotLicense-=AddXPForAcquireNewPilotLicense;
		GameplayActions.Instance.OnAcquireAllPilotLicenses-=AddXPForAcquireAllPilotLicenses;
	}

	private void AddXPForUpgradePurchase()
	{
		Player.Instance.AddXP(XPForUpgradePurchase);

		Debug.Log("AddXPForUpgradePurchase  "+XPForUpgradePurchase);
	}

	/// <summary>
	/// The reward depends on the airplane, taken from its BuyXPPoints rather than from a field of
	/// this class.
	/// </summary>
	private void AddXPForAirplanePurchase(AirplaneProperties airplane)
	{
		Player.Instance.AddXP(airplane.BuyXPPoints);

		Debug.Log("AddXPForAirplanePurchase  "+airplane.BuyXPPoints);
	}

	/// <summary>
	/// Count-based handlers scale linearly: a count of 0 adds nothing, and 2 unlocked airplanes at
	/// the default 10 add 20.
	/// </summary>
	private void AddXPForUnlockNewAirplanes(int count)
	{
		Player.Instance.AddXP(XPForUnlockAirplane*count);

		Debug.Log("AddXPForUnlockNewAirplanes  "+XPForUnlockAirplane*count);
	}

	private void AddXPForOnUnlockNewMissions(int count)
	{
		Player.Instance.AddXP(XPForUnlockMission*count);

		Debug.Log("AddXPForOnUnlockNewMissions  "+XPForUnlockMission*count);
	}

	/// <summary>
	/// All five one-time bonuses follow this pattern: pay, set the flag, then save at once so the
	/// flag survives even if the game closes before the next regular save. Any later notification
	/// is ignored.
	/// </summary>
	private void AddXPForHaveAllTypesOfAirplanes()
	{
		if(!IsXPAddedForHaveAllTypesOfAirplanes)
		{
			Player.Instance.AddXP(XPForHaveAllTypesOfAirplanes);
			IsXPAddedForHaveAllTypesOfAirplanes = true;
			GameSaveManager.Instance.SaveActionXPManager();
			
			Debug.Log("AddXPForHaveAllTypesOfAirplanes  "+XPForHaveAllTypesOfAirplanes);
		}
	}

	private void AddXPForUnlockNewDestination(int count)
	{
		Player.Instance.AddXP(XPForUnlockNewDestination*count);

		Debug.Log("AddXPForUnlockNewDestination  "+XPForUnlockNewDestination*count);
	}

	private void AddXPForFlyToNewDestination()
	{
		Player.Instance.AddXP(XPForFlyToNewDestination);

		Debug.Log("AddXPForFlyToNewDestination  "+XPForFlyToNewDestination);
	}

	private void AddXPForUnlockAllDestination()
	{
		if(!IsXPAddedForUnlockAllDestination)
		{
			Player.Instance.AddXP(XPForUnlockAllDestination);
			IsXPAddedForUnlockAllDestination = true;
			GameSaveManager.Instance.SaveActionXPManager();

			Debug.Log("AddXPForUnlockAllDestination  "+XPForUnlockAllDestination);
		}
	}

	private void AddXPForCompleteAllMissions()
	{
		if(!IsXPAddedForCompleteAllMissions)
		{
			Player.Instance.AddXP(XPForCompleteAllMissions);
			IsXPAddedForCompleteAllMissions = true;
			GameSaveManager.Instance.SaveActionXPManager();

			Debug.Log("AddXPForCompleteAllMissions  "+XPForCompleteAllMissions);
		}
	}

	private void AddXPForBuyAllAirplanesUpgrades()
	{
		if(!IsXPAddedForBuyAllAirplanesUpgrades)
		{
			Player.Instance.AddXP(XPForBuyAllAirplanesUpgrades);
			IsXPAddedForBuyAllAirplanesUpgrades = true;
			GameSaveManager.Instance.SaveActionXPManager();

			Debug.Log("AddXPForBuyAllAirplanesUpgrades  "+XPForBuyAllAirplanesUpgrades);
		}
	}

	/// <summary>
	/// Unlike the all-licenses bonus, this has no flag: every notification pays the amount for each
	/// license counted, 500 each by default.
	/// </summary>
	private void AddXPForAcquireNewPilotLicense(int count)
	{
		Player.Instance.AddXP(XPForAcquireNewPilotLicense*count);

		Debug.Log("AddXPForAcquireNewPilotLicense  "+XPForAcquireNewPilotLicense*count);
	}

	private void AddXPForAcquireAllPilotLicenses()
	{
		if(!IsXPAddedForAcquireAllPilotLicenses)
		{
			Player.Instance.AddXP(XPForAcquireAllPilotLicenses);
			IsXPAddedForAcquireAllPilotLicenses = true;
			GameSaveManager.Instance.SaveActionXPManager();
			
			Debug.Log("AddXPForAcquireAllPilotLicenses  "+XPForAcquireAllPilotLicenses);
		}
	}
}
