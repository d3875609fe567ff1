/*
 * Holds the airplane upgrade and skin catalogues and computes upgraded stat values. When
 * GameplayActions reports the player airplane spawning, it applies that airplane's purchased
 * upgrades and current skin. It tracks bought skins as a list of identifiers, the only data Save
 * and Load persist. After each successful upgrade purchase it checks whether every available
 * airplane is owned and fully upgraded, and if so raises OnBuyAllAirplanesUpgrades.
 */
using Extensions;
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

public class AirplaneCustomizationManager : PropertiesCache, ISave 
{
	[Header("Collections")]
	[SerializeField]
	private List<AirplaneUpgradesCollection> allAirplaneUpgradesCollections;
	public List<AirplaneUpgradesCollection> AllAirplaneUpgradesCollections
	{
		get { return allAirplaneUpgradesCollections;	}
	}

	[SerializeField]
	private List<InternationalAirplaneUpgrade> allInternationalUpgrades;
	public List<InternationalAirplaneUpgrade> AllInternationalUpgrades
	{
		get { return allInternationalUpgrades;	}
	}

	#region Singleton
	//Singleton-like Properties:
	public static AirplaneCustomizationManager Instance{ get; set;}
	#endregion
	
	public string AirplaneHullTag
	{
		get
		{
			return "AirplaneHull";	
		}
	}

	#region Upgrades
	[Header("Upgrades Percent Multiplier")]
	[SerializeField]
	private float firstUpgradeMultiplier = 0.02f;
	private float FirstUpgradeMultiplier
	{
		get { return firstUpgradeMultiplier; }
	}

	[SerializeField]
	private float secondUpgradeMultiplier = 0.05f;
	private float SecondUpgradeMultiplier
	{
		get { return secondUpgradeMultiplier; }
	}
	
	[SerializeField]
	private float thirdUpgradeMultiplier = 0.1f;
	private float ThirdUpgradeMultiplier
	{
		get { return thirdUpgradeMultiplier; }
	}

	[SerializeField]
	private float minStatsValueToCalculateUpgrade = 0.2f;
	private float MinStatsValueToCalculateUpgrade
	{
		get { return minStatsValueToCalculateUpgrade; }
	}

	/// <summary>
	/// Levels 1 to 3 pick a multiplier, and any other level gives 0, returning baseValue unchanged.
	/// Values below the minimum are raised to it only when computing the increase. For example,
	/// level 2 on 0.1 gives 0.1 + 0.2 × 0.05 = 0.11, while level 3 on 1.0 gives 1.1.
	/// </summary>
	public float GetUpgradedBaseValue(int upgradeLevel, float baseValue)
	{
		float currentMultiplier = 0;
		switch(upgradeLevel)
		{
			case 1:
				currentMultiplier = FirstUpgradeMultiplier;
				break;
				
			case 2:
				currentMultiplier = SecondUpgradeMultiplier;
				break;
				
			case 3:
				currentMultiplier = ThirdUpgradeMultiplier;
				break;
				
			default:
				currentMultiplier = 0;
				break;
		}

		float calcualtedValue = baseValue < MinStatsValueToCalculateUpgrade ? MinStatsValueToCalculateUpgrade : baseValue;

		return baseValue + (calcualtedValue*currentMultiplier); 
	}

	/// <summary>
	/// Searches the collections in list order and returns the first match, or null when no
	/// collection has the identifier.
	/// </summary>
	public AirplaneUpgrade GetUpgradeByIdentifier(string identifier)
	{
		AirplaneUpgrade upgrade = null;

		foreach(AirplaneUpgradesCollection collection in AllAirplaneUpgradesCollections)
		{
			upgrade = collection.GetUpgradeByIdentifier(identifier);

			if(upgrade != null)
			{
				break;
			}
		}

		return upgrade;
	}

	public InternationalAirplaneUpgrade GetInternationalUpgradeByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		foreach(InternationalAirplaneUpgrade internationalUpgrade in AllInternationalUpgrades)
		{
			if(internationalUpgrade.Identifier == identifier)
			{
				return internationalUpgrade;
			}
		}

		return null;
	}

	/// <summary>
	/// Matches on the airplane's identification name and returns null when no collection is
	/// configured for it.
	/// </summary>
	public AirplaneUpgradesCollection GetUpgradesCollectionForAirplane(AirplaneProperties airplane)
	{
		foreach(AirplaneUpgradesCollection collection in AllAirplaneUpgradesCollections)
		{
			if(collection.CompatibleAirplaneIdentifier == airplane.AirplaneIdentificationName)
			{
				return collection;
			}
		}

		return null;
	}

	public AirplaneUpgradesCollection GetUpgradesCollectionForCurrentAirplane()
	{
		OwnedAirplaneProperties ownedAirplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		AirplaneProperties airplane = ownedAirplane. OriginalProperties;

		return GetUpgradesCollectionForAirplane(airplane);
	}
	#endregion

	#region Skins

	private List<string> OwnedAirplaneSkins {get;set;}
	/// <summary>
	/// Free skins (price 0) count as owned without ever being stored in the list.
	/// </summary>
	public bool IsAirplaneSkinPurchased(AirplaneSkin skinToCheck)
	{
		return OwnedAirplaneSkins.Contains(skinToCheck.Identifier) || skinToCheck.Price == 0;
	}

	/// <summary>
	/// Because the purchased check runs first, duplicates and free skins are never added and never
	/// count toward the skin-change achievement.
	/// </summary>
	public void AddAirplaneSkinToPurchased(AirplaneSkin skinToAdd)
	{
		if(IsAirplaneSkinPurchased(skinToAdd))
		{
			return;
		}

		AchievementManager.Instance.AchievementAddValue(AchievementData.Type.CHANGE_AIRPLANE_SKIN, 1);

		OwnedAirplaneSkins.Add(skinToAdd.Identifier);
	}
	#endregion

	#region LOAD INSTANCE
	/// <summary>
	/// Starts from an empty list, so if the read fails no skins are owned rather than the previous
	/// list being kept. The exception is only logged.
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
			OwnedAirplaneSkins = binaryReader.ReadListString();
		}
		catch(Exception ex)
		{
			Debug.Log("[SoundManager] zostanie uzupelniony domyslnymi wartosciami.  ["+ex.Message+"]");
		}
	}
	
	public void Save(BinaryWriter binaryWriter)
	{
		if(binaryWriter == null)
		{
			return;
		}

		binaryWriter.WriteListString(OwnedAirplaneSkins);
	}	
	#endregion

	protected override void Start() 
	{
		base.Start();

		GameplayActions.Instance.OnAirplaneSpawn+=ApplyCustomizationsToSpawnedAirplane;

		GameplayActions.Instance.OnUpgradePurchaseSuccessful+=HandleOnUpgradePurchaseSuccessful;
	}

	protected override void Update() 
	{
		base.Update();
	}

	/// <summary>
	/// The list is created here so IsAirplaneSkinPurchased works before any Load.
	/// </summary>
	protected override void Awake() 
	{
		base.Awake();

		Instance = this;

		OwnedAirplaneSkins = new List<string>();
	}

	protected virtual void OnDestroy() 
	{
		GameplayActions.Instance.OnAirplaneSpawn-=ApplyCustomizationsToSpawnedAirplane;
		GameplayActions.Instance.OnUpgradePurchaseSuccessful-=HandleOnUpgradePurchaseSuccessful;        
	}

	private void SetDefaultData()
	{
		OwnedAirplaneSkins = new List<string>();
	}

	/// <summary>
	/// Runs on every upgrade purchase, so once everything is maxed the notification repeats on
	/// later purchases. ActionXPManager's flag keeps its XP bonus one-time.
	/// </summary>
	private void HandleOnUpgradePurchaseSuccessful()
	{
		if(CheckIfAllAirplanesAreFullyUpgraded())
		{
			GameplayActions.Instance.NotifyOnBuyAllAirplanesUpgrades();
		}
	}

	private bool CheckIfAllAirplanesAreFullyUpgraded()
	{
		List<AirplaneProperties> playableAirplanes = AirplaneManager.Instance.GetAvailableAirplanes();
		List<OwnedAirplaneProperties> ownedAirplanes = AirplaneManager.Instance.OwnedAirplanes;

		// Owning fewer airplanes than are available returns false before any level is checked.
		// With none available and none owned, the loop is skipped and the result is true.
		if(ownedAirplanes.Count < playableAirplanes.Count)
		{
			return false;
		}

		bool allAirplanesFullyUpgraded = true;

		for(int currentOwnedAirplane = 0; currentOwnedAirplane < ownedAirplanes.Count; ++currentOwnedAirplane)
		{
			if(ownedAirplanes[currentOwnedAirplane].GetCurrentUpgradeLevel() < ownedAirplanes[currentOwnedAirplane].GetMaxAirplaneUpgradeLevel())
			{
				allAirplanesFullyUpgraded = false;
				
				break;
			}
		}

		return allAirplanesFullyUpgraded;		
	}
	
	/// <summary>
	/// Only the player airplane is customized, and nothing happens if there is none or it has no
	/// owned entry. Upgrades are applied before the skin, each in the order GetPurchasedUpgrades
	/// returns them.
	/// </summary>
	private void ApplyCustomizationsToSpawnedAirplane()
	{
		AirplaneController playerAirplane = AirplanesMaster.Instance.PlayerAirplane;
		if(playerAirplane == null)
		{
			return;
		}
		AirplaneProperties afirplaneProperties = playerAirplane.ReferenceAirplaneProperties;
		OwnedAirplaneProperties targetAirplane = AirplaneManager.Instance.GetOwnedAirplaneProperties(afirplaneProperties);

		if(targetAirplane == null || playerAirplane == null)
		{
			return;
		}

		ApplyAirplaneUpgrades(playerAirplane, targetAirplane);
		ApplyAirplaneSkin(playerAirplane, targetAirplane);
	}

	private void ApplyAirplaneUpgrades(AirplaneController airplane, OwnedAirplaneProperties targetAirplane)
	{
		List<AirplaneUpgrade> purchasedUpgrades = targetAirplane.GetPurchasedUpgrades();

		foreach(AirplaneUpgrade upgrade in purchasedUpgrades)
		{
			upgrade.ApplyUpgrade(airplane);
		}
	}

	private void ApplyAirplaneSkin(AirplaneController airplane, OwnedAirplaneProperties targetAirplane)
	{
		AirplaneSkin skin = targetAirplane.GetCurrentSkin();

		// With no current skin set, skin application is skipped and only the upgrades take effect.
		if(skin == null)
		{
			return;
		}

		skin.ApplySkin(airplane);
	}
}
