using Extensions;
using System.Collections.Generic;

using UnityEngine;

using System;



/// <summary>

/// Klasa przechowujaca informacje na temat danego samolotu

/// </summary>

[Serializable]

public class PurchasedAirplaneProperties : ISave

{

    /// <summary>

    /// Specjalny index danego samolotu, odwolujacy sie do klasy w managerze

    /// </summary>

    public AirplaneManager.AirplaneIdentifiers Identifier { get; protected set; }

    /// <summary>

    /// Lista kupionych ulepszen dla danego samolotu

    /// </summary>

    public List<string> PurchasedUpgrades { get; protected set; }

    /// <summary>

    /// Lista zainstalowanych ulepszen dla danego samolotu

    /// </summary>

    public List<string> InstalledUpgrades { get; protected set; }



    /// <summary>

    /// Optymalizacja starego systemu

    /// </summary>

    public int OriginalIndex { get; protected set; }

    /// <summary>

    /// Optymalizacja starego systemu

    /// </summary>

    public AirplaneProperties OriginalProperties { get; protected set; }





    public PurchasedAirplaneProperties()

    {

        SetDefaultData();

    }



    public PurchasedAirplaneProperties(int airplaneIndex)

    {

        SetDefaultData();



        Initialize(airplaneIndex);

    }



    /// <summary>

    /// Zwraca prawde, jezeli dane ulepszenie zostalo zainstalowane, false, jezeli nie

    /// </summary>

    /// <param name="identifier"></param>

    /// <returns></returns>

    public bool IsUpgradeInstalled(string identifier)

    {

        return InstalledUpgrades.Contains(identifier);

    }

    /// <summary>

    /// Zwraca prawde, jezeli dane ulepszenie zostalo zakupione, false, jezeli nie

    /// </summary>

    /// <param name="identifier"></param>

    /// <returns></returns>

    public bool IsUpgradeOwned(string identifier)

    {

        return PurchasedUpgrades.Contains(identifier);

    }



    /// <summary>

    /// Dodaje dane ulepszenie do listy zakupionych

    /// </summary>

    /// <param name="identifier"></param>

    public void AddUpgradeToPurchased(string identifier)

    {

        PurchasedUpgrades.Add(identifier);

    }

    /// <summary>

    /// Usuwa dane ulepszenie z listy zakupionych

    /// </summary>

    /// <param name="identifier"></param>

    public void RemoveUpgradeFromPurchased(string identifier)

    {

        PurchasedUpgrades.Remove(identifier);

    }



    /// <summary>

    /// Instaluje ulepszenie, dodajac je do listy zainstalowanych modyfikacji

    /// </summary>

    /// <param name="identifier"></param>

    public void InstallUpgrade(string identifier)

    {

        InstalledUpgrades.Add(identifier);



        GameSaveManager.Instance.SaveCurrentPlayerGame();//W przypadku wyjscia z gry i wybrania opcji kontynuuj, zainstalowane ulepszenie bedzie dalej aktywne

    }

    /// <summary>

    /// Deinstaluje ulepszenie, usuwajac je z listy zainstalowanych modyfikacji

    /// </summary>

    /// <param name="identifier"></param>

    public void UninstallUpgrade(string identifier)

    {

        InstalledUpgrades.Remove(identifier);



        GameSaveManager.Instance.SaveCurrentPlayerGame();

    }



    /// <summary>

    /// Zwraca liste kupionych ulepszen odwzorowanych jako obiekty w grze

    /// </summary>

    /// <returns></returns>

    public List<GameObject> GetPurchasedUpgradesGameObjects()

    {

        List<AirplaneUpgrade> airplanePurchasedUpgradesComponents = GetPurchasedUpgrades();

        List<GameObject> airplaneUpgradesGameObjects = new List<GameObject>();



        foreach (var upgradeComponent in airplanePurchasedUpgradesComponents)

        {

            airplaneUpgradesGameObjects.Add(upgradeComponent.gameObject);

        }



        return airplaneUpgradesGameObjects;



    }

    /// <summary>

    /// Zwraca liste zainstalowanych ulepszen odwzorowanych jako obiekty w grze

    /// </summary>

    /// <returns></returns>

    public List<GameObject> GetInstalledUpgradesGameObjects()

    {

        List<AirplaneUpgrade> airplaneInstalledUpgradesComponents = GetInstalledUpgrades();

        List<GameObject> airplaneUpgradesGameObjects = new List<GameObject>();



        foreach (var upgradeComponent in airplaneInstalledUpgradesComponents)

        {

            airplaneUpgradesGameObjects.Add(upgradeComponent.gameObject);

        }



        return airplaneUpgradesGameObjects;

    }



    /// <summary>

    /// Zwraca liste zakupionych ulepszen jako komponenty AirplaneUpgradem

    /// </summary>

    /// <returns></returns>

    public List<AirplaneUpgrade> GetPurchasedUpgrades()

    {

        List<AirplaneUpgrade> airplanePurchasedUpgradesComponents = new List<AirplaneUpgrade>();



        foreach (string identifier in PurchasedUpgrades)

        {

            AirplaneUpgrade selectedUpgrade = AirplaneCustomizationManager.Instance.GetUpgradeByIdentifier(identifier);



            airplanePurchasedUpgradesComponents.Add(selectedUpgrade);

        }



        return airplanePurchasedUpgradesComponents;

    }

    /// <summary>

    /// Zwraca liste zainstalowanych ulepszen jako komponenty AirplaneUpgradem

    /// </summary>

    /// <returns></returns>

    public List<AirplaneUpgrade> GetInstalledUpgrades()

    {

        List<AirplaneUpgrade> airplaneInstalledUpgradesComponents = new List<AirplaneUpgrade>();



        foreach (string identifier in InstalledUpgrades)

        {

            AirplaneUpgrade selectedUpgrade = AirplaneCustomizationManager.Instance.GetUpgradeByIdentifier(identifier);



            airplaneInstalledUpgradesComponents.Add(selectedUpgrade);

        }



        return airplaneInstalledUpgradesComponents;

    }



    public int GetSellPrice()

    {

        return OriginalProperties.GetSellPrice();

    }





    public virtual void Load(System.IO.BinaryReader binaryReader)

    {

        if (binaryReader == null)

        {

            return;

        }



        SetDefaultData();



        try

        {

            OriginalIndex = binaryReader.ReadInt32();

            PurchasedUpgrades = binaryReader.ReadListString();

            InstalledUpgrades = binaryReader.ReadListString();

        }

        catch (System.Exception e)

        {

            Debug.Log("[PurchasedAirplaneProperties] zostanie uzupelniony domyslnymi wartosciami.  [" + e.Message + "]");

        }



        Initialize(OriginalIndex);

    }



    public virtual void Save(System.IO.BinaryWriter binaryWriter)

    {

        if (binaryWriter == null)

        {

            return;

        }



        binaryWriter.Write(OriginalIndex);

        binaryWriter.WriteListString(PurchasedUpgrades);

        binaryWriter.WriteListString(InstalledUpgrades);

    }





    protected virtual void SetDefaultData()

    {

        PurchasedUpgrades = new List<string>();

        InstalledUpgrades = new List<string>();

    }



    /// <summary>

    /// Initialize samolot z uzyciem danego indeksu

    /// </summary>

    /// <param name="index"></param>

    protected virtual void Initialize(int index)

    {

        AirplaneProperties airplane = AirplaneManager.Instance.GetAirplaneByIndex(index);



        Identifier = airplane.AirplaneIdentificationName;

        OriginalProperties = airplane;



        OriginalIndex = index;

    }



}
