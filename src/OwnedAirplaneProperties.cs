/*
 * Extends the purchased-airplane record with a chosen skin index, adds queries that count upgrades
 * or filter them by type, and loads skin prefabs from Resources. Save writes the base fields
 * followed by the skin index, and Load reads them in that order before resolving the airplane
 * again through Initialize.
 */
using Extensions;
using System.Collections.Generic;

using UnityEngine;

using System;



[Serializable]

public class OwnedAirplaneProperties : PurchasedAirplaneProperties, ISave

{



    public int CurrentSkinID { get; private set; }





    /// <summary>
    /// The base constructor already ran SetDefaultData, so this second call recreates the upgrade
    /// lists.
    /// </summary>
    public OwnedAirplaneProperties() : base()

    {

        SetDefaultData();

    }

    /// <summary>
    /// With no explicit base call, the parameterless base constructor runs first, so SetDefaultData
    /// runs twice before Initialize resolves the airplane by index.
    /// </summary>
    public OwnedAirplaneProperties(int airplaneIndex)

    {

        SetDefaultData();



        Initialize(airplaneIndex);

    }





    public void ChangeSkin(int skinIndex)

    {

        CurrentSkinID = skinIndex;

    }



    /// <summary>
    /// The maximum is the number of upgrades the customization manager lists for this airplane
    /// model, while GetCurrentUpgradeLevel counts installed identifiers, duplicates included.
    /// </summary>
    public int GetMaxAirplaneUpgradeLevel()

    {

        AirplaneUpgradesCollection upgradesCollection;

        upgradesCollection = AirplaneCustomizationManager.Instance.GetUpgradesCollectionForAirplane(OriginalProperties);

        List<AirplaneUpgrade> availableUpgrades = upgradesCollection.GetAllAvailableUpgrades();

        return availableUpgrades.Count;

    }

    public int GetCurrentUpgradeLevel()

    {

        return InstalledUpgrades.Count;

    }



    public List<EngineUpgrade> GetInstalledEngineUpgrades()

    {

        // Filters the purchased list, not the installed one, and the is check also skips null
        // entries; the three methods below repeat this pattern for other upgrade types.
        List<AirplaneUpgrade> upgrades = GetPurchasedUpgrades();

        List<EngineUpgrade> engineUpgrades = new List<EngineUpgrade>();



        for (int i = 0; i < upgrades.Count; i++)

        {

            if (upgrades[i] is EngineUpgrade)

            {

                engineUpgrades.Add((EngineUpgrade)(upgrades[i]));

            }

        }



        return engineUpgrades;

    }

    public List<DurabilityUpgrade> GetInstalledDurabilityUpgrades()

    {

        List<AirplaneUpgrade> upgrades = GetPurchasedUpgrades();

        List<DurabilityUpgrade> durabilityUpgrades = new List<DurabilityUpgrade>();



        for (int i = 0; i < upgrades.Count; i++)

        {

            if (upgrades[i] is DurabilityUpgrade)

            {

                durabilityUpgrades.Add((DurabilityUpgrade)(upgrades[i]));

            }

        }



        return durabilityUpgrades;

    }

    public List<LandingUpgrade> GetInstalledLandingUpgrades()

    {

        List<AirplaneUpgrade> upgrades = GetPurchasedUpgrades();

        List<LandingUpgrade> landingUpgrades = new List<LandingUpgrade>();



        for (int i = 0; i < upgrades.Count; i++)

        {

            if (upgrades[i] is LandingUpgrade)

            {

                landingUpgrades.Add((LandingUpgrade)(upgrades[i]));

            }

        }



        return landingUpgrades;

    }

    public List<AccelerationUpgrade> GetInstalledAccelerationUpgrades()

    {

        List<AirplaneUpgrade> upgrades = GetPurchasedUpgrades();

        List<AccelerationUpgrade> accelerationUpgrades = new List<AccelerationUpgrade>();



        for (int i = 0; i < upgrades.Count; i++)

        {

            if (upgrades[i] is AccelerationUpgrade)

            {

                accelerationUpgrades.Add((AccelerationUpgrade)(upgrades[i]));

            }

        }



        return accelerationUpgrades;

    }





    public AirplaneSkin GetSkinByIndex(int index)

    {

        if (index < 0 || index >= OriginalProperties.AvailableSkinsNames.Count)

        {

            return null;

        }



        // Root path and skin name are joined with nothing added between them, and the prefab is
        // loaded again on every call.
        GameObject skinPrefab = Resources.Load<GameObject>(OriginalProperties.AvailableSkinsRootPath + OriginalProperties.AvailableSkinsNames[index]);



        return skinPrefab.GetComponent<AirplaneSkin>();

    }

    public AirplaneSkin GetCurrentSkin()

    {

        List<string> skinsNames = OriginalProperties.AvailableSkinsNames;



        // Unlike GetSkinByIndex, this also returns null when the names list itself is null.
        if (skinsNames == null || CurrentSkinID >= skinsNames.Count)

        {

            return null;

        }



        GameObject skinPrefab = Resources.Load<GameObject>(OriginalProperties.AvailableSkinsRootPath + OriginalProperties.AvailableSkinsNames[CurrentSkinID]);



        return skinPrefab.GetComponent<AirplaneSkin>();

    }





    public override void Load(System.IO.BinaryReader binaryReader)

    {

        if (binaryReader == null)

        {

            return;

        }



        // Resets only the upgrade lists; OriginalIndex and CurrentSkinID keep their prior values
        // if their reads fail.
        SetDefaultData();



        try

        {

            OriginalIndex = binaryReader.ReadInt32();

            PurchasedUpgrades = binaryReader.ReadListString();

            InstalledUpgrades = binaryReader.ReadListString();

            CurrentSkinID = binaryReader.ReadInt32();

        }

        catch (System.Exception e)

        {

            Debug.Log("[OwnedAirplaneProperties] zostanie uzupelniony domyslnymi wartosciami.  [" + e.Message + "]");

        }



        // Runs even after a failed read, so the airplane is resolved from whatever OriginalIndex
        // then holds.
        Initialize(OriginalIndex);

    }



    public override void Save(System.IO.BinaryWriter binaryWriter)

    {

        if (binaryWriter == null)

        {

            return;

        }



        binaryWriter.Write(OriginalIndex);

        binaryWriter.WriteListString(PurchasedUpgrades);

        binaryWriter.WriteListString(InstalledUpgrades);

        // Appended after the base fields and read last by Load, so this order must stay as it is.
        binaryWriter.Write(CurrentSkinID);

    }



}
